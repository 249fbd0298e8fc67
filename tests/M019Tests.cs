/*
 * Configures module 019 with an output number and checks its source selection commands, range
 * check, single status query and reply feedback. Output 3 uses ZONERIN commands, while output 12
 * uses GROUPIN commands with group number 2.
 */
using Xunit;

namespace Tests
{
    public class M019Tests
    {
        static string Tx(string command) => $"013.TXD$ = \"{command}\\n\"";

        [Fact]
        public void RegistersOnlyWithAnExistingCore()
        {
            Hosts.StartOnCore("019", "init019", "OUTPUT=3");
            Hosts.ExpectNoCore("019");
        }

        [Fact]
        public void ZonerSourceSelection()
        {
            var h = Hosts.StartOnCore("019", "sel019", "OUTPUT=3");
            h.Send("019.AMP_OUT2");
            // Selecting amp output 2 sends O2 for zoner 3.
            h.Expect(Tx("SET ZONERIN 3 O2"), Tx("GET ZONERIN 3"));
            h.Send("019.INPUT=7");
            // Input numbers above the plain sources map to amp outputs, with input 7 giving O3 and
            // the reply O2 giving input 6, so output n corresponds to input n + 4.
            h.Expect(Tx("SET ZONERIN 3 O3"), Tx("GET ZONERIN 3"));
            h.Send("019.INPUT=11");
            // Inputs are limited to 1 to 10, so 11 is reported and nothing is sent.
            h.Expect("019.ERROR$ = \"Zoner Amp Out3: input 11 out of range [1-10]\"");
        }

        [Fact]
        public void GetZonerInputAsksOnce()
        {
            var h = Hosts.StartOnCore("019", "get019", "OUTPUT=3");
            h.Send("019.GET_ZONERINPUT");
            h.Expect(Tx("GET ZONERIN 3"));
            h.Send("013.RXD$=\"DATA ZONERIN 3 O2\\n\"", "013.GETALL");
            // ExpectNext shows that GET ALL is the very next line, so the reply caused no further
            // GET ZONERIN.
            h.ExpectNext(Tx("GET ALL"));
        }

        [Fact]
        public void ZonerReplySetsSourceFlags()
        {
            var h = Hosts.StartOnCore("019", "rx019", "OUTPUT=3");
            h.Send("013.RXD$=\"DATA ZONERIN 3 O2\\n\"");
            h.Expect("019.SOURCE_IN1_FB = 0", "019.AMP_OUT1_FB = 0", "019.AMP_OUT2_FB = 1", "019.INPUT_FB = 6");
        }

        [Fact]
        public void GroupOutputUsesItsGroupNumber()
        {
            // OUTPUT=12 makes 019 use GROUPIN with group number 2 rather than ZONERIN.
            var h = Hosts.StartOnCore("019", "grp019", "OUTPUT=12");
            h.Send("019.SOURCE_IN2");
            h.Expect(Tx("SET GROUPIN 2 2"), Tx("GET GROUPIN 2"));
            h.Send("013.RXD$=\"DATA GROUPIN 2 2\\n\"");
            h.Expect("019.SOURCE_IN2_FB = 1", "019.INPUT_FB = 2");
        }
    }
}
