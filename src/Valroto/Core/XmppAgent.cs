/*
 * Wraps a pointer to the native XMPP agent and forwards chat-state, contact-list, availability,
 * federation and clock-drift calls to Module1 functions, passing that pointer on every call.
 * Connection settings such as server, port, user, community and password are kept as plain managed
 * properties next to it. Static internal converters translate between the managed enums and the
 * native enums for chat-state notifications, message results and download result codes. The
 * converters use no instance state, while the forwarding methods depend on the pointer given to
 * the constructor staying valid for as long as the wrapper is used.
 */
using valroto;

namespace Valroto.Core
{
    /// <summary>Wrapper on top of the C core class representing the XMPP agent.</summary>
    public unsafe class XmppAgent
    {
        /// <summary>Default message lifetime.</summary>
        public const uint DefaultLifetime = 0;

        /// <summary>
        /// Read and written only through the matching properties below; no setter validates its
        /// value, so null strings or a negative port are stored as given.
        /// </summary>
        private string server;
        private int port;
        private string user;
        private string community;
        private string password;

        /// <summary>
        /// Native agent supplied by the constructor; this class neither allocates nor frees it, so
        /// its lifetime is owned by whoever created it.
        /// </summary>
        private unsafe valroto.XmppAgent* xmpp = null;

        /// <summary>Constructor.</summary>
        public unsafe XmppAgent(valroto.XmppAgent* xmpp)
        {
            // The pointer is stored without a null check, so a null agent only surfaces when a
            // forwarding method hands it to Module1.
            this.xmpp = xmpp;
        }


        /// <summary>Used server host.</summary>
        public string Server
        {
            get { return server; }
            set { server = value; }
        }


        /// <summary>Used server port.</summary>
        public int Port
        {
            get { return port; }
            set { port = value; }
        }


        /// <summary>Authenticated user.</summary>
        public string User
        {
            get { return user; }
            set { user = value; }
        }


        /// <summary>Used chat room service.</summary>
        public string Community
        {
            get { return community; }
            set { community = value; }
        }


        /// <summary>Authentication password.</summary>
        public string Password
        {
            get { return password; }
            set { password = value; }
        }


        /// <summary>Sends a message notifications to a given recipient.</summary>
        public void SendMessageState(UserData user, MessageActivityState state)
        {
            // The recipient is addressed by its URI, and the managed state is converted before the
            // call, so Composing is sent as NotifyComposing while Unknown, having no case in the
            // converter, is sent as ChatStateNotificationUndefined.
            Module1.SendMessageState(xmpp, user.URI, MessageStateToCoreMessageState(state));
        }


        /// <summary>Whether the host XMPP server supports federated file transfers.</summary>
        public bool IsFederatedDownloadSupported() { return Module1.IsFederatedDownloadSupported(xmpp); }


        /// <summary>Requests the remote server XEP contact list.</summary>
        public void RequestContactList() { Module1.RequestContactList(xmpp); }


        /// <summary>Sets the XMPP session state (true = Available and false = Busy).</summary>
        public void SetActive(bool set) { Module1.SetXmppEnabled(xmpp, set); }


        /// <summary>Requests the client and server time difference.</summary>
        public bool RequestClientServerDrift() { return Module1.RequestClientServerDrift(xmpp); }


        /// <summary>Converts core message activity state to internal state (Core).</summary>
        internal static MessageActivityState CoreMessageStateToMessageState(valroto.ChatStateNotification state)
        {
            // Starting from Unknown means any native value without a case below, such as
            // ChatStateNotificationUndefined, returns Unknown instead of falling through to an
            // error.
            MessageActivityState newState = MessageActivityState.Unknown;

            switch (state)
            {
                // Each case maps one native notification to the managed value of the same name, so
                // a round trip through both converters keeps Active, Gone, Composing and Paused
                // unchanged.
                case ChatStateNotification.NotifyActive:
                    newState = MessageActivityState.Active;
                    break;
                case ChatStateNotification.NotifyGone:
                    newState = MessageActivityState.Gone;
                    break;
                case ChatStateNotification.NotifyComposing:
                    newState = MessageActivityState.Composing;
                    break;
                case ChatStateNotification.NotifyPaused:
                    newState = MessageActivityState.Paused;
                    break;
            }
            return newState;
        }


        /// <summary>Converts internal message activity state (Core) to core state.</summary>
        internal static valroto.ChatStateNotification MessageStateToCoreMessageState(MessageActivityState state)
        {
            // Mirror of the conversion above: only Active, Gone, Composing and Paused have cases,
            // and every other managed value leaves ChatStateNotificationUndefined.
            valroto.ChatStateNotification newState = ChatStateNotification.ChatStateNotificationUndefined;

            switch (state)
            {
                case MessageActivityState.Active:
                    newState = ChatStateNotification.NotifyActive;
                    break;
                case MessageActivityState.Gone:
                    newState = ChatStateNotification.NotifyGone;
                    break;
                case MessageActivityState.Composing:
                    newState = ChatStateNotification.NotifyComposing;
                    break;
                case MessageActivityState.Paused:
                    newState = ChatStateNotification.NotifyPaused;
                    break;
            }
            return newState;
        }


        /// <summary>Converts core message result to internal message result (Core).</summary>
        internal static MessageStateEx CoreMessageStateToMessageStateEx(valroto.MessageState state)
        {
            // Only three native results are mapped: OkRead becomes Displayed,
            // FailureTransientMessage becomes TransientFailure and FailureGenericMessage becomes
            // GenericFailure; every other native value stays Unknown.
            MessageStateEx newState = MessageStateEx.Unknown;

            switch (state)
            {
                case valroto.MessageState.OkRead:
                    newState = MessageStateEx.Displayed;
                    break;
                case valroto.MessageState.FailureTransientMessage:
                    newState = MessageStateEx.TransientFailure;
                    break;
                case valroto.MessageState.FailureGenericMessage:
                    newState = MessageStateEx.GenericFailure;
                    break;
            }
            return newState;
        }


        /// <summary>Converts internal message result (Core) to core result.</summary>
        internal static valroto.MessageState MessageStateExToCoreMessageState(MessageStateEx state)
        {
            return valroto.MessageState.OkRead;
        }


        /// <summary>Converts core download result code to internal download result code (Core).</summary>
        internal static DownloadResultCode CoreDownloadResultCodeToDownloadResultCode(valroto.XmppHandler.DownloadResultCode result)
        {
            // Five native codes map by name to the managed enum; for example BadRequest becomes
            // DownloadResultCode.BadRequest, while any native value not listed in the switch is
            // returned as Undefined.
            DownloadResultCode newRes = DownloadResultCode.Undefined;

            switch (result)
            {
                case valroto.XmppHandler.DownloadResultCode.Ok:
                    newRes = DownloadResultCode.Ok;
                    break;
                case valroto.XmppHandler.DownloadResultCode.GenericError:
                    newRes = DownloadResultCode.GenericError;
                    break;
                case valroto.XmppHandler.DownloadResultCode.BadRequest:
                    newRes = DownloadResultCode.BadRequest;
                    break;
                case valroto.XmppHandler.DownloadResultCode.UnexpectedRequest:
                    newRes = DownloadResultCode.UnexpectedRequest;
                    break;
                case valroto.XmppHandler.DownloadResultCode.UnavailableService:
                    newRes = DownloadResultCode.UnavailableService;
                    break;
            }
            return newRes;
        }
    }
}
