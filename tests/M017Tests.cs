/*
 * Checks module 017 on a core: the alarm query over all channels, how the Z_MONITOR, ALARM_PROTECT
 * and ALARM_FAULT replies map onto indexed feedback, and how an ERROR that answers one of its
 * queries is shown.
 */
using Xunit;

namespace Tests
{
    public class M017Tests
    {
        [Fact]
        public void RegistersOnlyWithAnExistingCore()
        {
            Hosts.StartOnCore("017", "init017");
            Hosts.ExpectNoCore("017");
        }

        [Fact]
        public void GetAlarmsAsksEveryChannel()
        {
            var h = Hosts.StartOnCore("017", "get017");
            h.Send("017.GET_ALARMS");
            // Three queries go out per channel for channels 1 to 4, which makes twelve lines in
            // channel order.
            for (int i = 1; i <= 4; i++)
                h.Expect($"013.TXD$ = \"GET Z_MONITOR {i}\\n\"", $"013.TXD$ = \"GET ALARM_PROTECT {i}\\n\"", $"013.TXD$ = \"GET ALARM_FAULT {i}\\n\"");
        }

        [Fact]
        public void RepliesSetFeedback()
        {
            var h = Hosts.StartOnCore("017", "rx017");
            // The Z_MONITOR number is passed through as it is, while ON and OFF become 1 and 0.
            h.Send("013.RXD$=\"DATA Z_MONITOR 3 120\\n\"");
            h.Expect("017.Z_MONITOR_FB[3] = 120");
            h.Send("013.RXD$=\"DATA ALARM_PROTECT 2 ON\\n\"");
            h.Expect("017.ALARM_PROTECT_FB[2] = 1");
            h.Send("013.RXD$=\"DATA ALARM_PROTECT 2 OFF\\n\"");
            h.Expect("017.ALARM_PROTECT_FB[2] = 0");
            h.Send("013.RXD$=\"DATA ALARM_FAULT 1 ON\\n\"");
            h.Expect("017.ALARM_FAULT_FB[1] = 1");
        }

        [Fact]
        public void ErrorAfterItsCommandIsShown()
        {
            var h = Hosts.StartOnCore("017", "err017");
            h.Send("017.GET_ALARMS");
            h.Expect("013.TXD$ = \"GET Z_MONITOR 1\\n\"");
            h.Send("013.RXD$=\"ERROR 5 \\\"Busy\\\"\\n\"");
            // The error text is the message followed by its code in parentheses.
            h.Expect("017.ERROR$ = \"Busy (5)\"");
        }
    }
}
