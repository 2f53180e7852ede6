namespace Valroto.Core
{
    /// <summary>Class representing a user.</summary>
    public class UserData
    {
        /// <summary>User URI.</summary>
        public string URI { get; set; }
    }

    /// <summary>Class representing an entry of the XMPP contact list.</summary>
    public class XmppContact
    {
    }

    /// <summary>Class representing a participant of a chat room.</summary>
    public class RoomParticipant
    {
    }

    /// <summary>Wrapper on top of the C core class representing the SIP agent.</summary>
    public class SipAgent
    {
    }
}
