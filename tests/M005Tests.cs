/*
 * Checks module 005, started with STEPINCREMENT=2: setting pushes send a SET line then a GET line
 * on TX$, and DATA replies written to RX$ drive feedback outputs. Zone indexes become letters, so
 * 1 is ZA and 2 is ZB.
 */
using Xunit;

namespace Tests
{
    public class M005Tests
    {
        [Fact]
        public void PowerOnSetsThenGets()
        {
            var h = Hosts.Start("005 STEPINCREMENT=2");
            h.Send("POWERON");
            h.Expect("TX$ = \"SET POWER ON\\n\"", "TX$ = \"GET POWER\\n\"");
        }

        [Fact]
        public void PresetLoadAndSave()
        {
            var h = Hosts.Start("005 STEPINCREMENT=2");
            // PRESET=3 goes in before SETPRESET so the load uses 3, and SAVEPRESET then reuses the
            // stored 3 without a new PRESET input.
            h.Send("PRESET=3", "SETPRESET");
            h.Expect("TX$ = \"SET LOAD_PRESET 3\\n\"", "TX$ = \"GET PRESET_NUMBER\\n\"");
            h.Send("SAVEPRESET");
            h.Expect("TX$ = \"SET SAVE_PRESET 3\\n\"", "TX$ = \"GET PRESET_NUMBER\\n\"");
        }

        [Fact]
        public void VolumeAboveSixtyFourIsDroppedAndStepsDown()
        {
            var h = Hosts.Start("005 STEPINCREMENT=2");
            // 65 is above range and sends nothing, so the first SET seen carries 40.
            h.Send("VOL[1]=65", "VOL[1]=40");
            h.ExpectNext("TX$ = \"SET MASTER_VOL 40 ZA\\n\"");
            h.Expect("TX$ = \"GET MASTER_VOL ZA\\n\"");
            // A reply for zone B sets VOLFB[2] to 10, and DECVOL[2] then sends a decrement by the
            // step of 2 for ZB.
            h.Send("RX$=\"DATA MASTER_VOL 10 ZB\\r\\n\"");
            h.Expect("VOLFB[2] = 10");
            h.Send("DECVOL[2]");
            h.Expect("TX$ = \"SET MASTER_VOL_DEC 2 ZB\\n\"");
        }

        [Fact]
        public void ZoneAndPanelSettings()
        {
            var h = Hosts.Start("005 STEPINCREMENT=2");
            h.Send("MUTEON[2]");
            h.Expect("TX$ = \"SET MUTE ON ZB\\n\"", "TX$ = \"GET MUTE ZB\\n\"");
            // Index 5 of LINVOL2 maps to MICRO1 and index 3 of INLINE2ON maps to LINE3, each
            // addressed to zone B.
            h.Send("LINVOL2[5]=30");
            h.Expect("TX$ = \"SET VOL MICRO1 30 ZB\\n\"", "TX$ = \"GET VOL MICRO1 ZB\\n\"");
            h.Send("INLINE2ON[3]");
            h.Expect("TX$ = \"SET INPUT LINE3 ON ZB\\n\"", "TX$ = \"GET INPUT LINE3 ZB\\n\"");
            h.ExpectPanelAutoloadAndGetAll();
        }

        [Fact]
        public void RepliesSetFeedback()
        {
            var h = Hosts.Start("005 STEPINCREMENT=2");
            // A power reply sets the ON and OFF feedbacks as an opposite pair, as do mute, panel
            // lock and autoload replies, while level and preset replies set a single value.
            h.Send("RX$=\"DATA POWER ON\\r\\n\"");
            h.Expect("POWERONFB = 1", "POWEROFFFB = 0");
            h.Send("RX$=\"DATA POWER STANDBY\\r\\n\"");
            h.Expect("POWERONFB = 0", "POWEROFFFB = 1");
            h.Send("RX$=\"DATA MUTE ON ZB\\r\\n\"");
            h.Expect("MUTEONFB[2] = 1", "MUTEOFFFB[2] = 0");
            h.Send("RX$=\"DATA MASTER_VOL 40 ZA\\r\\n\"");
            h.Expect("VOLFB[1] = 40");
            h.Send("RX$=\"DATA PRESET_NUMBER 3\\r\\n\"");
            h.Expect("PRESETFB = 3");
            h.Send("RX$=\"DATA INPUT LINE3 ON ZB\\r\\n\"");
            h.Expect("INLINE2ONFB[3] = 1");
            h.Send("RX$=\"DATA VOL MICRO1 30 ZB\\r\\n\"");
            h.Expect("LINVOL2FB[5] = 30");
            h.Send("RX$=\"DATA PANEL_LOCKED OFF\\r\\n\"");
            h.Expect("LOCKPANELONFB = 0", "LOCKPANELOFFFB = 1");
            h.Send("RX$=\"DATA AUTOLOAD_PRESET1 ON\\r\\n\"");
            h.Expect("AUTOLOADPRST1ONFB = 1", "AUTOLOADPRST1OFFFB = 0");
        }
    }
}
