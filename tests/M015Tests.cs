using System.Threading;
using Xunit;

namespace Tests
{
    public class M015Tests
    {
        /// <summary>
        /// Builds the line expected when a command is written to 013.TXD$; for example, Tx("GET
        /// PLAYER_TIME") gives 013.TXD$ = "GET PLAYER_TIME\n".
        /// </summary>
        static string Tx(string command) => $"013.TXD$ = \"{command}\\n\"";

        [Fact]
        public void RegistersOnlyWithAnExistingCore()
        {
            Hosts.StartOnCore("015", "init015");
            Hosts.ExpectNoCore("015");
        }

        [Fact]
        public void TransportButtonsSetThenGet()
        {
            var h = Hosts.StartOnCore("015", "ctl015");
            foreach (var (button, word) in new[] { ("PLAY", "PLAY"), ("PAUSE", "PAUSE"), ("PLAY_PAUSE", "TOGGLE"), ("NEXT", "NEXT"), ("PREV", "PREV") })
            {
                h.Send("015." + button);
                h.Expect(Tx("SET PLAYER_CONTROL " + word), Tx("GET PLAYER_CONTROL"));
            }
        }

        [Fact]
        public void ModesAndPlaylist()
        {
            var h = Hosts.StartOnCore("015", "mode015");
            h.Send("015.MODE_RANDOM");
            h.Expect(Tx("SET PLAYER_PLAY_MODE RANDOM"));
            h.Send("015.MODE_REPEAT_ONE");
            h.Expect(Tx("SET PLAYER_REPEAT_MODE REPEAT_ONE"));
            h.Send("015.TRANSITION_FADE");
            // The fade transition is sent as XFADE, not FADE.
            h.Expect(Tx("SET PLAYER_FADE_MODE XFADE"));
            h.Send("015.PLAYLIST_NAME=\"My List\"");
            // The playlist name goes out without quotes, even though it contains a space.
            h.Expect(Tx("SET PLAYER_PLAYLIST_NAME My List"));
        }

        [Fact]
        public void TogglesFollowReportedState()
        {
            var h = Hosts.StartOnCore("015", "tg015");
            // The rows run in order, and the state each toggle asks for depends on the state
            // reported in the previous row. The play mode goes RANDOM then SEQUENTIAL, the repeat
            // mode goes REPEAT_ALL, REPEAT_ONE, PLAY_ALL, and the fade goes XFADE then NONE.
            foreach (var (toggle, setting, state, feedback) in new[]
            {
                ("MODE_TOGGLE", "PLAY_MODE", "RANDOM", "MODE_RANDOM_FB"),
                ("MODE_TOGGLE", "PLAY_MODE", "SEQUENTIAL", "MODE_SEQUENTIAL_FB"),
                ("MODE_REPEAT_TOGGLE", "REPEAT_MODE", "REPEAT_ALL", "MODE_REPEAT_ALL_FB"),
                ("MODE_REPEAT_TOGGLE", "REPEAT_MODE", "REPEAT_ONE", "MODE_REPEAT_ONE_FB"),
                ("MODE_REPEAT_TOGGLE", "REPEAT_MODE", "PLAY_ALL", "MODE_PLAY_ALL_FB"),
                ("TRANSITION_TOGGLE", "FADE_MODE", "XFADE", "TRANSITION_FADE_FB"),
                ("TRANSITION_TOGGLE", "FADE_MODE", "NONE", "TRANSITION_NONE_FB"),
            })
            {
                h.Send("015." + toggle);
                h.Expect(Tx($"SET PLAYER_{setting} {state}"));
                // Reporting the state back is what moves the toggle on, because the toggle chooses
                // its next SET from the last reported state.
                h.Send($"013.RXD$=\"DATA PLAYER_{setting} {state}\\n\"");
                h.Expect($"015.{feedback} = 1");
                Thread.Sleep(100); // the state the toggle reads is stored after its feedback
            }
        }

        [Fact]
        public void TimeSubscriptionAndStatus()
        {
            var h = Hosts.StartOnCore("015", "stat015");
            h.Send("015.SUBSCRIBE_TIME=1");
            h.Expect(Tx("SUBSCRIBE PLAYER_TIME"));
            h.Send("015.SUBSCRIBE_TIME=0");
            h.Expect(Tx("UNSUBSCRIBE PLAYER_TIME"));
            h.Send("015.GET_PLAYER_STATUS");
            // The status request sends eight queries in this fixed order.
            foreach (var name in new[] { "CONTROL", "PLAYLIST_NAME", "PLAY_MODE", "REPEAT_MODE", "FADE_MODE", "TIME", "QUEUE_INFO", "ITEM_TAGS" })
                h.Expect(Tx("GET PLAYER_" + name));
        }

        [Fact]
        public void RepliesSetFeedback()
        {
            var h = Hosts.StartOnCore("015", "rx015");
            h.Send("013.RXD$=\"DATA PLAYER_CONTROL PLAY\\n\"");
            // The opposite flag is cleared before the reported one is set.
            h.Expect("015.PAUSE_FB = 0", "015.PLAY_FB = 1");
            h.Send("013.RXD$=\"DATA PLAYER_TIME 1:30 1:30 3:00\\n\"");
            // The bar is the elapsed share of the total on a 0 to 65535 scale: 90 s of 180 s gives
            // 32767.5, which is stored as 32767.
            h.Expect("015.ELAPSED_TIME = \"1:30\"", "015.REMAINING_TIME = \"1:30\"", "015.TOTAL_TIME = \"3:00\"", "015.ELAPSED_TIME_BAR = 32767");
            h.Send("013.RXD$=\"DATA PLAYER_QUEUE_INFO 3 12\\n\"");
            h.Expect("015.TRACK = 3", "015.TOTAL_TRACKS = 12");
            // The quoted tags map in order to title, artist and album.
            h.Send("013.RXD$=\"DATA PLAYER_ITEM_TAGS \\\"Track One\\\" \\\"Some Band\\\" \\\"First Album\\\"\\n\"");
            h.Expect("015.TITLE_FB = \"Track One\"", "015.ARTIST_FB = \"Some Band\"", "015.ALBUM_FB = \"First Album\"");
            h.Send("013.RXD$=\"DATA PLAYER_REPEAT_MODE REPEAT_ONE\\n\"");
            // Along with its own flag, the repeat mode also sets a numeric MODE_REPEAT_FB, which
            // is 2 for REPEAT_ONE.
            h.Expect("015.MODE_REPEAT_ONE_FB = 1", "015.MODE_REPEAT_FB = 2");
        }
    }
}
