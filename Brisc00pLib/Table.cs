/*
 * Runs one four-player game of a trick-taking card game as a single service instance shared by
 * every client. Players attach with a nickname, and once four are attached a random one is asked
 * to pick a partner. That choice fixes the teams and the seating, and the match start is then
 * launched in the background. Play then loops through PlayCard: each card is broadcast, IsBetter
 * tracks the trick winner, and after four cards the winning team scores, the table is flushed, new
 * cards are dealt, and the winner leads. All game state sits in fields shared across calls, and
 * only DrawCard takes a lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;

namespace Brisc00pLib
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class Table : ITable
    {
        /// <summary>
        /// Cards of the current trick, indexed by seat in _clients; a new array replaces it after
        /// every trick.
        /// </summary>
        private Card[] _cardsOn = new Card[4];
        /// <summary>
        /// Players in seating order, filled only by ChosePlayer; every seat index (_currentPlayer,
        /// _winningOne, whoPlayed) refers to this list.
        /// </summary>
        private List<IPlayer> _clients = new List<IPlayer>();

        /// <summary>
        /// Players in arrival order, index-aligned with _nicks until ChosePlayer rewrites the
        /// nicknames.
        /// </summary>
        private List<IPlayer> _attached = new List<IPlayer>();

        private List<string> _nicks = new List<string>();     // <= players

        /// <summary>
        /// Undealt cards; DrawCard removes them one at a time under a lock on this list.
        /// </summary>
        private List<Card> _mazzo = new List<Card>();

        private List<Team> _teams = new List<Team>(); 

        private bool _reset;

        private int _currentPlayer = 0;

        /// <summary>
        /// Incremented when the first card of a trick is played, so it counts tricks started.
        /// </summary>
        private int _currentTurn = 0;        // <= turno

        private int _inThisTurn = 0;        // <= quante sn state giocate 

        /// <summary>
        /// Seat of the card currently winning the trick.
        /// </summary>
        private int _winningOne = 0;

        /// <summary>
        /// Set in StartItUp; DrawCard also hands it out once the deck is empty.
        /// </summary>
        private Card _brisc00la;

        /// <summary>
        /// Passed to clients with each FlushCards; a nonzero pause in any AttachClient call
        /// overwrites it.
        /// </summary>
        public int Pause { get; set; } = 0;
        public int CurrentPlayer
        {
            get
            {
                return _currentPlayer;
            }
        }

        public int MyPoints
        {
            get 
            {
                // Usable only after ChosePlayer has formed the teams, since GetTeam yields null
                // before then.
                return GetTeam(GetCaller()).Points;
            }
        }

        // questo metodo arriva dal client 
        // il chiamante sceglie il compagno tra gli altri tre
        public void ChosePlayer(int mate)
        {
            // New nickname order: caller, opponent, partner, opponent, matching the seating built
            // below.
            string[] tmp = new string[4];

            IPlayer me = GetCaller();    
            // mate indexes the three-name list ChooseTM sent, which leaves out the caller, and the
            // shift below maps it back to _attached; for example, caller 1 picking mate 1 becomes
            // 2, because entry 1 of that list was _nicks[2].
            int myidx = _attached.FindIndex(p => p == me);

            // idx q partner
            // di quel canino
            if (mate >= myidx)
                ++mate;

            // The two chosen nicknames are read before being nulled, so the remaining non-null
            // entries are exactly the opponents.
            tmp[0] = _nicks[myidx];
            tmp[2] = _nicks[mate];
            // metto a null i nickname scelti !! 
            _nicks[myidx] = null;
            _nicks[mate] = null;   // cannino del chiamante
            // attached è l'indice VERO dello specifico compagno scelto
            IPlayer partner = _attached[mate];
            // Team 0 is the caller and the partner; team 1 takes the other two in _attached order.
            _teams[0].Add(me);
            _teams[0].Add(partner);
            _teams[1].AddRange(_attached.Where(p => p != me && p != partner));

            // Seats come out as team0[0], team1[0], team0[1], team1[1], so partners sit opposite
            // each other and PlayCard's (seat+1)%4 alternates teams.
            for (int i = 0; i < 4; i++)
            {
                // se i pari metto le prime 2 righe
                // se i dispari le seconde
                _clients.Add ( _teams[i % 2][i / 2]);
            }

            // First and Last over the nulled list give the opponents in _attached order, which is
            // the same order team 1 uses, so tmp lines up with _clients.
            tmp[1] = _nicks.First(nick => nick != null);
            tmp[3] = _nicks.Last(nick => nick != null);
            // metto i nick nuovi 
            _nicks.Clear();

            _nicks.AddRange(tmp);

            // BeginInvoke runs StartItUp on a thread-pool thread, so this call returns to the
            // chooser before the deal starts.
            StartBG bg = new StartBG(StartItUp);
            bg.BeginInvoke(null, null);
        }

        // Mono passa un nuovo proxy di callback a ogni chiamata: si ritrova quello attaccato dalla sessione
        private IPlayer GetCaller()
        {
            // Falls back to the current callback channel when no attached proxy shares the
            // session, as on a client's first attach.
            return _attached.FirstOrDefault(p => ((IContextChannel)p).SessionId == OperationContext.Current.SessionId)
                ?? OperationContext.Current.GetCallbackChannel<IPlayer>();
        }

        /// <summary>
        /// ChosePlayer and GetTeam rely on indexes 0 and 1 holding the two teams.
        /// </summary>
        private void InstantiateTeams()
        {
            _teams.Add(new Team());
            _teams.Add(new Team());
        }

        public Card Brisc00la
        {
            get
            {
                return _brisc00la;
            }
        }

        public Table()
        {
            PopolaCards();
            InstantiateTeams();
        }

        /// <summary>
        /// i/10 gives the suit in Tipo order and i%10+1 the rank; for example, i = 23 gives Spade,
        /// rank 4.
        /// </summary>
        private void PopolaCards()
        {
            for (int i = 0; i < 40; i++)
                _mazzo.Add(new Card((Tipo)(i / 10), (ushort)(i % 10 + 1)));
        }

        public Card[] CardsOn
        {
            get
            {
                return _cardsOn;
            }
        }

        private Team GetTeam(IPlayer ip)
        {
            // Null when the player is on neither team.
            return _teams.FirstOrDefault(t => t.Exists(p => p == ip));
        }

        private void AddToAll(Card c, int whoPlayedThis)
        {
            // WhoPlayedThis è il currentPlayer

            foreach (var i in _clients)
            {
                // Channels that are not open are skipped, so one lost client does not block the
                // broadcast to the others.
                if (((ICommunicationObject)i).State == CommunicationState.Opened)
                {
                    i.AddCard(c, whoPlayedThis, CalculatePoints(),_currentTurn, _winningOne);
                }
            }
        }

        /// <summary>
        /// Adds the caller once per channel proxy and returns the attached count.
        /// </summary>
        public int AttachClient()
        {
            try
            {
                var ch = GetCaller();

                if(!_attached.Exists(p => p == ch))
                {
                    _attached.Add(ch);
                    Console.WriteLine("Un player si e' atttacchato");
                }

                // Any call that sees exactly four, including a repeat attach from one of the four,
                // starts ChooseTM on another thread.
                if(_attached.Count == 4)
                {
                    CallTheChooser callTheChooser = new CallTheChooser(ChooseTM);
                    callTheChooser.BeginInvoke(null, null);
                }

                return _attached.Count;
            }
            catch(Exception e)
            {
                Console.WriteLine(e.Message);
                return -1;
            }
        }

        public int AttachClient(string nick, int pause)
        {
            // The nickname is appended even when the caller is already attached, so _nicks matches
            // _attached only if each client attaches once.
            _nicks.Add(nick);
            if (pause != 0)
                Pause = pause;
            return AttachClient();
        }

        // usato per lanciare la scelta in modo asincrono
        private delegate void CallTheChooser();
        
        public void PlayCard(Card c)
        {
            // The card is filed under seat _currentPlayer, whichever client sent it.
            _cardsOn[_currentPlayer] = c;

            // The first card leads and opens a new turn; each later card replaces the leader only
            // when IsBetter says it beats the current best.
            if (_inThisTurn == 0)
            {
                _winningOne = _currentPlayer;
                ++_currentTurn;
            }
            else
            {
                if (IsBetter(_cardsOn[_winningOne], c))
                    _winningOne = _currentPlayer;
            }

            ++_inThisTurn;

            // Broadcast after _winningOne and _currentTurn are updated, so clients get trick state
            // that includes this card.
            AddToAll(c, _currentPlayer);

            _currentPlayer = (_currentPlayer + 1) % 4;

            if(_inThisTurn == 4)
            {
                // The seat indexes _clients, where seats 0 and 2 form one team and seats 1 and 3
                // the other.
                Team winningTeam = GetTeam(_clients[_winningOne]);
                winningTeam.Points += CalculatePoints();
                _inThisTurn = 0;
                _currentPlayer = _winningOne;
                // The points are already banked, so the fresh array empties the table for the
                // winner's lead.
                _cardsOn = new Card[4];
                FlushCards(_currentPlayer);


                // New cards go out only after each of the first seven tricks; later tricks are
                // played from cards already held.
                if (_currentTurn < 8)
                    EveryBodyGetACard(_currentPlayer);
                // Returning here means no turn is announced after the tenth and final trick.
                if (_currentTurn == 10)
                {
                    EndMatch();
                    return;
                }
            }

            // Prompts either the next seat or, after a completed trick, its winner.
            _clients[_currentPlayer].ItsYourTurn();
        }

        private int CalculatePoints()
        {
            // Empty seats are skipped, so mid-trick this is a running total; an ace and a 3 give
            // 11 + 10 = 21.
            return _cardsOn.Where(card => card != null).Sum(card => card.Punti);
        }

        private delegate void StartBG();

        private void FlushCards(int currentPlayer)
        {
            foreach (var i in _clients)
            {
                if (((ICommunicationObject)i).State == CommunicationState.Opened)
                {
                    // Clients get the pause value and the seat that leads next.
                    i.FlushCards(Pause, currentPlayer);
                }
            }
        }

        private void EveryBodyGetACard(int currentPlayer)
        {
            foreach (var i in _clients)
            {
                if (((ICommunicationObject)i).State == CommunicationState.Opened)
                {
                    i.GetACard(currentPlayer);
                }
            }
        }

        private void EndMatch()
        {
            foreach (var i in _clients)
            {
                if (((ICommunicationObject)i).State == CommunicationState.Opened)
                {
                    i.MatchEnded();
                }
            }
        }
        /// <summary>
        /// With the same suit, more points win, and a points tie is broken by the higher number, so
        /// 7 beats 5 and a 3 (10 points) beats a 10 (4 points). With a different suit, the
        /// contestant wins only if it is trump, so an off-suit non-trump never takes the trick.
        /// Needs _brisc00la to be set.
        /// </summary>
        public bool IsBetter(Card winning, Card contestant)
        {
            if (winning.Seme == contestant.Seme)
            {
                if (contestant.Punti == winning.Punti)
                {
                    return contestant.Numero > winning.Numero;
                }
                else
                    return contestant.Punti > winning.Punti;
            }
            else
                return contestant.Seme == _brisc00la.Seme;
        }
        
        public void StartItUp()
        {
            // Waits one second before drawing the trump card and announcing the match.
            Thread.Sleep(1000);

            // la briscola si pesca prima di avvisare i giocatori, che pescano subito dal mazzo
            _brisc00la = DrawCard();
            Console.WriteLine("La briscola e' {0}", _brisc00la.ToString());

            for (int i = 0; i < _clients.Count; i++)
            {
                var ip = _clients[i];
                if(((ICommunicationObject)ip).State == CommunicationState.Opened)
                {
                    // Each client gets its own seat index i in _clients together with the
                    // nicknames in seating order.
                    ip.MatchStarted(_nicks,i);
                }
            }
        }

        public Card DrawCard()
        {
            // Mono non serializza le chiamate dei giocatori: si pesca uno alla volta
            lock (_mazzo)
            {
                // Once the deck is empty, the trump card is returned on every further draw.
                if(_mazzo.Count > 0)
                {
                    // Picks a uniformly random remaining card and removes it.
                    Random rnd = new Random();
                    int index = rnd.Next(0, _mazzo.Count);
                    Card c = _mazzo[index];
                    _mazzo.RemoveAt(index);
                    return c;
                }
                else
                    return _brisc00la;
            }
        }

        public void SendMessage(string message)
        {
            // client = mittente
            var chi = GetCaller();
            // Before ChosePlayer fills _clients, messages reach nobody; after that, the sender is
            // skipped by matching the proxy GetCaller found for this session.
            foreach(var i in _clients)
            {
                if(((ICommunicationObject)i).State == CommunicationState.Opened && i != chi)
                {
                    i.MessageReceived(message);
                }
            }
        }
        private void Reset()
        {
            Console.WriteLine("Resetting......");

            _currentPlayer = 0;
            _winningOne = 0;
            _reset = true;
            _clients.Clear();
            InstantiateTeams();
            PopolaCards();
        }

        private void ChooseTM()
        {
            // 1) scegliere random chi fa la chiamata
            Random rnd = new Random();
            // The same index serves _nicks and _attached, which relies on both being filled in the
            // same order.
            int whoChoses = rnd.Next(0, 4);

            // 2 la chiamata
            List<string> others = new List<string>(_nicks);
            // tolgo il figuro random 
            others.RemoveAt(whoChoses);
            // chiamo la funzione o metodo al cliente
            _attached[whoChoses].ChooseYourTM(others);
        }
    }
}
