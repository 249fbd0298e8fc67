/*
 * Checks module 012, started with STEPINCREMENT=3: system commands, power, output and crosspoint
 * mutes, levels with INC steps, the preset range, and DATA replies on RX$ that set feedback or
 * trace an error.
 */
using Xunit;

namespace Tests
{
    public class M012Tests
    {
        const string Start = "012 STEPINCREMENT=3";

        [Fact]
        public void SystemAndPower()
        {
            var h = Hosts.Start(Start);
            h.Send("SYSCONNECT");
            h.Expect("TX$ = \"SYSTEM CONNECT\\n\"");
            h.Send("GETALL");
            h.Expect("TX$ = \"GET ALL\\n\"");
            h.Send("POWERON");
            h.Expect("TX$ = \"SET POWER ON\\n\"", "TX$ = \"GET POWER\\n\"");
        }

        [Fact]
        public void MutesSetThenGet()
        {
            var h = Hosts.Start(Start);
            h.Send("MUTEONOUT[2]");
            h.Expect("TX$ = \"SET OMUTE 2 YES\\n\"", "TX$ = \"GET OMUTE 2\\n\"");
            // In XMUTEIN3OUTON[4] the 3 in the input name is the input and the index 4 is the
            // output, giving XMUTE 3 4.
            h.Send("XMUTEIN3OUTON[4]");
            h.Expect("TX$ = \"SET XMUTE 3 4 YES\\n\"", "TX$ = \"GET XMUTE 3 4\\n\"");
        }

        [Fact]
        public void LevelsAndSteps()
        {
            var h = Hosts.Start(Start);
            h.Send("VOLOUT[5]=60");
            h.Expect("TX$ = \"SET OLEVEL 5 60\\n\"", "VOLOUTFB[5] = 60");
            h.Send("VOLINCOUT[2]");
            h.Expect("TX$ = \"INC OLEVEL 2 3\\n\"");
            // VOLIN2OUT[3] gives XLEVEL 2 3, and the INC form adds the step of 3 after the pair.
            h.Send("VOLIN2OUT[3]=45");
            h.Expect("TX$ = \"SET XLEVEL 2 3 45\\n\"");
            h.Send("VOLINCIN2OUT[3]");
            h.Expect("TX$ = \"INC XLEVEL 2 3 3\\n\"");
        }

        [Fact]
        public void PresetOutOfRangeSendsNothing()
        {
            var h = Hosts.Start(Start);
            // Preset 6 is rejected without output, so the next line is the SET for 4.
            h.Send("PRESET=6", "PRESET=4");
            h.ExpectNext("TX$ = \"SET PRESET 4\\n\"");
            h.Expect("TX$ = \"GET PRESET\\n\"");
        }

        [Fact]
        public void RepliesSetFeedbackAndBadLineIsTraced()
        {
            var h = Hosts.Start(Start);
            h.Send("RX$=\"DATA POWER ON\\n\"");
            h.Expect("POWERONFB = 1", "POWEROFFFB = 0");
            h.Send("RX$=\"DATA OMUTE 2 YES\\n\"");
            h.Expect("MUTEONOUTFB[2] = 1", "MUTEOFFOUTFB[2] = 0");
            // A reply for input 1 and output 4 sets the pair XMUTEIN1OUTONFB[4] and
            // XMUTEIN1OUTOFFFB[4].
            h.Send("RX$=\"DATA XMUTE 1 4 YES\\n\"");
            h.Expect("XMUTEIN1OUTONFB[4] = 1", "XMUTEIN1OUTOFFFB[4] = 0");
            h.Send("RX$=\"DATA OLEVEL 5 60\\n\"");
            h.Expect("VOLOUTFB[5] = 60");
            h.Send("RX$=\"DATA XLEVEL 2 3 45\\n\"");
            h.Expect("VOLIN2OUTFB[3] = 45");
            h.Send("RX$=\"DATA PRESET 3\\n\"");
            h.Expect("PRESETFB = 3");
            // Output 7 is rejected with a trace, and the valid reply after it for output 1 still
            // sets MUTEOFFOUTFB[1].
            h.Send("RX$=\"DATA OMUTE 7 YES\\n\"", "RX$=\"DATA OMUTE 1 NO\\n\"");
            h.Expect("trace: Error Processing Data Change Rx$\\r\\n", "MUTEOFFOUTFB[1] = 1");
        }
    }
}
