/*
 * Checks module 016's power commands on a core, the toggle that follows the reported power state,
 * the RUNNING and SLEEPING feedback pair, and the error display that a later DATA reply clears.
 */
using Xunit;

namespace Tests
{
    public class M016Tests
    {
        [Fact]
        public void PowerCommandsSetThenGet()
        {
            var h = Hosts.StartOnCore("016", "pw016");
            h.Send("016.POWER_ON");
            h.Expect("013.TXD$ = \"SET POWER ON\\n\"");
            h.Send("013.RXD$=\"DATA POWER RUNNING\\n\"");
            // After the DATA reply to SET POWER ON, a GET POWER follows.
            h.Expect("013.TXD$ = \"GET POWER\\n\"");
            h.Send("016.POWER_OFF");
            h.Expect("013.TXD$ = \"SET POWER OFF\\n\"", "013.TXD$ = \"GET POWER\\n\"");
            h.Send("016.GET_POWER");
            h.Expect("013.TXD$ = \"GET POWER\\n\"");
        }

        [Fact]
        public void ToggleFollowsReportedState()
        {
            var h = Hosts.StartOnCore("016", "tg016");
            // No power state has been reported yet, so the first toggle sends ON.
            h.Send("016.POWER_TOGGLE");
            h.Expect("013.TXD$ = \"SET POWER ON\\n\"");
            h.Send("013.RXD$=\"DATA POWER RUNNING\\n\"");
            h.Expect("016.RUNNING_FB = 1");
            // RUNNING has now been reported, so the toggle sends OFF.
            h.Send("016.POWER_TOGGLE");
            h.Expect("013.TXD$ = \"SET POWER OFF\\n\"");
        }

        [Fact]
        public void PowerRepliesSetFeedback()
        {
            var h = Hosts.StartOnCore("016", "rx016");
            h.Send("013.RXD$=\"DATA POWER RUNNING\\n\"");
            h.Expect("016.SLEEPING_FB = 0", "016.RUNNING_FB = 1");
            h.Send("013.RXD$=\"DATA POWER SLEEPING\\n\"");
            h.Expect("016.RUNNING_FB = 0", "016.SLEEPING_FB = 1");
        }

        [Fact]
        public void ErrorOfItsCommandShownThenCleared()
        {
            var h = Hosts.StartOnCore("016", "er016");
            h.Send("016.POWER_ON");
            h.Expect("013.TXD$ = \"SET POWER ON\\n\"");
            h.Send("013.RXD$=\"ERROR 3 \\\"Invalid value\\\"\\n\"");
            h.Expect("016.ERROR$ = \"Invalid value (3)\"");
            h.Send("013.RXD$=\"DATA POWER RUNNING\\n\"");
            // Any later DATA reply clears ERROR$ to an empty string.
            h.Expect("016.ERROR$ = \"\"");
        }
    }
}
