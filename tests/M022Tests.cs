/*
 * Runs module 022 for crosspoint 3 5 with a step of 2. The tests check that out-of-range levels
 * send nothing, that the steps stay within 0 to 100, and that mute sends a SET then a GET. They
 * also check that replies for another crosspoint are ignored.
 */
using System.Threading;
using Xunit;

namespace Tests
{
    public class M022Tests
    {
        const string Start = "022 CH_ENT=3 CH_OUT=5 INCREMENTO=2";

        [Fact]
        public void LevelOverHundredSendsNothing()
        {
            var h = Hosts.Start(Start);
            // A level of 101 sends nothing, so the next TX line is the SET for 42.
            h.Send("XLEVEL=101", "XLEVEL=42");
            h.ExpectNext("TX$ = \"SET XLEVEL 3 5 42\\n\"");
            h.Expect("TX$ = \"GET XLEVEL 3 5\\n\"");
        }

        [Fact]
        public void StepsStayWithinRange()
        {
            var h = Hosts.Start(Start);
            h.Send("VOLDW");
            Thread.Sleep(500); // the push at level 0 runs before the next one
            h.Send("VOLUP");
            // At level 0 the VOLDW sent no DEC, so INC is the next line.
            h.ExpectNext("TX$ = \"INC XLEVEL 3 5 2\\n\"");
            h.Send("EXTENSIONRX$=\"XLEVEL 3 5 42\\n\"");
            h.Expect("XLEVELFB = 42");
            h.Send("VOLDW");
            // Once level 42 has been reported, a step down is allowed.
            h.Expect("TX$ = \"DEC XLEVEL 3 5 2\\n\"");
        }

        [Fact]
        public void MuteSetsThenGets()
        {
            var h = Hosts.Start(Start);
            h.Send("MUTEON");
            h.Expect("TX$ = \"SET XMUTE 3 5 YES\\n\"", "TX$ = \"GET XMUTE 3 5\\n\"");
        }

        [Fact]
        public void RepliesForThisCrosspointOnly()
        {
            var h = Hosts.Start(Start);
            h.Send("EXTENSIONRX$=\"XMUTE 3 5 YES\\n\"");
            h.Expect("MUTEONFB = 1", "MUTEOFFFB = 0");
            h.Send("EXTENSIONRX$=\"XLEVEL 3 6 77\\n\"", "EXTENSIONRX$=\"XLEVEL 3 5 9\\n\"");
            // The reply for crosspoint 3 6 produces no feedback, so the first feedback seen is the
            // one for 3 5.
            h.ExpectNext("XLEVELFB = 9");
        }
    }
}
