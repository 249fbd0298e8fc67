/*
 * Checks module 009, started with STEPINCREMENT=10: preset and mute pushes send SET then GET,
 * level sets echo to feedback, steps send INC by 10, and DATA replies on RX$ set feedback.
 */
using Xunit;

namespace Tests
{
    public class M009Tests
    {
        const string Start = "009 STEPINCREMENT=10";

        [Fact]
        public void SystemCommands()
        {
            Hosts.Start(Start).ExpectSystemCommands();
        }

        [Fact]
        public void PresetLevelsAndMute()
        {
            var h = Hosts.Start(Start);
            h.Send("PRESET=5");
            h.Expect("TX$ = \"SET PRESET 5\\n\"", "TX$ = \"GET PRESET\\n\"");
            h.Send("VOLOUT[5]=40");
            h.Expect("TX$ = \"SET OLEVEL 5 40\\n\"", "VOLOUTFB[5] = 40");
            h.Send("VOLINUP[3]");
            h.Expect("TX$ = \"INC ILEVEL 3 10\\n\"");
            // Mute on is sent as YES.
            h.Send("MUTEINON[2]");
            h.Expect("TX$ = \"SET IMUTE 2 YES\\n\"", "TX$ = \"GET IMUTE 2\\n\"");
        }

        [Fact]
        public void RepliesSetFeedbackAndCrosspointsGoToExtension()
        {
            var h = Hosts.Start(Start);
            h.Send("RX$=\"DATA PRESET 5\\n\"");
            h.Expect("PRESETFB = 5");
            h.Send("RX$=\"DATA ILEVEL 3 75\\n\"");
            h.Expect("VOLINFB[3] = 75");
            h.Send("RX$=\"DATA IMUTE 2 YES\\n\"");
            h.Expect("MUTEINONFB[2] = 1", "MUTEINOFFFB[2] = 0");
            // An XLEVEL crosspoint reply sets no feedback here; its payload without DATA goes out
            // on EXTENSIONTX$ with the line end kept.
            h.Send("RX$=\"DATA XLEVEL 1 2 50\\n\"");
            h.Expect("EXTENSIONTX$ = \"XLEVEL 1 2 50\\n\"");
        }
    }
}
