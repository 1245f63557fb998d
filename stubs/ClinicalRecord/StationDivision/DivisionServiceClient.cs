// Stand-in for the duplex division service client (and its callback) that StationDivisionAuthorization opens a
// session with, which can't be reached here: it only has the state and the call that closes the session.
using System.ServiceModel;

namespace IxdeNia.DivisionService
{
    public class DivisionServiceCallbackClient
    {
    }

    public class DivisionServiceClient
    {
        public DivisionServiceClient()
        {
            State = CommunicationState.Opened;
        }

        public CommunicationState State { get; private set; }

        public void CloseSession(DivisionServiceCallbackClient callback)
        {
            State = CommunicationState.Closed;
        }
    }
}
