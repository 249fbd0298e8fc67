/*
 * Checks module 006 as the MICRO model with STEPINCREMENT=2: setting pushes send SET then GET on
 * TX$ without a zone suffix, and DATA replies on RX$ set feedback outputs.
 */
using System.Threading;
using Xunit;

namespace Tests
{
    public class M006Tests
    {
        const string Start = "006 MODEL=MICRO STEPINCREMENT=2";

        [Fact]
        public void MuteAndInputSetThenGet()
        {
            var h = Hosts.Start(Start);
            // Mute and input pushes send a SET followed by a GET of the same setting, while the
            // volume set below is followed by its VOLFB echo.
            h.Send("MUTEON");
            h.Expect("TX$ = \"SET MUTE ON\\n\"", "TX$ = \"GET MUTE\\n\"");
            h.Send("INMICRO");
            h.Expect("TX$ = \"SET INPUT MICRO\\n\"", "TX$ = \"GET INPUT\\n\"");
        }

        [Fact]
        public void VolumesAndStep()
        {
            var h = Hosts.Start(Start);
            // The master volume set echoes 32 to VOLFB at once, and a later reply of 30 overwrites
            // it.
            h.Send("VOL=32");
            h.Expect("TX$ = \"SET MASTER_VOL 32\\n\"", "VOLFB = 32");
            h.Send("RX$=\"DATA MASTER_VOL 30\\r\\n\"");
            h.Expect("VOLFB = 30");
            h.Send("INCVOL");
            h.Expect("TX$ = \"SET MASTER_VOL_INC 2\\n\"");
            h.Send("LINVOL[2]=20");
            h.Expect("TX$ = \"SET LINE2_VOL 20\\n\"");
            // LINVOL[2] targets LINE2_VOL, while the separate LINVOLMICRO input targets MICRO_VOL.
            h.Send("LINVOLMICRO=12");
            h.Expect("TX$ = \"SET MICRO_VOL 12\\n\"");
        }

        [Fact]
        public void PresetOutOfRangeSendsNothing()
        {
            var h = Hosts.Start(Start);
            // Preset 6 is outside the accepted range, so this pair sends nothing, and the next
            // line seen must be the load for 3.
            h.Send("PRESET=6", "SETPRESET");
            Thread.Sleep(500); // the first push runs while PRESET is still 6
            h.Send("PRESET=3", "SETPRESET");
            h.ExpectNext("TX$ = \"SET LOAD_PRESET 3\\n\"");
            h.Expect("TX$ = \"GET PRESET_NUMBER\\n\"");
            h.Send("SAVEPRESET");
            h.Expect("TX$ = \"SET SAVE_PRESET 3\\n\"", "TX$ = \"GET PRESET_NUMBER\\n\"");
        }

        [Fact]
        public void PanelAutoloadAndGetAll()
        {
            var h = Hosts.Start(Start);
            h.ExpectPanelAutoloadAndGetAll();
        }

        [Fact]
        public void RepliesSetFeedback()
        {
            var h = Hosts.Start(Start);
            h.Send("RX$=\"DATA MUTE ON\\r\\n\"");
            h.Expect("MUTEONFB = 1", "MUTEOFFFB = 0");
            // LINE1_AND_MICRO clears INLINE2FB and raises both INLINE1FB and INMICROFB.
            h.Send("RX$=\"DATA INPUT LINE1_AND_MICRO\\r\\n\"");
            h.Expect("INLINE2FB = 0", "INLINE1FB = 1", "INMICROFB = 1");
            h.Send("RX$=\"DATA LINE1_VOL 15\\r\\n\"");
            h.Expect("LINVOLFB[1] = 15");
            // A MICL3_VOL reply lands on LINVOLMICROFB, not on an indexed LINVOLFB entry.
            h.Send("RX$=\"DATA MICL3_VOL 40\\r\\n\"");
            h.Expect("LINVOLMICROFB = 40");
            h.Send("RX$=\"DATA PRESET_NUMBER 3\\r\\n\"");
            h.Expect("PRESETFB = 3");
            h.Send("RX$=\"DATA PANEL_LOCKED OFF\\r\\n\"");
            h.Expect("LOCKPANELONFB = 0", "LOCKPANELOFFFB = 1");
            h.Send("RX$=\"DATA AUTOLOAD_PRESET1 ON\\r\\n\"");
            h.Expect("AUTOLOADPRST1ONFB = 1", "AUTOLOADPRST1OFFFB = 0");
        }
    }
}
