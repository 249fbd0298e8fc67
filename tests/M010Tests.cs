/*
 * MatrixDriverTests holds the tests both matrix modules share: each subclass names its module
 * through Module and inherits every test, and M010Tests adds a check of the busy flag when one
 * long write arrives.
 */
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>The jobs of the matrix driver, which 010 (40 channels) and 011 (8 channels) each carry.</summary>
    public abstract class MatrixDriverTests
    {
        protected abstract string Module { get; }
        /// <summary>
        /// Every start uses STEPINCREMENT=5, which the INC line below reflects.
        /// </summary>
        protected Example.ModuleHost Start() => Hosts.Start(Module + " STEPINCREMENT=5");

        [Fact]
        public void SystemCommands()
        {
            Start().ExpectSystemCommands();
        }

        [Fact]
        public void PresetLevelsMutesAndGpo()
        {
            var h = Start();
            h.Send("PRESET=3");
            h.Expect("TX$ = \"SET PRESET 3\\n\"", "TX$ = \"GET PRESET\\n\"");
            // Output 4 at 101 is out of range, so after the input level is seen the log is checked
            // to hold no OLEVEL 4 line at all.
            h.Send("VOLOUT[4]=101", "VOLIN[2]=40");
            h.Expect("TX$ = \"SET ILEVEL 2 40\\n\"", "VOLINFB[2] = 40");
            Assert.DoesNotContain(h.Lines, l => l.Contains("OLEVEL 4"));
            h.Send("VOLINUP[2]");
            h.Expect("TX$ = \"INC ILEVEL 2 5\\n\"");
            h.Send("MUTEINON[3]");
            h.Expect("TX$ = \"SET IMUTE 3 YES\\n\"", "TX$ = \"GET IMUTE 3\\n\"");
            h.Send("MUTEOUTOFF[5]");
            h.Expect("TX$ = \"SET OMUTE 5 NO\\n\"", "TX$ = \"GET OMUTE 5\\n\"");
            // GPO on is sent as 1.
            h.Send("ONGPO[2]");
            h.Expect("TX$ = \"SET GPO 2 1\\n\"", "TX$ = \"GET GPO 2\\n\"");
        }

        [Fact]
        public void RepliesSetFeedbackAcrossSplitWrites()
        {
            var h = Start();
            h.Send("RX$=\"DATA IMUTE 3 YES\\n\"");
            h.Expect("MUTEINONFB[3] = 1", "MUTEINOFFFB[3] = 0");
            h.Send("RX$=\"DATA ILEVEL 2 45\\n\"");
            h.Expect("VOLINFB[2] = 45");
            h.Send("RX$=\"DATA GPO 2 1\\n\"");
            h.Expect("ONGPOFB[2] = 1", "OFFGPOFB[2] = 0");
            // The reply is split inside the keyword PRESET, and the two writes are joined before
            // parsing.
            h.Send("RX$=\"DATA PRE\"", "RX$=\"SET 3\\n\"");
            h.Expect("PRESETFB = 3");
            h.Send("RX$=\"DATA XLEVEL 1 2 50\\n\"");
            h.Expect("EXTENSIONTX$ = \"XLEVEL 1 2 50\\n\"");
        }
    }

    public class M010Tests : MatrixDriverTests
    {
        protected override string Module => "010";

        [Fact]
        public void BusyWhileMoreThan180BytesWait()
        {
            var h = Start();
            // Twenty ILEVEL lines for input 1, valued 1 to 20, arrive in a single write; BUSYFB
            // rises and the last value, 20, still reaches VOLINFB[1].
            h.Send("RX$=\"" + string.Concat(Enumerable.Range(1, 20).Select(n => $"DATA ILEVEL 1 {n}\\n")) + "\"");
            h.Expect("BUSYFB = 1", "VOLINFB[1] = 20");
        }
    }
}
