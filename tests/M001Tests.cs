/*
 * Drives module 001 through Hosts.Start and checks the TX_MATRIX strings it sends for power,
 * preset, videowall and routing inputs, and how matrix replies reach TO_SIO. Each test starts its
 * own host, sends inputs and expects output lines in order.
 */
using System.Threading;
using Xunit;

namespace Tests
{
    public class M001Tests
    {
        [Fact]
        public void PowerPushesSendPowerCommands()
        {
            var h = Hosts.Start("001");
            h.Send("POWER_ON");
            h.Expect("TX_MATRIX = \"s power 1!\"");
            h.Send("POWER_OFF");
            h.Expect("TX_MATRIX = \"s power 0!\"");
        }

        [Fact]
        public void PresetAndVideowallModesSendTheirNumbers()
        {
            var h = Hosts.Start("001");
            h.Send("STORE_PRESET_MODE=5");
            h.Expect("TX_MATRIX = \"s save preset 5!\"");
            h.Send("RECALL_PRESET_MODE=3");
            h.Expect("TX_MATRIX = \"s recall preset 3!\"");
            h.Send("VIDEOWALL_MODE=2");
            h.Expect("TX_MATRIX = \"s tw mode 2!\"");
        }

        [Fact]
        public void OutputRoutesInputAndMapsNineToZero()
        {
            var h = Hosts.Start("001");
            // OUTPUT[n]=i becomes "s in i out n!", so the array index is the output and the value
            // is the input; 3 with 2 gives "s in 2 out 3!".
            h.Send("OUTPUT[3]=2");
            h.Expect("TX_MATRIX = \"s in 2 out 3!\"");
            // Input 9 is sent as input 0.
            h.Send("OUTPUT[1]=9");
            h.Expect("TX_MATRIX = \"s in 0 out 1!\"");
        }

        [Fact]
        public void FeedbackFromOutputKeywordGoesToSio()
        {
            var h = Hosts.Start("001");
            // The reply arrives in two writes, kept apart by the pause, and TO_SIO gets the two
            // pieces joined from the "Out" keyword on, with the text before it dropped.
            h.Send("RX_MATRIX=\"xx Out\"");
            Thread.Sleep(500);
            h.Send("RX_MATRIX=\"put 1 -> Input 3\\r\\n\"");
            h.Expect("TO_SIO = \"Output 1 -> Input 3\\r\\n\"");
        }
    }
}
