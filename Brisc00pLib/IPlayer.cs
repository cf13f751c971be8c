/*
 * Callback contract the table service uses to push game events to each connected player: dealing,
 * turn notices, played cards, clearing the trick, chat, the start and end of the match, and the
 * request to pick a teammate.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace Brisc00pLib
{
    [ServiceContract]
    public interface IPlayer
    {
        [OperationContract(IsOneWay = true)]
        void GetACard(int currentPlayer);
        
        [OperationContract(IsOneWay = true)]
        void ItsYourTurn();

        [OperationContract(IsOneWay = true)]
        void MatchStarted(List<string> nickPlayer, int i);

        [OperationContract(IsOneWay = true)]
        void MatchEnded();

        /// <summary>
        /// As Table sends it, points is the running total of the cards on the table, nTurn the
        /// trick count, and winningOne the seat currently winning.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void AddCard(Card c, int whoPlayed, int points, int nTurn, int winningOne);

        [OperationContract(IsOneWay = true)]
        void FlushCards(int secs, int currentPlayer);

        /// <summary>
        /// This is the only request-reply member, so reading it waits for the client to answer.
        /// </summary>
        string NickPlayer
        {
            [OperationContract]
            get;
        }

        [OperationContract(IsOneWay = true)]
        void MessageReceived(string message);

        [OperationContract(IsOneWay = true)]
        void ChooseYourTM(List<string> players);
    }
}
