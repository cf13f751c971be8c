/*
 * Session-based contract that players call on the table, with IPlayer as its duplex callback
 * contract, so the service can call back on each caller's channel.
 */
using System.ServiceModel;

namespace Brisc00pLib
{
    [ServiceContract(CallbackContract = typeof(IPlayer))]
    public interface ITable
    {
        [OperationContract]
        int AttachClient(string nick, int pause);

        [OperationContract]
        void PlayCard(Card c);

        [OperationContract]
        Card DrawCard();

        Card Brisc00la
        {
            [OperationContract]
            get;
        }

        [OperationContract]
        void StartItUp();

        [OperationContract]
        void SendMessage(string message);

        // questo metodo arriva dal client
        // il metodo rappresenta il compagno scelto
        // a seconda della scelta
        // nel metodo si adegua la nick list  
        [OperationContract]
        void ChosePlayer(int mate);

        Card[] CardsOn
        {
            [OperationContract]
            get;
        }

        /// <summary>
        /// Resolved from the calling session, so each client sees its own team's score.
        /// </summary>
        int MyPoints
        {
            [OperationContract]
            get;
        }
        /// <summary>
        /// Seat index from 0 to 3 of the player expected to play next.
        /// </summary>
        int CurrentPlayer
        { [OperationContract]
            get;
        }
    }
}
