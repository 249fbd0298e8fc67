/*
 * Drives module 014 through a host attached to a core and checks the text lines it produces. The
 * lines are commands written to module 013's TXD$ and feedback set after DATA replies arrive on
 * 013's RXD$. Each test starts its own host on a distinct core name, so no queue or feedback state
 * carries over between tests. The last test shows that an ERROR reply goes to the module whose
 * command is at the head of the shared send queue.
 */
using System.Threading;
using Xunit;

namespace Tests
{
    public class M014Tests
    {
        [Fact]
        public void RegistersOnlyWithAnExistingCore()
        {
            // Starting 014 on a core and then checking that module 014 left no core behind shows
            // that 014 joins a core but does not create one.
            Hosts.StartOnCore("014", "init014");
            Hosts.ExpectNoCore("014");
        }

        [Fact]
        public void GpoLevelSetsThenGets()
        {
            var h = Hosts.StartOnCore("014", "gpo014");
            h.Send("014.GPO[2]=1");
            // Each SET is followed by a GET of the same port, so the device's reply refreshes
            // GPO_FB; the level 1 becomes the word YES.
            h.Expect("013.TXD$ = \"SET GPO 2 YES\\n\"", "013.TXD$ = \"GET GPO 2\\n\"");
            h.Send("014.GPO[2]=0");
            h.Expect("013.TXD$ = \"SET GPO 2 NO\\n\"");
        }

        [Fact]
        public void GpiSubscriptionFollowsTheButton()
        {
            var h = Hosts.StartOnCore("014", "sub014");
            h.Send("014.SUBSCRIBE_GPI[3]=1");
            h.Expect("013.TXD$ = \"SUBSCRIBE GPI 3\\n\"");
            h.Send("014.SUBSCRIBE_GPI[3]=0");
            h.Expect("013.TXD$ = \"UNSUBSCRIBE GPI 3\\n\"");
        }

        [Fact]
        public void GetGpioAsksEveryPort()
        {
            var h = Hosts.StartOnCore("014", "get014");
            h.Send("014.GET_GPIO");
            // One query goes out for each of GPI 1 to 4 and GPO 1 to 4, then one for EXTMUTE,
            // which makes nine in all.
            h.Expect("013.TXD$ = \"GET GPI 1\\n\"", "013.TXD$ = \"GET GPI 2\\n\"", "013.TXD$ = \"GET GPI 3\\n\"", "013.TXD$ = \"GET GPI 4\\n\"",
                "013.TXD$ = \"GET GPO 1\\n\"", "013.TXD$ = \"GET GPO 2\\n\"", "013.TXD$ = \"GET GPO 3\\n\"", "013.TXD$ = \"GET GPO 4\\n\"",
                "013.TXD$ = \"GET EXTMUTE\\n\"");
        }

        [Fact]
        public void RepliesSetFeedback()
        {
            var h = Hosts.StartOnCore("014", "rx014");
            h.Send("013.RXD$=\"DATA GPO 2 YES\\n\"");
            h.Expect("014.GPO_FB[2] = 1");
            h.Send("013.RXD$=\"DATA GPI 3 YES\\n\"");
            // A YES on a GPI sets two outputs: the flag becomes 1 and the analog value becomes
            // 100.
            h.Expect("014.GPI_FB[3] = 1", "014.GPI_VALUE_FB[3] = 100");
            h.Send("013.RXD$=\"DATA EXTMUTE YES\\n\"");
            h.Expect("014.EXTMUTE_FB = 1");
        }

        [Fact]
        public void ErrorGoesToTheModuleWhoseCommandFailed()
        {
            // 013 starts with AUTOCONNECT=0, and 016 and 014 share its core err014, so their
            // commands go through one queue.
            var h = Hosts.Start("013 CORENAME=err014 AUTOCONNECT=0 + 016 CORENAME=err014 + 014 CORENAME=err014");
            h.Expect("016.INITIALIZED_FB = 1", "014.INITIALIZED_FB = 1");
            h.Send("016.POWER_ON");
            h.Expect("013.TXD$ = \"SET POWER ON\\n\"");
            h.Send("014.GPO[1]=1");
            Thread.Sleep(300); // SET GPO 1 YES waits in the queue behind SET POWER ON
            // This first ERROR answers SET POWER ON, which 016 sent, so the error goes to 016 and
            // the queued GPO command is released.
            h.Send("013.RXD$=\"ERROR 3 \\\"Invalid value\\\"\\n\"");
            h.Expect("013.TXD$ = \"SET GPO 1 YES\\n\"", "016.ERROR$ = \"Invalid value (3)\"");
            // 014 must show no error yet, because its command had not been answered when the first
            // ERROR arrived.
            Assert.DoesNotContain(h.Lines, l => l.StartsWith("014.ERROR$"));
            h.Send("013.RXD$=\"ERROR 3 \\\"Invalid value\\\"\\n\"");
            h.Expect("014.ERROR$ = \"Invalid value (3)\"");
        }
    }
}
