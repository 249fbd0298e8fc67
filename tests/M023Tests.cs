/*
 * Runs module 023 for crosspoint 1 2 with a step of 3, checking level, steps, mute and the
 * filtering of replies by crosspoint.
 */
using Xunit;

namespace Tests
{
    public class M023Tests
    {
        const string Start = "023 CH_ENT=1 CH_OUT=2 INCREMENTO=3";

        [Fact]
        public void LevelSetsFeedbackAndSteps()
        {
            var h = Hosts.Start(Start);
            h.Send("XLEVEL=50");
            // After a SET XLEVEL, 023 sets XLEVELFB from the value it sent, without waiting for a
            // reply.
            h.Expect("TX$ = \"SET XLEVEL 1 2 50\\n\"", "XLEVELFB = 50");
            h.Send("VOLUP");
            h.Expect("TX$ = \"INC XLEVEL 1 2 3\\n\"");
            h.Send("VOLDW");
            h.Expect("TX$ = \"DEC XLEVEL 1 2 3\\n\"");
        }

        [Fact]
        public void MuteSetsThenGets()
        {
            var h = Hosts.Start(Start);
            h.Send("MUTEON");
            h.Expect("TX$ = \"SET XMUTE 1 2 YES\\n\"", "TX$ = \"GET XMUTE 1 2\\n\"");
        }

        [Fact]
        public void RepliesForThisCrosspointOnly()
        {
            var h = Hosts.Start(Start);
            h.Send("EXTENSIONRX$=\"XMUTE 1 2 YES\\n\"");
            h.Expect("MUTEONFB = 1", "MUTEOFFFB = 0");
            h.Send("EXTENSIONRX$=\"XLEVEL 1 2 7\\n\"");
            h.Expect("XLEVELFB = 7");
            h.Send("EXTENSIONRX$=\"XLEVEL 9 2 8\\n\"", "EXTENSIONRX$=\"XLEVEL 1 2 6\\n\"");
            // The reply for input 9 is ignored, so the next feedback comes from the reply for 1 2.
            h.ExpectNext("XLEVELFB = 6");
        }
    }
}
