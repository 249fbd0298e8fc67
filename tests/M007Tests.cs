/*
 * Checks module 007: zone and crosspoint pushes send SET then GET on TX$, level inputs above range
 * send nothing, and DATA replies on RX$ set feedback, including replies split over two writes and
 * lines that fail to parse.
 */
using Xunit;

namespace Tests
{
    public class M007Tests
    {
        [Fact]
        public void ZoneMuteAndMatrixSelect()
        {
            var h = Hosts.Start("007");
            // Zone index 2 becomes ZB; for ZAONIN the index is the input, so 3 gives I3 selected
            // into ZA.
            h.Send("MUTEZONEON[2]");
            h.Expect("TX$ = \"SET ZONE_MUTE ZB ON\\n\"", "TX$ = \"GET ZONE_MUTE ZB\\n\"");
            h.Send("ZAONIN[3]");
            h.Expect("TX$ = \"SET XSELECT I3 ZA ON\\n\"", "TX$ = \"GET XSELECT I3 ZA\\n\"");
        }

        [Fact]
        public void PresetDisplayAutoloadAndGetAll()
        {
            var h = Hosts.Start("007");
            h.Send("PRESET=5", "SETPRESET");
            h.Expect("TX$ = \"SET LOAD_PRESET 5\\n\"", "TX$ = \"GET PRESET_NUMBER\\n\"");
            h.Send("SAVEPRESET");
            h.Expect("TX$ = \"SET SAVE_PRESET 5\\n\"", "TX$ = \"GET PRESET_NUMBER\\n\"");
            // Display mode 2 is sent as DIMMED, and a DIMMED reply maps back to 2.
            h.Send("DISPLAYMODE=2");
            h.Expect("TX$ = \"SET DISPLAY_MODE DIMMED\\n\"", "TX$ = \"GET DISPLAY_MODE\\n\"");
            h.Send("AUTOLOADPRST1ON");
            h.Expect("TX$ = \"SET AUTOLOAD_PRESET1 ON\\n\"", "TX$ = \"GET AUTOLOAD_PRESET1\\n\"");
            h.Send("GETALL");
            h.Expect("TX$ = \"GET ALL\\n\"");
        }

        [Fact]
        public void LevelsAboveRangeSendNothing()
        {
            var h = Hosts.Start("007");
            // 100 is above range, so the first SET seen carries 50, which is also echoed to
            // VOLZONEFB[2].
            h.Send("VOLZONE[2]=100", "VOLZONE[2]=50");
            h.ExpectNext("TX$ = \"SET ZONE_VOL ZB 50\\n\"");
            h.Expect("VOLZONEFB[2] = 50");
            h.Send("VOLINZA[3]=40");
            h.Expect("TX$ = \"SET XLEVEL I3 ZA 40\\n\"");
        }

        [Fact]
        public void RepliesSetFeedback()
        {
            var h = Hosts.Start("007");
            h.Send("RX$=\"DATA ZONE_MUTE ZB ON\\r\\n\"");
            h.Expect("MUTEZONEONFB[2] = 1", "MUTEZONEOFFFB[2] = 0");
            h.Send("RX$=\"DATA ZONE_VOL ZC 42\\r\\n\"");
            h.Expect("VOLZONEFB[3] = 42");
            h.Send("RX$=\"DATA PRESET_NUMBER 5\\r\\n\"");
            h.Expect("PRESETFB = 5");
            h.Send("RX$=\"DATA XSELECT I3 ZA ON\\r\\n\"");
            h.Expect("ZAONINFB[3] = 1", "ZAOFFINFB[3] = 0");
            h.Send("RX$=\"DATA DISPLAY_MODE DIMMED\\r\\n\"");
            h.Expect("DISPLAYMODEFB = 2");
            h.Send("RX$=\"DATA AUTOLOAD_PRESET1 ON\\r\\n\"");
            h.Expect("AUTOLOADPRST1ONFB = 1", "AUTOLOADPRST1OFFFB = 0");
        }

        [Fact]
        public void SplitLineIsJoinedAndBadLineIsTraced()
        {
            var h = Hosts.Start("007");
            // The first write has no line end and is held until the second completes "DATA XLEVEL
            // I2 ZB 33", which sets VOLINZBFB[2].
            h.Send("RX$=\"DATA XLEVEL I2 \"", "RX$=\"ZB 33\\r\\n\"");
            h.Expect("VOLINZBFB[2] = 33");
            // Input I9 is rejected and traced as an error, yet the ZONE_VOL line after it is still
            // processed, so one bad line does not stop the rest.
            h.Send("RX$=\"DATA XLEVEL I9 ZA 1\\r\\n\"", "RX$=\"DATA ZONE_VOL ZA 7\\r\\n\"");
            h.Expect("trace: Error Processing Data Change Rx$\\r\\n", "VOLZONEFB[1] = 7");
        }
    }
}
