/*
 * Runs the player's window for one match at a networked table. The Connetti handler opens a duplex
 * net.tcp channel with the form itself as the callback object, then the table drives play through
 * the IPlayer methods: ChooseYourTM when this player picks the mate, MatchStarted, then
 * ItsYourTurn, AddCard, FlushCards and GetACard for each trick, and finally MatchEnded. Because of
 * UseSynchronizationContext = false these calls come in on WCF threads, not the UI thread. _myTurn
 * and _flushing together decide whether a click on a hand card is sent to the table. _nicks is
 * filled in MatchStarted and is read later by AddCard and Flush.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using Brisc00pLib;

namespace Brisc00pF
{
    /// <summary>
    /// La finestra del giocatore: si attacca al tavolo ed e' il callback (IPlayer) che il tavolo chiama.
    /// Ogni callback passa al thread della UI con BeginInvoke.
    /// </summary>
    [CallbackBehavior(UseSynchronizationContext = false)]
    public partial class MainForm : Form, IPlayer
    {
        /// <summary>
        /// Kept so that a failed connection attempt can abort the channel it built.
        /// </summary>
        private DuplexChannelFactory<ITable> _factory;
        private ITable _table;
        private string _nick;
        private List<string> _nicks;
        /// <summary>
        /// Only SetMyTurn sets this, and only a card click clears it, so each turn allows one card
        /// to be played.
        /// </summary>
        private bool _myTurn;
        /// <summary>
        /// Volatile because FlushCards sets it on a callback thread while the UI thread clears it
        /// and reads it.
        /// </summary>
        private volatile bool _flushing;
        private CardedPBox[] _hand;
        private CardedPBox[] _onTable;
        private Label[] _seats;

        public MainForm()
        {
            InitializeComponent();
            // The order of the boxes matters: the seat numbers the table sends (i, whoPlayed)
            // index _onTable and _seats directly, so entry s must be the control for seat s.
            _hand = new CardedPBox[] { pbMano0, pbMano1, pbMano2 };
            _onTable = new CardedPBox[] { pbTavolo0, pbTavolo1, pbTavolo2, pbTavolo3 };
            _seats = new Label[] { lblPosto0, lblPosto1, lblPosto2, lblPosto3 };
            // The briscola stays face down, showing the hiding image, until MatchStarted sets its
            // card and turns it over.
            pbBriscola.HidingImage = Properties.Resources.brisc00p;
            pbBriscola.Flipped = true;
        }

        public string NickPlayer
        {
            get { return _nick; }
        }

        internal void btnConnetti_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only input stops here, before any channel is built.
            if (txtNick.Text.Trim() == "" || txtServer.Text.Trim() == "")
            {
                lblStato.Text = "Inserisci il nick e l'indirizzo del server";
                return;
            }
            try
            {
                _factory = new DuplexChannelFactory<ITable>(new InstanceContext(this), new NetTcpBinding(SecurityMode.None),
                    "net.tcp://" + txtServer.Text.Trim() + ":" + nudPorta.Value + "/BrisC00P");
                _table = _factory.CreateChannel();
                _nick = txtNick.Text.Trim();
                // AttachClient's return value is shown as the number of players at the table. The
                // pause in seconds is sent as an int.
                lblStato.Text = "Giocatori al tavolo: " + _table.AttachClient(_nick, (int)nudPausa.Value);
                // The buttons change only after AttachClient returns, so a failure leaves Connetti
                // enabled for another try.
                btnConnetti.Enabled = false;
                btnInvia.Enabled = true;
            }
            catch (Exception ex)
            {
                _factory?.Abort();
                lblStato.Text = "Tavolo non raggiungibile: " + ex.Message;
            }
        }

        public void ChooseYourTM(List<string> players)
        {
            BeginInvoke((Action)(() =>
            {
                // The list is bound as given, so SelectedIndex in btnScegli_Click is a position in
                // this same list.
                lstCompagni.DataSource = players;
                btnScegli.Enabled = true;
                lblStato.Text = "Scegli il tuo compagno";
            }));
        }

        internal void btnScegli_Click(object sender, EventArgs e)
        {
            // Disabled before the call, so a second click cannot send a second choice.
            btnScegli.Enabled = false;
            _table.ChosePlayer(lstCompagni.SelectedIndex);
        }

        public void MatchStarted(List<string> nickPlayer, int i)
        {
            BeginInvoke((Action)(() =>
            {
                _nicks = nickPlayer;
                for (int s = 0; s < 4; s++)
                    _seats[s].Text = nickPlayer[s] + (s == i ? " (tu)" : "");
                // One DrawCard call per box fills the starting hand of three cards.
                foreach (var box in _hand)
                    box.Card = _table.DrawCard();
                pbBriscola.Card = _table.Brisc00la;
                pbBriscola.Flipped = false;
                lblStato.Text = "Partita iniziata";
                // il primo turno non arriva con ItsYourTurn
                if (_table.CurrentPlayer == i)
                    SetMyTurn();
            }));
        }

        public void ItsYourTurn()
        {
            BeginInvoke((Action)SetMyTurn);
        }

        private void SetMyTurn()
        {
            _myTurn = true;
            lblTurno.Text = "Tocca a te!";
        }

        internal void pbMano_Click(object sender, EventArgs e)
        {
            CardedPBox box = (CardedPBox)sender;
            // la mano nuova si gioca solo a tavolo pulito
            if (!_myTurn || _flushing || box.Card == null)
                return;
            // Turn and box are cleared before PlayCard, so further clicks are ignored while the
            // call runs.
            _myTurn = false;
            lblTurno.Text = "";
            Card c = box.Card;
            box.Card = null;
            _table.PlayCard(c);
        }

        public void AddCard(Card c, int whoPlayed, int points, int nTurn, int winningOne)
        {
            BeginInvoke((Action)(() =>
            {
                // whoPlayed picks the table box and winningOne picks the nick, so both have to be
                // seat numbers from 0 to 3.
                _onTable[whoPlayed].Card = c;
                lblPunti.Text = "Punti sul tavolo: " + points;
                lblMano.Text = "Mano: " + nTurn;
                lblPrende.Text = "Prende: " + _nicks[winningOne];
            }));
        }

        public void FlushCards(int secs, int currentPlayer)
        {
            // The callback returns at once, and the wait runs on a background thread. _flushing is
            // set before that thread starts, so a click that comes in between is already refused.
            FlushArgs args = new FlushArgs();
            args.seconds = secs;
            args.currentPlayer = currentPlayer;
            _flushing = true;
            new Thread(Flush) { IsBackground = true }.Start(args);
        }

        // aspetta fuori dal thread della UI, poi pulisce il tavolo
        private void Flush(object o)
        {
            FlushArgs args = (FlushArgs)o;
            // For example, secs = 2 sleeps 2000 ms.
            Thread.Sleep(args.seconds * 1000);
            BeginInvoke((Action)(() =>
            {
                foreach (var box in _onTable)
                    box.Card = null;
                lblPrende.Text = "Ha preso: " + _nicks[args.currentPlayer];
                // Cleared only after the table boxes are emptied, so a card can't be played onto
                // the cards of the last trick.
                _flushing = false;
            }));
        }

        public void GetACard(int currentPlayer)
        {
            BeginInvoke((Action)(() =>
            {
                // Fills only the first empty box and then returns, so each GetACard call draws
                // exactly one card.
                foreach (var box in _hand)
                    if (box.Card == null)
                    {
                        box.Card = _table.DrawCard();
                        return;
                    }
            }));
        }

        public void MatchEnded()
        {
            BeginInvoke((Action)(() =>
            {
                lblStato.Text = "Partita finita! Punti della tua squadra: " + _table.MyPoints;
            }));
        }

        internal void btnInvia_Click(object sender, EventArgs e)
        {
            // The line gets the nick as a prefix and is also added to this form's own chat list
            // right away.
            string message = _nick + ": " + txtMessaggio.Text;
            _table.SendMessage(message);
            lstChat.Items.Add(message);
            txtMessaggio.Clear();
        }

        public void MessageReceived(string message)
        {
            BeginInvoke((Action)(() => lstChat.Items.Add(message)));
        }
    }
}
