/*
 * Calls the TelneDor library's Command, Atoi and NioQueue3 directly, without a host. The tests
 * check the GET form of a command, Atoi's tenths, and that the send queue accepts new work after a
 * Not Connected reply.
 */
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using TelneDor;
using Xunit;

namespace Tests
{
    /// <summary>The TelneDor library's command helpers and send queue, called as its core calls them.</summary>
    public class M020Tests
    {
        [Fact]
        public void GetConversionTurnsASetIntoAQuery()
        {
            // ToGetCmd drops the value and keeps the verb GET with the object name.
            var get = new Command("SET", "ZONE1_LEVEL", "70", "", "", 1, 0, 1).ToGetCmd(50);
            Assert.Equal("GET ZONE1_LEVEL\n", get.GenerateCmd());
        }

        [Fact]
        public void AtoiReadsTenthsWhateverTheDecimals()
        {
            // Atoi returns tenths: "7" and "7.0" both give 70, and "12.5dB" gives 125 because the
            // trailing unit is ignored.
            Assert.Equal(70, "7".Atoi());
            Assert.Equal(70, "7.0".Atoi());
            Assert.Equal(125, "12.5dB".Atoi());
        }

        [Fact]
        public void NotConnectedReplyAfterTheLastAttemptLeavesTheQueueIdle()
        {
            var sent = new BlockingCollection<string>();
            var queue = new NioQueue3 { Send = sent.Add };
            queue.enableSend = 1;
            queue.Add("GET POWER\n", true, 100);
            // The unanswered command must go out twice: once when added and once when sent again.
            Assert.True(sent.TryTake(out _, 2000) && sent.TryTake(out _, 2000), "sent and resent");
            Thread.Sleep(500);
            // The reply is handled on a task with a 2 s limit, so a handler that blocks fails the
            // test instead of hanging it.
            Assert.True(Task.Run(() => queue.ReceiveNotConnectedResponse("ERROR 9 Not Connected\n")).Wait(2000), "reply handled");
            queue.Add("GET ALL\n", true, 0);
            // A new command is sent within 2 s, which shows the queue is idle and not waiting on
            // the failed one.
            Assert.True(sent.TryTake(out var next, 2000));
            Assert.Equal("GET ALL\n", next);
        }
    }
}
