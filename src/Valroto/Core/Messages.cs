using System;
using valroto;

namespace Valroto.Core
{
    /// <summary>Base class representing a generic message.</summary>
    public abstract class MessageBase
    {
        /// <summary>Helper constant holding the latest message protocol version supported by the app.</summary>
        public const MessageVersion CurrentVersion = MessageVersion.V4;

        /// <summary>
        /// -1 marks a message with no assigned identifier; nothing in this class ever changes it,
        /// so ID stays -1 unless set from outside the shown members.
        /// </summary>
        private long id = -1;
        /// <summary>
        /// New messages default to the latest protocol version rather than the oldest one.
        /// </summary>
        private MessageVersion version = CurrentVersion;
        private long timestamp = 0;
        private bool isEvent = false;
        private bool read = false;
        /// <summary>
        /// Undefined is neither Received nor Sent, so IsFromMe reports true for a message whose
        /// state was never set.
        /// </summary>
        private MessageState state = MessageState.Undefined;
        private MediaState mediaState = MediaState.Undefined;
        /// <summary>
        /// Starts empty rather than null so callers can read UID without a null check.
        /// </summary>
        private string uid = string.Empty;
        private int sendAttempts = 0;
        /// <summary>
        /// Null here is replaced by an empty string in the constructor before any getter can see
        /// it.
        /// </summary>
        private string mimeType = null;
        /// <summary>
        /// Empty means "no attachment": IsAttachment tests this field for null or empty.
        /// </summary>
        private string relativeFile = string.Empty;
        /// <summary>
        /// default(UserData) is whatever the type's default is; no recipient or sender is implied.
        /// </summary>
        private UserData user = default(UserData);
        private MessageType msgType = MessageType.Ordinary;
        private MessageBurnMode burnMode = MessageBurnMode.None;
        /// <summary>
        /// Unsigned, so a burn timeout can never be negative; zero is the untouched default.
        /// </summary>
        private ulong burnTime = 0;
        private bool displayNotificationSent = false;
        /// <summary>
        /// Only a getter exposes this, so it stays 0 unless written through reflection or a derived
        /// type.
        /// </summary>
        private int totalUnreadCount = 0;
        private int totalReceivedBurnMessagesCount = 0;

        /// <summary>Constructor.</summary>
        public MessageBase()
        {
            // mimeType must be non-null before StartsWith runs on the next line, otherwise the
            // constructor would throw.
            mimeType = string.Empty;
            // With an empty MIME type this is always false; it only becomes true through the
            // MimeType setter.
            isEvent = mimeType.StartsWith("text/info_");
        }


        ///<summary>Message identifier.</summary>
        public long ID
        {
            // Read-only from outside; there is no setter in this class.
            get { return id; }
        }


        ///<summary>Whether it is an expiring message.</summary>
        public bool IsExpiring { get { return msgType == MessageType.Burn; } }


        ///<summary>Whether it is an "info" message (not an actual message).</summary>
        public bool IsEvent
        {
            // Kept in step with MimeType by its setter, so it is cached rather than recomputed on
            // each read.
            get { return isEvent; }
        }


        ///<summary>Whether it is a file attachment.</summary>
        public bool IsAttachment { get { return !string.IsNullOrEmpty(relativeFile); } }


        ///<summary>Whether it is an outgoing message.</summary>
        public bool IsFromMe { get { return state != MessageState.Received; } }


        ///<summary>Whether it needs to generate a local display notification.</summary>
        public bool NeedsDisplayNotification
        {
            // True only for received messages not yet notified; once DisplayNotificationSent is
            // set, the message is never notified again.
            get { return (state == MessageState.Received && displayNotificationSent == false); }
        }


        ///<summary>Message protocol version.</summary>
        public MessageVersion Version
        {
            get { return version; }
            set { version = value; }
        }


        ///<summary>Timestamp attached to the message.</summary>
        public long Timestamp
        {
            get { return timestamp; }
            set { timestamp = value; }
        }


        ///<summary>Whether the message has been read.</summary>
        public bool IsRead
        {
            get { return read; }
            set { read = value; }
        }


        ///<summary>Message delivery state.</summary>
        public MessageState State
        {
            get { return state; }
            set { state = value; }
        }


        ///<summary>Current media state.</summary>
        public MediaState MediaState
        {
            get { return mediaState; }
            set { mediaState = value; }
        }


        ///<summary>Identifier used for logging the transfer of the message.</summary>
        public string UID
        {
            get { return uid; }
            set { uid = value; }
        }


        ///<summary>Number of attempts done for delivering the message.</summary>
        public int SendAttempts
        {
            get { return sendAttempts; }
            set { sendAttempts = value; }
        }


        ///<summary>MIME type of the message.</summary>
        public string MimeType
        {
            get { return mimeType; }
            // isEvent is recomputed before the field is stored. The prefix test is
            // ordinal-sensitive to case as StartsWith defaults to culture comparison, and a null
            // value throws NullReferenceException, leaving both fields unchanged.
            set { isEvent = value.StartsWith("text/info_"); mimeType = value; }
        }


        ///<summary>Relative file attachment, if available.</summary>
        public string RelativeFile
        {
            get { return relativeFile; }
            set { relativeFile = value; }
        }


        ///<summary>Associated user data.</summary>
        public UserData User
        {
            get { return user; }
            set { user = value; }
        }


        ///<summary>Current message type (burn or ordinary).</summary>
        public MessageType MessageType
        {
            get { return msgType; }
            set { msgType = value; }
        }


        ///<summary>Message expiring mode.</summary>
        public MessageBurnMode BurnMode
        {
            get { return burnMode; }
            set { burnMode = value; }
        }

        ///<summary>Message expiring timeout.</summary>
        public ulong BurnTime
        {
            // Unsigned 64-bit here, while the In/Out transfer classes use 32-bit uint; copying a
            // value above uint.MaxValue into them needs an explicit, truncating cast.
            get { return burnTime; }
            set { burnTime = value; }
        }


        ///<summary>Whether the local display notification has been sent.</summary>
        public bool DisplayNotificationSent
        {
            get { return displayNotificationSent; }
            set { displayNotificationSent = value; }
        }


        /// <summary>Number of pending unread messages.</summary>
        public int TotalUnreadCount
        {
            // No setter exists, so this always reports 0 from the shown code.
            get { return totalUnreadCount; }
        }


        /// <summary>Number of received expiring messages.</summary>
        public int TotalReceivedBurnMessagesCount
        {
            // No setter exists, so this always reports 0 from the shown code.
            get { return totalReceivedBurnMessagesCount; }
        }


        /// <summary>Converts core message state to internal message state (Core).</summary>
        internal static MessageState CoreStateToState(valroto.Message.State state)
        {
            // Each core state maps to exactly one app state; any unlisted core value falls back to
            // Undefined.
            switch (state)
            {
                case valroto.Message.State.StateIncoming:
                    return MessageState.Received;
                case valroto.Message.State.StateOutgoing:
                    return MessageState.Sent;
                case valroto.Message.State.StateDraft:
                    return MessageState.Draft;
                case valroto.Message.State.StateFailed:
                    return MessageState.Failed;
                case valroto.Message.State.StateSending:
                    return MessageState.Sending;
                case valroto.Message.State.StateAcknowledged:
                    return MessageState.Acknowledged;
                case valroto.Message.State.StateDelayed:
                    return MessageState.Delayed;
                // Covers StateUndefined and any value added to the core enum later.
                default:
                    return MessageState.Undefined;
            }
        }


        /// <summary>Converts internal message state (Core) to core message state.</summary>
        internal static valroto.Message.State StateToCoreState(MessageState state)
        {
            // Inverse of CoreStateToState; a round trip preserves every listed state.
            switch (state)
            {
                case MessageState.Received:
                    return valroto.Message.State.StateIncoming;
                case MessageState.Sent:
                    return valroto.Message.State.StateOutgoing;
                case MessageState.Draft:
                    return valroto.Message.State.StateDraft;
                case MessageState.Failed:
                    return valroto.Message.State.StateFailed;
                case MessageState.Sending:
                    return valroto.Message.State.StateSending;
                case MessageState.Acknowledged:
                    return valroto.Message.State.StateAcknowledged;
                case MessageState.Delayed:
                    return valroto.Message.State.StateDelayed;
                // App Undefined and any unlisted value both become the core StateUndefined.
                default:
                    return valroto.Message.State.StateUndefined;
            }
        }


        /// <summary>Converts core media state to internal message media state (Core).</summary>
        internal static MediaState CoreMediaStateToMediaState(valroto.Message.MediaState state)
        {
            switch (state)
            {
                // The core idle state has no app counterpart and is reported as Undefined.
                case valroto.Message.MediaState.MediaIdle:
                    return MediaState.Undefined;
                case valroto.Message.MediaState.MediaUploading:
                    return MediaState.Uploading;
                case valroto.Message.MediaState.MediaUploadFailed:
                    return MediaState.UploadFailed;
                case valroto.Message.MediaState.MediaDownloading:
                    return MediaState.Downloading;
                case valroto.Message.MediaState.MediaDownloadFailde:
                    return MediaState.DownloadFailed;
            }
            // Unlisted core media states also land on Undefined, the same value as idle.
            return MediaState.Undefined;
        }


        /// <summary>Converts internal message media state (Core) to core media state.</summary>
        internal static valroto.Message.MediaState MediaStateToCoreMediaState(MediaState state)
        {
            // Undefined has no case, so it and any unlisted value map to MediaIdle; idle ->
            // Undefined -> idle round-trips.
            switch (state)
            {
                case MediaState.Uploading:
                    return valroto.Message.MediaState.MediaUploading;
                case MediaState.UploadFailed:
                    return valroto.Message.MediaState.MediaUploadFailed;
                case MediaState.Downloading:
                    return valroto.Message.MediaState.MediaDownloading;
                case MediaState.DownloadFailed:
                    return valroto.Message.MediaState.MediaDownloadFailde;
            }
            return valroto.Message.MediaState.MediaIdle;
        }


        /// <summary>Converts core message type to internal message type (Core).</summary>
        internal static MessageType CoreMessageTypeToMessageType(valroto.Message.Type msgType)
        {
            // Only ordinary and burn are recognised; anything else becomes Undefined.
            switch (msgType)
            {
                case valroto.Message.Type.TypeOrdinary:
                    return MessageType.Ordinary;
                case valroto.Message.Type.TypeBurn:
                    return MessageType.Burn;
            }
            return MessageType.Undefined;
        }


        /// <summary>Converts internal message type (Core) to core message type.</summary>
        internal static valroto.Message.Type MessageTypeToCoreMessageType(MessageType msgType)
        {
            // Undefined or unlisted app types become the core TypeUndefined.
            switch (msgType)
            {
                case MessageType.Ordinary:
                    return valroto.Message.Type.TypeOrdinary;
                case MessageType.Burn:
                    return valroto.Message.Type.TypeBurn;
            }
            return valroto.Message.Type.TypeUndefined;
        }


        /// <summary>Converts core burn mode to internal burn mode (Core).</summary>
        internal static MessageBurnMode CoreBurnModeToMessageBurnMode(valroto.MessageBurnMode burnMode)
        {
            // None and any unrecognised core mode both collapse to None.
            switch (burnMode)
            {
                case valroto.MessageBurnMode.BurnOnReadTime:
                    return MessageBurnMode.OnReadTime;
                case valroto.MessageBurnMode.BurnOnSenderTime:
                    return MessageBurnMode.OnSenderTime;
            }
            return MessageBurnMode.None;
        }


        /// <summary>Converts internal burn mode (Core) to core burn mode.</summary>
        internal static valroto.MessageBurnMode MessageBurnModeToCoreMessageBurnMode(MessageBurnMode burnMode)
        {
            // None is not listed, so it maps to the core undefined mode rather than a dedicated
            // "none" value.
            switch (burnMode)
            {
                case MessageBurnMode.OnReadTime:
                    return valroto.MessageBurnMode.BurnOnReadTime;
                case MessageBurnMode.OnSenderTime:
                    return valroto.MessageBurnMode.BurnOnSenderTime;
            }
            return valroto.MessageBurnMode.MessageBurnModeUndefined;
        }
    }


    /// <summary>Class representing a normal message.</summary>
    public class Message : MessageBase
    {
        /// <summary>
        /// Holds the Base64 ciphertext, not plain text; starts empty rather than null.
        /// </summary>
        private string cipheredData = string.Empty;

        /// <summary>Constructor.</summary>
        public Message() {}


        /// <summary>Base64-encoded ciphered message.</summary>
        public string BodyBASE64
        {
            get { return cipheredData; }
            set { cipheredData = value; }
        }
    }


    /// <summary>Struct representing the encryption crypto details used for encrypting a file.</summary>
    public struct CryptoData
    {
        /// <summary>
        /// Key bytes are held by reference; copying the struct shares the same arrays rather than
        /// duplicating them.
        /// </summary>
        private byte[] tek;
        /// <summary>
        /// Both arrays are null in a default-constructed struct.
        /// </summary>
        private byte[] salt;

        /// <summary>Transient encryption key.</summary>
        public byte[] Tek
        {
            get { return tek; }
            set { tek = value; }
        }

        /// <summary>Salt.</summary>
        public byte[] Salt
        {
            get { return salt; }
            set { salt = value; }
        }
    }


    /// <summary>Class representing a outgoing message.</summary>
    public class MessageOut
    {
        /// <summary>
        /// Unset string fields stay null until assigned; no default is given here.
        /// </summary>
        private string uid;
        private UserData user;
        private string message;
        private MessageBurnMode burnMode = MessageBurnMode.None;
        /// <summary>
        /// 32-bit, unlike MessageBase.BurnTime, which is 64-bit.
        /// </summary>
        private uint burnTime = 0;
        private MessageType msgType = MessageType.Ordinary;

        /// <summary>Constructor.</summary>
        public MessageOut() {}


        /// <summary>MessageUID string.</summary>
        public string MessageUID
        {
            get { return uid; }
            set { uid = value; }
        }


        /// <summary>Recipient user.</summary>
        public UserData Recipient
        {
            get { return user; }
            set { user = value; }
        }


        /// <summary>Base64-encoded ciphered message to be sent.</summary>
        public string Message
        {
            get { return message; }
            set { message = value; }
        }


        /// <summary>Current message burn mode.</summary>
        public MessageBurnMode BurnMode
        {
            get { return burnMode; }
            set { burnMode = value; }
        }

        /// <summary>Current message burn timeout.</summary>
        public uint BurnTime
        {
            get { return burnTime; }
            set { burnTime = value; }
        }


        /// <summary>Current message type (burn or ordinary).</summary>
        public MessageType MessageType
        {
            get { return msgType; }
            set { msgType = value; }
        }
    }


    /// <summary>Class representing a incoming message.</summary>
    public class MessageIn
    {
        private UserData sender;
        private string message;
        private long timestamp;
        private MessageBurnMode burnMode = MessageBurnMode.None;
        private uint burnTime = 0;
        /// <summary>
        /// Incoming messages default to V2 rather than CurrentVersion, so senders that omit a
        /// version are treated as V2.
        /// </summary>
        private MessageVersion version = MessageVersion.V2;
        private MessageType msgType = MessageType.Ordinary;

        /// <summary>Constructor.</summary>
        public MessageIn() {}


        /// <summary>Associated sender user data.</summary>
        public UserData Sender
        {
            get { return sender; }
            set { sender = value; }
        }


        /// <summary>Ciphered message received.</summary>
        public string Message
        {
            get { return message; }
            set { message = value; }
        }


        /// <summary>Provided message timestamp.</summary>
        public long Timestamp
        {
            get { return timestamp; }
            set { timestamp = value; }
        }


        /// <summary>Current message burn mode.</summary>
        public MessageBurnMode BurnMode
        {
            get { return burnMode; }
            set { burnMode = value; }
        }

        /// <summary>Current message burn timeout.</summary>
        public uint BurnTime
        {
            get { return burnTime; }
            set { burnTime = value; }
        }


        /// <summary>Current message version.</summary>
        public MessageVersion Version
        {
            get { return version; }
            set { version = value; }
        }


        /// <summary>Current message type (burn or ordinary).</summary>
        public MessageType MessageType
        {
            get { return msgType; }
            set { msgType = value; }
        }
    }


    /// <summary>Class representing a outgoing message corresponding to an outgoing file attachment.</summary>
    public class FileReadyMessageOut
    {
        /// <summary>
        /// MessageUID identifies the message; UploadID identifies the uploaded file, and both are
        /// kept separately.
        /// </summary>
        private string uid;
        private string uploadID;
        private UserData user;
        /// <summary>
        /// Named GetURI here while the room counterpart exposes the same value as URI.
        /// </summary>
        private string getURI;
        private string mimeType;
        private MessageBurnMode burnMode = MessageBurnMode.None;
        private uint burnTime = 0;
        private MessageType msgType = MessageType.Ordinary;
        private string cipheredData;

        /// <summary>Constructor.</summary>
        public FileReadyMessageOut() {}

        /// <summary>MessageUID string.</summary>
        public string MessageUID
        {
            get { return uid; }
            set { uid = value; }
        }


        /// <summary>UploadID string.</summary>
        public string UploadID
        {
            get { return uploadID; }
            set { uploadID = value; }
        }


        /// <summary>Recipient user.</summary>
        public UserData Recipient
        {
            get { return user; }
            set { user = value; }
        }


        /// <summary>File download URI.</summary>
        public string GetURI
        {
            get { return getURI; }
            set { getURI = value; }
        }


        /// <summary>File MIME type.</summary>
        public string MimeType
        {
            get { return mimeType; }
            set { mimeType = value; }
        }


        /// <summary>Current message burn mode.</summary>
        public MessageBurnMode BurnMode
        {
            get { return burnMode; }
            set { burnMode = value; }
        }

        /// <summary>Current message burn timeout.</summary>
        public uint BurnTime
        {
            get { return burnTime; }
            set { burnTime = value; }
        }


        /// <summary>Current message type (burn or ordinary).</summary>
        public MessageType MessageType
        {
            get { return msgType; }
            set { msgType = value; }
        }


        /// <summary>Base64-encoded ciphered message to be sent.</summary>
        public string Message
        {
            get { return cipheredData; }
            set { cipheredData = value; }
        }
    }


    /// <summary>Class representing a incoming message corresponding to an incoming file attachment.</summary>
    public class FileReadyMessageIn
    {
        private UserData sender;
        private string fileUri;
        private string mimeType;
        private string filename;
        private long timestamp;
        /// <summary>
        /// A struct field: reading CryptoDetails returns a copy, so setting Tek on the returned
        /// value does not update this object.
        /// </summary>
        private CryptoData cryptoDetails;
        private MessageBurnMode burnMode = MessageBurnMode.None;
        private uint burnTime = 0;
        /// <summary>
        /// Defaults to V2, matching MessageIn.
        /// </summary>
        private MessageVersion version = MessageVersion.V2;
        private MessageType msgType = MessageType.Ordinary;
        private string cipheredData;

        /// <summary>Constructor.</summary>
        public FileReadyMessageIn() {}

        /// <summary>Associated sender user data.</summary>
        public UserData Sender
        {
            get { return sender; }
            set { sender = value; }
        }


        /// <summary>File URI.</summary>
        public string URI
        {
            get { return fileUri; }
            set { fileUri = value; }
        }


        /// <summary>File MIME type.</summary>
        public string MimeType
        {
            get { return mimeType; }
            set { mimeType = value; }
        }


        /// <summary>File name.</summary>
        public string FileName
        {
            get { return filename; }
            set { filename = value; }
        }


        /// <summary>Provided message timestamp.</summary>
        public long Timestamp
        {
            get { return timestamp; }
            set { timestamp = value; }
        }


        /// <summary>Provided file crypto details used for encryption.</summary>
        public CryptoData CryptoDetails
        {
            get { return cryptoDetails; }
            set { cryptoDetails = value; }
        }


        /// <summary>Current message burn mode.</summary>
        public MessageBurnMode BurnMode
        {
            get { return burnMode; }
            set { burnMode = value; }
        }

        /// <summary>Current message burn timeout.</summary>
        public uint BurnTime
        {
            get { return burnTime; }
            set { burnTime = value; }
        }


        /// <summary>Current message version.</summary>
        public MessageVersion Version
        {
            get { return version; }
            set { version = value; }
        }


        /// <summary>Current message type (burn or ordinary).</summary>
        public MessageType MessageType
        {
            get { return msgType; }
            set { msgType = value; }
        }


        /// <summary>Base64-encoded ciphered message received.</summary>
        public string Message
        {
            get { return cipheredData; }
            set { cipheredData = value; }
        }
    }


    /// <summary>Class representing a outgoing message to chat rooms.</summary>
    public class RoomMessageOut
    {
        private string roomName;
        private string uid;
        private string message;
        private MessageBurnMode burnMode = MessageBurnMode.None;
        private uint burnTime = 0;
        private MessageType msgType = MessageType.Ordinary;

        /// <summary>Constructor.</summary>
        public RoomMessageOut() {}


        /// <summary>Chat room name.</summary>
        public string RoomName
        {
            get { return roomName; }
            set { roomName = value; }
        }


        /// <summary>MessageUID string.</summary>
        public string MessageUID
        {
            get { return uid; }
            set { uid = value; }
        }


        /// <summary>Current message to be sent.</summary>
        public string Message
        {
            get { return message; }
            set { message = value; }
        }


        /// <summary>Current message burn mode.</summary>
        public MessageBurnMode BurnMode
        {
            get { return burnMode; }
            set { burnMode = value; }
        }

        /// <summary>Current message burn timeout.</summary>
        public uint BurnTime
        {
            get { return burnTime; }
            set { burnTime = value; }
        }


        /// <summary>Current message type (burn or ordinary).</summary>
        public MessageType MessageType
        {
            get { return msgType; }
            set { msgType = value; }
        }
    }


    /// <summary>Class representing a incoming message from chat rooms.</summary>
    public class RoomMessageIn
    {
        private string roomName;
        private UserData sender;
        /// <summary>
        /// Exposed as MessageUID; holds the identifier given by the original sender.
        /// </summary>
        private string uid;
        private long timestamp;
        private MessageBurnMode burnMode = MessageBurnMode.None;
        private uint burnTime = 0;
        private MessageType msgType = MessageType.Ordinary;

        /// <summary>Constructor.</summary>
        public RoomMessageIn() {}


        /// <summary>Chat room name.</summary>
        public string RoomName
        {
            get { return roomName; }
            set { roomName = value; }
        }


        /// <summary>Associated sender user data.</summary>
        public UserData Sender
        {
            get { return sender; }
            set { sender = value; }
        }


        /// <summary>Initial sender UID.</summary>
        public string MessageUID
        {
            get { return uid; }
            set { uid = value; }
        }


        /// <summary>Provided message timestamp.</summary>
        public long Timestamp
        {
            get { return timestamp; }
            set { timestamp = value; }
        }


        /// <summary>Current message burn mode.</summary>
        public MessageBurnMode BurnMode
        {
            get { return burnMode; }
            set { burnMode = value; }
        }

        /// <summary>Current message burn timeout.</summary>
        public uint BurnTime
        {
            get { return burnTime; }
            set { burnTime = value; }
        }


        /// <summary>Current message type (burn or ordinary).</summary>
        public MessageType MessageType
        {
            get { return msgType; }
            set { msgType = value; }
        }
    }


    /// <summary>Class representing an incoming file attachment in chat rooms.</summary>
    public class RoomFileReadyMessageIn
    {
        private string roomName;
        private UserData sender;
        private string uid;
        private string fileUri;
        private string mimeType;
        private string filename;
        private long timestamp;
        /// <summary>
        /// Same struct-copy rule as FileReadyMessageIn.CryptoDetails.
        /// </summary>
        private CryptoData cryptoDetails;
        private MessageBurnMode burnMode = MessageBurnMode.None;
        private uint burnTime = 0;
        private MessageType msgType = MessageType.Ordinary;

        /// <summary>Constructor.</summary>
        public RoomFileReadyMessageIn() {}


        /// <summary>Chat room name.</summary>
        public string RoomName
        {
            get { return roomName; }
            set { roomName = value; }
        }


        /// <summary>Associated sender user data.</summary>
        public UserData Sender
        {
            get { return sender; }
            set { sender = value; }
        }


        /// <summary>Initial sender UID.</summary>
        public string MessageUID
        {
            get { return uid; }
            set { uid = value; }
        }


        /// <summary>File URI.</summary>
        public string URI
        {
            get { return fileUri; }
            set { fileUri = value; }
        }


        /// <summary>File MIME type.</summary>
        public string MimeType
        {
            get { return mimeType; }
            set { mimeType = value; }
        }


        /// <summary>File name.</summary>
        public string FileName
        {
            get { return filename; }
            set { filename = value; }
        }


        /// <summary>Provided message timestamp.</summary>
        public long Timestamp
        {
            get { return timestamp; }
            set { timestamp = value; }
        }


        /// <summary>Provided file crypto details used for encryption.</summary>
        public CryptoData CryptoDetails
        {
            get { return cryptoDetails; }
            set { cryptoDetails = value; }
        }


        /// <summary>Current message burn mode.</summary>
        public MessageBurnMode BurnMode
        {
            get { return burnMode; }
            set { burnMode = value; }
        }

        /// <summary>Current message burn timeout.</summary>
        public uint BurnTime
        {
            get { return burnTime; }
            set { burnTime = value; }
        }


        /// <summary>Current message type (burn or ordinary).</summary>
        public MessageType MessageType
        {
            get { return msgType; }
            set { msgType = value; }
        }
    }


    /// <summary>Class representing an outgoing file attachment in chat rooms.</summary>
    public class RoomFileReadyMessageOut
    {
        private string roomName;
        private string uploadID;
        private string getURI;
        private string mimeType;
        private MessageBurnMode burnMode = MessageBurnMode.None;
        private uint burnTime = 0;
        private MessageType msgType = MessageType.Ordinary;
        /// <summary>
        /// Base64 ciphertext accompanying the file announcement.
        /// </summary>
        private string cipheredData;

        /// <summary>Constructor.</summary>
        public RoomFileReadyMessageOut() {}

        /// <summary>Chat room name.</summary>
        public string RoomName
        {
            get { return roomName; }
            set { roomName = value; }
        }


        /// <summary>UploadID identifier.</summary>
        public string UploadID
        {
            get { return uploadID; }
            set { uploadID = value; }
        }


        /// <summary>File download URI.</summary>
        public string URI
        {
            get { return getURI; }
            set { getURI = value; }
        }


        /// <summary>File MIME type.</summary>
        public string MimeType
        {
            get { return mimeType; }
            set { mimeType = value; }
        }


        /// <summary>Current message burn mode.</summary>
        public MessageBurnMode BurnMode
        {
            get { return burnMode; }
            set { burnMode = value; }
        }

        /// <summary>Current message burn timeout.</summary>
        public uint BurnTime
        {
            get { return burnTime; }
            set { burnTime = value; }
        }


        /// <summary>Current message type (burn or ordinary).</summary>
        public MessageType MessageType
        {
            get { return msgType; }
            set { msgType = value; }
        }


        /// <summary>Base64-encoded ciphered message to be sent.</summary>
        public string Message
        {
            get { return cipheredData; }
            set { cipheredData = value; }
        }
    }


    /// <summary>Class representing file attachment errors.</summary>
    public class FileReadyDetails
    {
        /// <summary>Constructor.</summary>
        public FileReadyDetails() {}

        /// <summary>File download URI.</summary>
        public string Uri { get; set; }


        /// <summary>MessageUID identifier.</summary>
        public string Uid { get; set; }


        /// <summary>Chat room name.</summary>
        public string Room { get; set; }


        /// <summary>Description of the error that occurred during message delivery (if any).</summary>
        public string ErrorText { get; set; }


        /// <summary>Error code of the message delivery failure (if any).</summary>
        public int ErrorCode;
    }


    /// <summary>Class representing the error result code and description of a failed file attachment delivery.</summary>
    public class DownloadRequestResult
    {
        /// <summary>Failed message identifier.</summary>
        public string Uid { get; set; }


        /// <summary>Chat room name.</summary>
        public string Room { get; set; }


        /// <summary>Result cod of the failed file delivery.</summary>
        public DownloadResultCode ResultCode;


        /// <summary>Description of the failed message delivery (if any).</summary>
        public string ErrorDescription { get; set; }
    }
}
