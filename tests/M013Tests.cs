/*
 * Tests module 013, which talks to the device through TXD$ and RXD$ and reports state on feedback
 * outputs. Starts name a core with CORENAME and set AUTOCONNECT, AUTOGETALL and INTERVAL; a start
 * string can join a second module with "+", and then lines carry a module prefix such as "013.".
 * Tests cover initialization, connect and session commands, custom commands, reply parsing,
 * automatic reconnect and polling, debug tracing and device errors.
 */
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>The core module; the device is played by lines written to RXD$. Core names are unique
    /// per test because the cores register in one static list.</summary>
    public class M013Tests
    {
        [Fact]
        public void InitializesOnlyWithANewNonEmptyName()
        {
            // A later core with a name already in use, or with an empty name, starts but never
            // reports INITIALIZED_FB = 1.
            var first = Hosts.Start("013 CORENAME=init013 AUTOCONNECT=0");
            first.Expect("INITIALIZED_FB = 1");
            foreach (var start in new[] { "013 CORENAME=init013 AUTOCONNECT=0", "013 CORENAME= AUTOCONNECT=0" })
            {
                var h = Hosts.Start(start);
                Assert.True(h.WaitStarted());
                Assert.DoesNotContain("INITIALIZED_FB = 1", h.Lines);
            }
        }

        [Fact]
        public void ConnectDisconnectAndGetAll()
        {
            var h = Hosts.Start("013 CORENAME=conn013 AUTOCONNECT=0");
            h.Send("CONNECT");
            // CONNECT sends a connect request with PINGPONG followed by a ping interval of 15.
            h.Expect("TXD$ = \"SYSTEM CONNECT PINGPONG\\n\"", "TXD$ = \"SYSTEM PING_INTERVAL 15\\n\"");
            h.Send("DISCONNECT");
            h.Expect("TXD$ = \"SYSTEM DISCONNECT\\n\"");
            h.Send("GETALL");
            h.Expect("TXD$ = \"GET ALL\\n\"");
        }

        [Fact]
        public void CustomCommandNeedsLineFeed()
        {
            var h = Hosts.Start("013 CORENAME=cust013 AUTOCONNECT=0");
            Assert.True(h.WaitStarted());
            h.Send("CUSTOM_COMMAND$=\"SET POWER ON\"");
            // A custom command without a trailing LF is refused through ERROR$ and nothing reaches
            // TXD$, while the same text ending in LF is sent unchanged.
            h.Expect("ERROR$ = \"Custom command :\\\"SET POWER ON\\\" , cannot be empty and must end with <LF>\"");
            Assert.DoesNotContain(h.Lines, l => l.StartsWith("TXD$"));
            h.Send("CUSTOM_COMMAND$=\"SET POWER ON\\n\"");
            h.Expect("TXD$ = \"SET POWER ON\\n\"");
        }

        [Fact]
        public void RepliesDriveOnlineAndDeviceInfo()
        {
            var h = Hosts.Start("013 CORENAME=rx013 AUTOCONNECT=0");
            // A SYSTEM PING is answered with PONG and marks the device online, and an ERROR reply
            // later marks it offline.
            h.Send("RXD$=\"SYSTEM PING\\n\"");
            h.Expect("TXD$ = \"SYSTEM PONG\\n\"", "ONLINE_FB = 1", "OFFLINE_FB = 0");
            h.Send("RXD$=\"DATA INFO_VERSION 1.2.3\\n\"");
            h.Expect("DEVICEVERSION$ = \"1.2.3\"");
            h.Send("RXD$=\"DATA INFO_MODEL CA200\\n\"", "RXD$=\"DATA INFO_NAME hall\\n\"");
            h.Expect("DEVICEMODEL$ = \"CA200\"", "DEVICENAME$ = \"hall\"");
            h.Send("RXD$=\"DATA INFO_MAC NET1 aa:01\\n\"", "RXD$=\"DATA INFO_MAC NET2 aa:02\\n\"");
            h.Expect("DEVICEMAC1$ = \"aa:01\"", "DEVICEMAC2$ = \"aa:02\"");
            // IP_CONFIG split across two writes is joined before parsing, and NET2 selects
            // DEVICEIP2$.
            h.Send("RXD$=\"DATA IP_CO\"", "RXD$=\"NFIG NET2 net-b\\n\"");
            h.Expect("DEVICEIP2$ = \"net-b\"");
            h.Send("RXD$=\"ERROR 9 Timeout\\n\"");
            h.Expect("ONLINE_FB = 0", "OFFLINE_FB = 1");
        }

        [Fact]
        public void AutoConnectReconnectsAfterSessionLossWithoutAutoGetAll()
        {
            // With AUTOCONNECT=1 the core first sends a disconnect and then a connect; after a
            // session error it goes offline and sends a new connect.
            var h = Hosts.Start("013 CORENAME=auto013 AUTOCONNECT=1 AUTOGETALL=0 INTERVAL=500 + 016 CORENAME=auto013");
            h.Expect("013.TXD$ = \"SYSTEM DISCONNECT\\n\"", "013.TXD$ = \"SYSTEM CONNECT PINGPONG\\n\"", "013.TXD$ = \"SYSTEM PING_INTERVAL 15\\n\"");
            h.Send("013.RXD$=\"SYSTEM PING\\n\"");
            h.Expect("013.ONLINE_FB = 1");
            h.Send("013.RXD$=\"ERROR 9 Timeout\\n\"");
            h.Expect("013.ONLINE_FB = 0", "013.TXD$ = \"SYSTEM CONNECT PINGPONG\\n\"");
        }

        [Fact]
        public void SessionLossWithAutoConnectResendsTheFailedCommand()
        {
            var h = Hosts.Start("013 CORENAME=resend013 AUTOCONNECT=1");
            h.Send("CUSTOM_COMMAND$=\"SET POWER ON\\n\"");
            h.Expect("TXD$ = \"SET POWER ON\\n\"");
            Thread.Sleep(500); // the queue's pause after a command with no reply runs out
            // After the reconnect, the command that had no reply is sent again.
            h.Send("RXD$=\"ERROR 10 Disconnected\\n\"");
            h.Expect("TXD$ = \"SYSTEM CONNECT PINGPONG\\n\"", "TXD$ = \"SET POWER ON\\n\"");
        }

        [Fact]
        public void AutoGetAllPollsWhileOnline()
        {
            // With AUTOGETALL=1, once a ping marks the device online GET ALL is sent, and a DATA
            // ALL END reply leads to the next GET ALL.
            var h = Hosts.Start("013 CORENAME=poll013 AUTOCONNECT=0 AUTOGETALL=1 INTERVAL=500");
            h.Send("RXD$=\"SYSTEM PING\\n\"");
            h.Expect("TXD$ = \"SYSTEM PONG\\n\"", "TXD$ = \"GET ALL\\n\"");
            h.Send("RXD$=\"DATA ALL END\\n\"");
            h.Expect("TXD$ = \"GET ALL\\n\"");
        }

        [Fact]
        public void DebugLevelNineTracesEachLine()
        {
            var h = Hosts.Start("013 CORENAME=dbg013 AUTOCONNECT=0");
            h.Send("ENABLEDEBUG=9", "RXD$=\"DATA INFO_NAME hall\\n\"");
            // At debug level 9 each received chunk is traced with the core name; at level 0 the
            // name still updates but no trace mentions it.
            h.Expect("trace: dbg013::(2)Change gather device_TXD:DATA INFO_NAME hall\\n len rxd$:0", "DEVICENAME$ = \"hall\"");
            h.Send("ENABLEDEBUG=0", "RXD$=\"DATA INFO_NAME room\\n\"");
            h.Expect("DEVICENAME$ = \"room\"");
            Assert.DoesNotContain(h.Lines, l => l.StartsWith("trace:") && l.Contains("room"));
        }

        [Fact]
        public void DeviceErrorIsShownWithItsCode()
        {
            var h = Hosts.Start("013 CORENAME=err013 AUTOCONNECT=0");
            h.Send("CUSTOM_COMMAND$=\"SET POWER ON\\n\"");
            h.Expect("TXD$ = \"SET POWER ON\\n\"");
            h.Send("RXD$=\"ERROR 3 \\\"Invalid value\\\"\\n\"");
            // An ERROR reply with a quoted message becomes ERROR$ holding the message text and its
            // code in brackets.
            h.Expect("ERROR$ = \"Invalid value (3)\"");
        }
    }
}
