/*
 * Declares the callback signatures the core's events use: registration, call progress and video,
 * XMPP connection, messages and file transfer, chat rooms, and contacts. Every Boolean parameter
 * carries MarshalAs(UnmanagedType.U1). When one of these delegates is marshalled to or from native
 * code, that flag therefore crosses as a single byte, 0 or 1, rather than the default four-byte
 * Win32 BOOL. Call events identify a call by an int callId, while message and file events use a
 * string id.
 */
using System.Runtime.InteropServices;

namespace Valroto.Core
{
	// The event delegates of CoreHandlerWrapper. Each takes the parameters of the matching Raise method.
	public delegate void OnRegistrationStateDelegate(int reason, [MarshalAs(UnmanagedType.U1)] System.Boolean unregistering, ValrotoServerFeatures serverFeatures);

	/// <summary>
	/// reasonText travels beside the numeric reason, so a handler gets both the code and its text
	/// in one call.
	/// </summary>
	public delegate void OnCallTerminatedDelegate(int reason, int callId, System.String reasonText);

	/// <summary>
	/// One signature shared by every event whose only payload is a call id. CoreHandlerWrapperTests
	/// raises OnCallRinging and OnCallAccepted through it, and a handler added to one event is not
	/// called when the other is raised.
	/// </summary>
	public delegate void OnCallWithIDDelegate(int callId);

	public delegate void OnCallIncomingDelegate(UserData caller, int callId, [MarshalAs(UnmanagedType.U1)] System.Boolean hasVideo);

	/// <summary>
	/// For events with no payload at all; handlers get only the fact that the event happened.
	/// </summary>
	public delegate void SimpleDelegate();

	public delegate void OnHoldDelegate(int callId, [MarshalAs(UnmanagedType.U1)] System.Boolean remote);

	/// <summary>
	/// Reports both video directions with the frame rotation and camera in one call, so a handler
	/// can set up local and remote views together.
	/// </summary>
	public delegate void OnActiveDelegate(int callId, [MarshalAs(UnmanagedType.U1)] System.Boolean hasLocalVideo, [MarshalAs(UnmanagedType.U1)] System.Boolean hasRemoteVideo, VideoRotationAngle rotation, DeviceCameraType cameraType);

	public delegate void OnRemoteVideoReceivedDelegate(int callId, int width, int height);

	public delegate void OnRotationReceivedDelegate(int callId, VideoRotationAngle rotation, DeviceCameraType cameraType);

	public delegate void OnConnectionStatusDelegate(XmppConnectionStatus connectionStatus);

	public delegate void OnIncomingMessageDelegate(System.String id, MessageIn message);

	public delegate void OnIncomingFileDelegate(System.String id, FileReadyMessageIn message);

	public delegate void OnFileDownloadReadyDelegate(FileReadyDetails details);

	public delegate void OnFileDownloadRequestDelegate(DownloadRequestResult result);

	/// <summary>
	/// recipient and messageStatus arrive beside the string id, so one delegate can report a status
	/// for any one recipient of the message with that id.
	/// </summary>
	public delegate void OnMessageReceivedDelegate(System.String id, UserData recipient, MessageStatus messageStatus);

	public delegate void OnMessageErrorDelegate(System.String id, [MarshalAs(UnmanagedType.U1)] System.Boolean recoverable);

	public delegate void OnFileUploadErrorDelegate(System.String id, FileTransferError error, System.String errorStr);

	public delegate void OnFileUploadEncryptedDelegate(System.String id, System.String encryptedFilename, System.String getUri, CryptoData cryptoDetails);

	/// <summary>
	/// Nothing here requires done to be at most total, or total to be above zero, so a handler that
	/// computes a fraction such as done / total must guard against total being 0.
	/// </summary>
	public delegate void OnFileOperationProgressDelegate(System.String id, int done, int total);

	public delegate void OnFileUploadFinishedDelegate(System.String id, [MarshalAs(UnmanagedType.U1)] System.Boolean success, System.String getUri, System.String outputFileName, System.String mimeType);

	public delegate void OnFileDownloadFinishedDelegate(System.String id, [MarshalAs(UnmanagedType.U1)] System.Boolean success);

	/// <summary>
	/// The three-argument state event carries a chat activity (MessageActivityState). The next
	/// delegate carries a message uid and a MessageStateEx delivery result, and the tests show that
	/// a four-argument raise reaches only OnMessageStateEx.
	/// </summary>
	public delegate void OnMessageStateDelegate(UserData recipient, MessageActivityState state, System.String timestamp);

	public delegate void OnMessageStateExDelegate(UserData user, System.String messageUid, MessageStateEx state, System.String delayedTimestamp);

	public delegate void OnMissedCallDelegate(UserData user, System.String callID, System.String delayedTimestamp);

	public delegate void OnRoomErrorDelegate(System.String roomName, RoomError error);

	public delegate void OnRoomComposingStateDelegate(System.String roomName, UserData user, MessageActivityState state);

	public delegate void OnRoomCreatedDelegate(System.String roomName);

	public delegate void OnRoomMembershipDelegate(System.String roomName, UserData user, System.String timestamp);

	/// <summary>
	/// Participants arrive as a managed List of RoomParticipant objects, while room owners further
	/// down arrive as plain strings.
	/// </summary>
	public delegate void OnRoomParticipantsDelegate(System.String roomName, System.Collections.Generic.List<RoomParticipant> users);

	public delegate void OnRoomMessageReceivedDelegate(RoomMessageIn message);

	public delegate void OnRoomIncomingFileDelegate(RoomFileReadyMessageIn message);

	public delegate void OnRoomFileSentDelegate(System.String roomName, System.String msgUid);

	public delegate void OnRoomMessageStateDelegate(UserData user, System.String messageUid, RoomMessageState state, System.String delayedTimestamp);

	public delegate void OnRoomSubjectChangedDelegate(System.String roomName, System.String subject, System.String timestamp);

	public delegate void OnRoomDestroyedDelegate(System.String roomName, System.String timestamp);

	public delegate void OnUpdateRoomOwnersDelegate(System.String roomName, System.Collections.Generic.List<System.String> users);

	/// <summary>
	/// The revoke delegate below takes the same grantor, grantee and timestamp, but a separate type
	/// keeps the two events apart.
	/// </summary>
	public delegate void OnRoomOwnershipGrantedDelegate(System.String roomName, UserData grantor, UserData grantee, System.String timestamp);

	public delegate void OnRoomOwnershipRevokedDelegate(System.String roomName, UserData grantor, UserData grantee, System.String timestamp);

	public delegate void OnRoomParticipantRemovedDelegate(System.String roomName, UserData user);

	public delegate void OnContactDelegate(UserData user);

	public delegate void OnContactPresenceDelegate(UserData user, [MarshalAs(UnmanagedType.U1)] System.Boolean online);

	public delegate void OnContactListDelegate(System.Collections.Generic.List<XmppContact> list);

	public delegate void OnContactLastSeenDelegate(UserData user, int secs);
}
