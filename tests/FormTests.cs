/*
 * Tests the real MainForm. StartForm runs it with its own message loop on a separate STA thread.
 * Every read or write of a control goes through On, which runs the code on that UI thread. WaitFor
 * polls a condition there until it holds or about 20 seconds pass. One test checks how CardedPBox
 * picks its image, one checks that a join is refused, and one plays a full match against three Bot
 * players on a local Server.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Brisc00pF;
using Brisc00pLib;
using Xunit;

namespace Brisc00pTests
{
    public class FormTests
    {
        private MainForm _form;

        /// <summary>
        /// Invoke runs f on the form's thread, blocks until it finishes and returns its result.
        /// </summary>
        private T On<T>(Func<T> f)
        {
            return (T)_form.Invoke(f);
        }

        private void StartForm(string nick, string server, int port, int pause)
        {
            // Controls are touched only after Shown fires, because by then the form and its handle
            // exist on the UI thread.
            var shown = new ManualResetEvent(false);
            var ui = new Thread(() =>
            {
                _form = new MainForm();
                _form.Shown += (s, e) => shown.Set();
                Application.Run(_form);
            });
            // Windows Forms needs an STA thread. IsBackground keeps a form that was never closed
            // from blocking the test process from exiting.
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(shown.WaitOne(20000));
            // The lambda returns 0 only because On needs a Func with a result.
            On(() =>
            {
                _form.txtNick.Text = nick;
                _form.txtServer.Text = server;
                _form.nudPorta.Value = port;
                _form.nudPausa.Value = pause;
                _form.btnConnetti_Click(null, EventArgs.Empty);
                return 0;
            });
        }

        private bool WaitFor(Func<bool> condition)
        {
            // 400 tries × 50 ms gives about 20 seconds. The condition runs on the UI thread each
            // time.
            for (int t = 0; t < 400; t++, Thread.Sleep(50))
                if (On(condition))
                    return true;
            return false;
        }

        [Fact]
        public void CardedPBoxShowsFaceOrHidingImage()
        {
            var box = new CardedPBox();
            box.HidingImage = Brisc00pF.Properties.Resources.brisc00p;
            Assert.NotNull(box.HidingImage);
            box.Card = new Card(Tipo.Spade, 5);
            Assert.NotNull(box.Image);
            Assert.NotSame(box.HidingImage, box.Image);
            Assert.Equal(CardedPBox.GetImg(box.Card).Size, box.Image.Size);

            box.Flipped = true;
            Assert.Same(box.HidingImage, box.Image);
            box.Card = new Card(Tipo.Bastoni, 10);
            Assert.Same(box.HidingImage, box.Image);
            box.Flipped = false;
            Assert.NotNull(box.Image);
            Assert.NotSame(box.HidingImage, box.Image);

            // a box made with its card shows that card's face
            Assert.NotNull(new CardedPBox(new Card(Tipo.Coppe, 3)).Image);
        }

        [Fact]
        public void JoinIsRefusedWithoutNickOrWhenNoTableAnswers()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // With an empty nick, btnConnetti_Click returns before building a channel, so nothing
            // connects to the listener.
            StartForm("", "127.0.0.1", port, 0);
            Thread.Sleep(500);
            Assert.False(listener.Pending());
            Assert.NotEqual("", On(() => _form.lblStato.Text));
            // Once the listener stops, the port no longer answers, so the second attempt has to
            // fail and leave Connetti enabled.
            listener.Stop();

            On(() =>
            {
                _form.txtNick.Text = "io";
                _form.btnConnetti_Click(null, EventArgs.Empty);
                return 0;
            });
            Assert.StartsWith("Tavolo non raggiungibile", On(() => _form.lblStato.Text));
            Assert.True(On(() => _form.btnConnetti.Enabled));
            On(() => { _form.Close(); return 0; });
        }

        [Fact]
        public void FormPlaysAWholeMatchAgainstThreeBots()
        {
            string address;
            var server = Bot.StartServer(out address);
            try
            {
                StartForm("io", "127.0.0.1", int.Parse(address.Split(':', '/')[4]), 1);
                // The form joins before the bots, so it is the only player at the table.
                Assert.Equal("Giocatori al tavolo: 1", On(() => _form.lblStato.Text));
                var bots = Enumerable.Range(1, 3).Select(i => new Bot(address, "p" + i)).ToArray();

                // the table asks one player at random to choose the mate
                Assert.True(WaitFor(() => _form.btnScegli.Enabled || bots.Any(b => b.Offered != null)));
                // When a bot was asked instead, its own queued ChosePlayer(0) answers, and nothing
                // is clicked here.
                On(() => { if (_form.btnScegli.Enabled) _form.btnScegli_Click(null, EventArgs.Empty); return 0; });

                var hand = new[] { _form.pbMano0, _form.pbMano1, _form.pbMano2 };
                var onTable = new[] { _form.pbTavolo0, _form.pbTavolo1, _form.pbTavolo2, _form.pbTavolo3 };
                // Three cards in hand and a face-up briscola mean the MatchStarted work has run.
                Assert.True(WaitFor(() => hand.All(h => h.Card != null) && !_form.pbBriscola.Flipped));
                Assert.Equal(bots[0].Table.Brisc00la.ToString(), On(() => _form.pbBriscola.Card.ToString()));
                Assert.NotNull(On(() => _form.pbBriscola.Image));
                // The bots get the same nick list, so the position of "io" is the form's seat.
                int seat = bots[0].Nicks.IndexOf("io");
                Assert.Equal("io (tu)", On(() => new[] { _form.lblPosto0, _form.lblPosto1, _form.lblPosto2, _form.lblPosto3 }[seat].Text));

                // chat: the form's line reaches the bots and stays in its own chat; a bot's line reaches the form
                On(() => { _form.txtMessaggio.Text = "ciao"; _form.btnInvia_Click(null, EventArgs.Empty); return 0; });
                // The bot sends its line straight through its channel, without a nick prefix being
                // added.
                bots[0].Table.SendMessage("p1: salve");
                Assert.True(WaitFor(() => _form.lstChat.Items.Contains("p1: salve") && bots.All(b => b.Messages.Contains("io: ciao"))));
                // The form's own line comes first, because btnInvia_Click adds it locally before
                // the bot's line is sent.
                Assert.Equal(new object[] { "io: ciao", "p1: salve" }, On(() => _form.lstChat.Items.Cast<object>().ToArray()));

                // 10 tricks × 4 cards = 40 cards. The hand is refilled after the first 7 tricks: 4
                // players × 3 dealt + 7 × 4 draws = 40.
                for (int trick = 0; trick < 10; trick++)
                {
                    Assert.True(WaitFor(() => _form.lblTurno.Text != ""));
                    Card played = null;
                    // The click is retried until the box empties, because pbMano_Click ignores it
                    // while the flush pause is still running.
                    Assert.True(WaitFor(() =>
                    {
                        var box = hand.First(h => h.Card != null);
                        played = box.Card;
                        _form.pbMano_Click(box, EventArgs.Empty);
                        return box.Card == null;
                    }));
                    Assert.True(WaitFor(() => onTable[seat].Card != null && onTable[seat].Card.ToString() == played.ToString()));
                    // the first trick follows no flush: all four cards show at their seats
                    if (trick == 0)
                        Assert.True(WaitFor(() => onTable.All(b => b.Card != null)));
                    // The table has to empty after each trick, once the 1-second pause ends.
                    Assert.True(WaitFor(() => onTable.All(b => b.Card == null)));
                    if (trick < 7)
                        Assert.True(WaitFor(() => hand.All(h => h.Card != null)));
                }
                foreach (var b in bots)
                    Assert.True(b.Ended.WaitOne(20000));
                // The partner sits two seats away: seat 3 gives (3 + 2) % 4 = 1. Teammates are
                // expected to show the same score.
                int partner = bots.Single(b => b.Seat == (seat + 2) % 4).Points;
                Assert.True(WaitFor(() => _form.lblStato.Text.EndsWith(": " + partner)));
                On(() => { _form.Close(); return 0; });
            }
            finally
            {
                // Runs even when an assertion fails, so the server is always shut down.
                server.SpegniServer();
            }
        }
    }
}
