/*
 * Checks module 008, started with STEPINCREMENT=5: player settings go out as SET then GET on TX$,
 * volume uses SET with a VOLFB echo or INC and DEC by the step, and DATA replies on RX$ set
 * feedback. Player index 1 is A and 2 is B.
 */
using Xunit;

namespace Tests
{
    public class M008Tests
    {
        const string Start = "008 STEPINCREMENT=5";

        [Fact]
        public void SystemCommands()
        {
            // ExpectSystemCommands is the shared check also run for modules 009, 010 and 011.
            Hosts.Start(Start).ExpectSystemCommands();
        }

        [Fact]
        public void VolumeSetAndStep()
        {
            var h = Hosts.Start(Start);
            h.Send("VOL[2]=45");
            h.Expect("TX$ = \"SET PLAYER_VOLUME B 45\\n\"", "VOLFB[2] = 45");
            h.Send("VOLUP[1]");
            h.Expect("TX$ = \"INC PLAYER_VOLUME A 5\\n\"");
            // Replies for this module end with a bare LF.
            h.Send("RX$=\"DATA PLAYER_VOLUME A 30\\n\"");
            h.Expect("VOLFB[1] = 30");
            h.Send("VOLDW[1]");
            h.Expect("TX$ = \"DEC PLAYER_VOLUME A 5\\n\"");
        }

        [Fact]
        public void PlayerSettingsSetThenGet()
        {
            var h = Hosts.Start(Start);
            h.Send("MUTEON[1]");
            h.Expect("TX$ = \"SET PLAYER_MUTE A YES\\n\"", "TX$ = \"GET PLAYER_MUTE A\\n\"");
            // Numeric choices map to words: transport 2 is PAUSE, play mode 2 is RANDOM, repeat
            // mode 3 is REPEAT_ALL and fade mode 2 is XFADE.
            h.Send("TRANSPORTCTRL[1]=2");
            // A transport change is followed by a GET of PLAYER_TRANSPORT_STATUS rather than of
            // the control it set.
            h.Expect("TX$ = \"SET PLAYER_TRANSPORT_CONTROL A PAUSE\\n\"", "TX$ = \"GET PLAYER_TRANSPORT_STATUS A\\n\"");
            h.Send("PLAYMODE[2]=2");
            h.Expect("TX$ = \"SET PLAYER_PLAY_MODE B RANDOM\\n\"", "TX$ = \"GET PLAYER_PLAY_MODE B\\n\"");
            h.Send("REPEATMODE[1]=3");
            h.Expect("TX$ = \"SET PLAYER_REPEAT_MODE A REPEAT_ALL\\n\"", "TX$ = \"GET PLAYER_REPEAT_MODE A\\n\"");
            h.Send("FADEMODE[2]=2");
            h.Expect("TX$ = \"SET PLAYER_FADE_MODE B XFADE\\n\"", "TX$ = \"GET PLAYER_FADE_MODE B\\n\"");
            h.Send("PLAYLIST[1]=7");
            h.Expect("TX$ = \"SET PLAYER_PLAYLIST_INDEX A 7\\n\"", "TX$ = \"GET PLAYER_PLAYLIST_INDEX A\\n\"");
            // The preset has no player letter.
            h.Send("PRESET=3");
            h.Expect("TX$ = \"SET PRESET_INDEX 3\\n\"", "TX$ = \"GET PRESET_INDEX\\n\"");
        }

        [Fact]
        public void RepliesSetFeedback()
        {
            var h = Hosts.Start(Start);
            h.Send("RX$=\"DATA PLAYER_VOLUME B 45\\n\"");
            h.Expect("VOLFB[2] = 45");
            h.Send("RX$=\"DATA PLAYER_MUTE A YES\\n\"");
            h.Expect("MUTEONFB[1] = 1", "MUTEOFFFB[1] = 0");
            // The status word PAUSED maps back to 2, the same number that sent PAUSE.
            h.Send("RX$=\"DATA PLAYER_TRANSPORT_STATUS A PAUSED\\n\"");
            h.Expect("TRANSPORTCTRLFB[1] = 2");
            h.Send("RX$=\"DATA PLAYER_PLAY_MODE B RANDOM\\n\"");
            h.Expect("PLAYMODEFB[2] = 2");
            h.Send("RX$=\"DATA PLAYER_FADE_MODE B XFADE\\n\"");
            h.Expect("FADEMODEFB[2] = 2");
            h.Send("RX$=\"DATA PLAYER_PLAYLIST_INDEX A 7\\n\"");
            h.Expect("PLAYLISTFB[1] = 7");
            h.Send("RX$=\"DATA PRESET_INDEX 3\\n\"");
            h.Expect("PRESETFB = 3");
        }
    }
}
