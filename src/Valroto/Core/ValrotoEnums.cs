namespace Valroto.Core
{
    /// <summary>Chat state of a conversation partner.</summary>
    public enum MessageActivityState
    {
        Unknown,
        Active,
        Gone,
        Composing,
        Paused
    }

    /// <summary>Delivery result of an outgoing message.</summary>
    public enum MessageStateEx
    {
        Unknown,
        Displayed,
        TransientFailure,
        GenericFailure
    }

    /// <summary>Result code of a file download request.</summary>
    public enum DownloadResultCode
    {
        Undefined,
        Ok,
        GenericError,
        BadRequest,
        UnexpectedRequest,
        UnavailableService
    }

    /// <summary>How an expiring message starts its burn timeout.</summary>
    public enum MessageBurnMode
    {
        None,
        OnReadTime,
        OnSenderTime
    }

    /// <summary>Message protocol version.</summary>
    public enum MessageVersion
    {
        V2,
        V4
    }

    /// <summary>Message delivery state.</summary>
    public enum MessageState
    {
        Undefined,
        Received,
        Sent,
        Draft,
        Failed,
        Sending,
        Acknowledged,
        Delayed
    }

    /// <summary>Transfer state of a message attachment.</summary>
    public enum MediaState
    {
        Undefined,
        Uploading,
        UploadFailed,
        Downloading,
        DownloadFailed
    }

    /// <summary>Message type (burn or ordinary).</summary>
    public enum MessageType
    {
        Undefined,
        Ordinary,
        Burn
    }

    /// <summary>Result code of a command issued to Valroto proprietary protocol.</summary>
    public enum CmdResultCode
    {
        Unknown
    }

    /// <summary>Call type (audio or video).</summary>
    public enum CallType
    {
        Audio,
        Video
    }

    /// <summary>Call direction (incoming or outgoing).</summary>
    public enum CallDirection
    {
        Incoming,
        Outgoing
    }

    /// <summary>Call status.</summary>
    public enum CallStatus
    {
    }

    /// <summary>Features advertised by the server on registration.</summary>
    public enum ValrotoServerFeatures
    {
    }

    /// <summary>Rotation of a video frame.</summary>
    public enum VideoRotationAngle
    {
    }

    /// <summary>Camera of the device.</summary>
    public enum DeviceCameraType
    {
    }

    /// <summary>XMPP connection status.</summary>
    public enum XmppConnectionStatus
    {
    }

    /// <summary>Error of a file transfer.</summary>
    public enum FileTransferError
    {
    }

    /// <summary>Status of an outgoing message.</summary>
    public enum MessageStatus
    {
    }

    /// <summary>Error of a chat room operation.</summary>
    public enum RoomError
    {
    }

    /// <summary>Delivery state of a chat room message.</summary>
    public enum RoomMessageState
    {
    }
}
