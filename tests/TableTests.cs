/*
 * Runs full matches of four Bot clients against a server from Bot.StartServer, then checks what
 * the bots recorded: seats, nicks, draws, turn order, points and chat. The finally blocks stop the
 * server even when an assertion fails.
 */
using System.Linq;
using System.Threading;
using Xunit;

namespace Brisc00pTests
{
    public class TableTests
    {
        private static Bot[] JoinFour(string address)
        {
            var bots = Enumerable.Range(0, 4).Select(i => new Bot(address, "p" + i)).ToArray();
            foreach (var b in bots)
                Assert.True(b.Started.WaitOne(20000));
            return bots;
        }

        [Fact]
        public void WholeMatchIsPlayedOutWith120Points()
        {
            string address;
            var server = Bot.StartServer(out address);
            try
            {
                var bots = JoinFour(address);
                foreach (var b in bots)
                    Assert.True(b.Ended.WaitOne(30000));

                var bySeat = bots.OrderBy(b => b.Seat).ToArray();
                Assert.Equal(new[] { 0, 1, 2, 3 }, bySeat.Select(b => b.Seat));
                // Exactly one bot has Offered set, and it must be seat 0, whose first offered nick
                // is the nick of seat 2.
                Assert.Same(bots.Single(b => b.Offered != null), bySeat[0]);
                Assert.Equal(bySeat[0].Offered[0], bySeat[2].Nick);
                foreach (var b in bots)
                {
                    Assert.Equal(b.Nick, b.Nicks[b.Seat]);
                    Assert.Equal(10, b.Draws);
                }

                // each trick goes round from its leader, the winner of the last one
                var seen = bots[0].Seen;
                Assert.Equal(40, seen.Select(s => s.Item1.ToString()).Distinct().Count());
                int leader = 0;
                for (int i = 0; i < 40; i++)
                {
                    // With leader 2, the card at i = 5 must come from seat (2 + 1) % 4 = 3; each
                    // fourth card's Item3, the trick winner, leads the next trick.
                    Assert.Equal((leader + i % 4) % 4, seen[i].Item2);
                    if (i % 4 == 3)
                        leader = seen[i].Item3;
                }

                // Seats 0 and 2 share one score and seats 1 and 3 the other, and the two scores
                // together hold the deck's 120 points.
                Assert.Equal(120, bySeat[0].Points + bySeat[1].Points);
                Assert.Equal(bySeat[0].Points, bySeat[2].Points);
                Assert.Equal(bySeat[1].Points, bySeat[3].Points);
            }
            finally
            {
                server.SpegniServer();
            }
        }

        [Fact]
        public void ChatReachesTheOtherThreeAndNotTheSender()
        {
            string address;
            var server = Bot.StartServer(out address);
            try
            {
                var bots = JoinFour(address);
                bots[1].Table.SendMessage("ciao");
                var others = bots.Where(b => b != bots[1]);
                // Polls for at most 100 × 50 ms, about five seconds, until every other bot has
                // received a message.
                for (int t = 0; t < 100 && others.Any(b => b.Messages.Count == 0); t++)
                    Thread.Sleep(50);
                foreach (var b in others)
                    Assert.Equal(new[] { "ciao" }, b.Messages);
                Assert.Empty(bots[1].Messages);
            }
            finally
            {
                server.SpegniServer();
            }
        }
    }
}
