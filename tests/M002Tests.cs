/*
 * Checks the CRLF-terminated strings module 002 writes to TX_MATRIX: a login built from the
 * USERNAME and PASSWORD start settings, power commands, presets and routing.
 */
using Xunit;

namespace Tests
{
    public class M002Tests
    {
        [Fact]
        public void LoginSendsUserAndPassword()
        {
            var h = Hosts.Start("002 USERNAME=admin PASSWORD=1234");
            h.Send("LOGIN_DRIVER");
            h.Expect("TX_MATRIX = \"admin\\r\\n1234\\r\\n\"");
        }

        [Fact]
        public void PowerPushesSendPowerCommands()
        {
            var h = Hosts.Start("002");
            h.Send("POWER_ON");
            h.Expect("TX_MATRIX = \"PON\\r\\n\"");
            h.Send("POWER_OFF");
            h.Expect("TX_MATRIX = \"POFF\\r\\n\"");
        }

        [Fact]
        public void PresetsArePaddedToTwoDigits()
        {
            var h = Hosts.Start("002");
            // Preset numbers are zero-padded to two digits, so 5 gives SMAP05, while 12 already
            // has two digits and is sent as SMAP12.
            h.Send("STORE_PRESET[5]=1");
            h.Expect("TX_MATRIX = \"SMAP05\\r\\n\"");
            h.Send("STORE_PRESET[12]=1");
            h.Expect("TX_MATRIX = \"SMAP12\\r\\n\"");
            h.Send("RECALL_PRESET[7]=1");
            h.Expect("TX_MATRIX = \"LMAP07\\r\\n\"");
        }

        [Fact]
        public void OutputRoutesInputAndNinetyNineIsNone()
        {
            var h = Hosts.Start("002");
            h.Send("OUTPUT[3]=5");
            h.Expect("TX_MATRIX = \"P03I05\\r\\n\"");
            // Both numbers get two digits, so output 3 with input 5 becomes P03I05, and input 99
            // means no input and is sent as I00.
            h.Send("OUTPUT[3]=99");
            h.Expect("TX_MATRIX = \"P03I00\\r\\n\"");
            h.Send("OUTPUT[8]=12");
            h.Expect("TX_MATRIX = \"P08I12\\r\\n\"");
        }
    }
}
