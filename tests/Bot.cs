/*
 * Scripted player for the tests that needs no UI. Callbacks that have to call back into the table
 * are only queued into _work and return at once. One background thread runs the queue, so Draw and
 * Play never run at the same time. StartServer starts a Server on a free loopback port. The
 * assembly attribute makes the tests run one after another.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using Brisc00pLib;
using Brisc00pSrv;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Brisc00pTests
{
    /// <summary>
    /// A scripted player: joins as the client does and plays the first card in its hand when asked.
    /// Callbacks are handled in order on its own thread.
    /// </summary>
    [CallbackBehavior(UseSynchronizationContext = false)]
    public class Bot : IPlayer
    {
        public ITable Table;
        public string Nick;
        /// <summary>
        /// Stays -1 until the MatchStarted work item runs.
        /// </summary>
        public int Seat = -1;
        public List<string> Nicks, Offered;
        public List<Card> Hand = new List<Card>();
        public int Draws, Points;
        /// <summary>
        /// Added to straight from the callback thread, so access is guarded with lock (Messages).
        /// </summary>
        public List<string> Messages = new List<string>();
        // (card, whoPlayed, winningOne) of every AddCard received
        public List<Tuple<Card, int, int>> Seen = new List<Tuple<Card, int, int>>();
        /// <summary>
        /// Started is set once the three opening cards are drawn. Ended is set after MyPoints has
        /// been read into Points.
        /// </summary>
        public ManualResetEvent Started = new ManualResetEvent(false), Ended = new ManualResetEvent(false);
        private BlockingCollection<Action> _work = new BlockingCollection<Action>();

        public Bot(string address, string nick)
        {
            Nick = nick;
            new Thread(() => { foreach (var a in _work.GetConsumingEnumerable()) a(); }) { IsBackground = true }.Start();
            Table = new DuplexChannelFactory<ITable>(new InstanceContext(this), new NetTcpBinding(SecurityMode.None), address).CreateChannel();
            Table.AttachClient(nick, 0);
        }

        public static Server StartServer(out string address)
        {
            // Port 0 makes the system pick a free port. The listener is stopped so Server can bind
            // that port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            string port = ((IPEndPoint)l.LocalEndpoint).Port.ToString();
            l.Stop();
            var server = new Server("127.0.0.1", port);
            server.LanciaMi();
            address = "net.tcp://127.0.0.1:" + port + "/BrisC00P";
            return server;
        }

        public string NickPlayer { get { return Nick; } }
        /// <summary>
        /// Always picks the first player it is offered.
        /// </summary>
        public void ChooseYourTM(List<string> players) { Offered = players; _work.Add(() => Table.ChosePlayer(0)); }
        public void ItsYourTurn() { _work.Add(Play); }
        public void GetACard(int currentPlayer) { _work.Add(Draw); }
        /// <summary>
        /// Ignores the flush pause.
        /// </summary>
        public void FlushCards(int secs, int currentPlayer) { }
        public void MessageReceived(string message) { lock (Messages) Messages.Add(message); }
        public void AddCard(Card c, int whoPlayed, int points, int nTurn, int winningOne) { _work.Add(() => Seen.Add(Tuple.Create(c, whoPlayed, winningOne))); }
        public void MatchEnded() { _work.Add(() => { Points = Table.MyPoints; Ended.Set(); }); }

        public void MatchStarted(List<string> nickPlayer, int i)
        {
            _work.Add(() =>
            {
                Nicks = nickPlayer;
                Seat = i;
                for (int k = 0; k < 3; k++) Draw();
                Started.Set();
                // Plays straight away when it has the first turn, as the form does.
                if (Table.CurrentPlayer == Seat) Play();
            });
        }

        private void Draw() { Hand.Add(Table.DrawCard()); Draws++; }

        private void Play()
        {
            // An empty hand plays nothing.
            if (Hand.Count == 0) return;
            // Always plays its oldest card, so what it plays depends only on the order of its
            // draws.
            Card c = Hand[0];
            Hand.RemoveAt(0);
            Table.PlayCard(c);
        }
    }
}
