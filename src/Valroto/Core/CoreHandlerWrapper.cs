/*
 * Publishes the notifications of a communications core, covering registration, calls, video,
 * messages, file transfer, rooms and contacts, as .NET events. Each event has its own private
 * multicast delegate field and public add and remove accessors that update that field under a lock
 * on this instance. Each event also has two firing methods: a protected raise_ method for derived
 * classes and an internal Raise method for the rest of the assembly. Both copy the field and
 * invoke every subscriber in turn. The instance holds a raw WinCoreHandler pointer, which
 * GetWrappedPointer hands out as a CoreHandler pointer, and Dispose ends in a call to
 * ReleaseNativeHandler.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Valroto;
using Valroto.Core;

namespace Valroto.Core
 {
	public partial class CoreHandlerWrapper : IDisposable
	{
		/// <summary>
		/// Creates the wrapper with no native handler attached; the unsafe modifier is needed
		/// because the body writes a pointer field. Until coreHandler is assigned,
		/// GetWrappedPointer returns null and every event simply has no subscribers.
		/// </summary>
		unsafe public CoreHandlerWrapper()
		{
			// Pointer fields already start as null, so this assignment makes the detached state
			// explicit; any caller of GetWrappedPointer must be ready for a null result while the
			// wrapper is in this state.
			this.coreHandler = null;
		}

		/// <summary>
		/// Raised when the XMPP server registration state changes e.g. due to login or logout
		/// </summary>
		public event OnRegistrationStateDelegate OnRegistrationState {
			// Synchronized makes the accessor lock this instance for its whole body. Every other
			// add and remove accessor here takes the same lock, so two threads subscribing at once
			// cannot both read the old list and lose one of the additions.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				// Delegate.Combine returns a new invocation list and leaves the old one untouched.
				// With the field null, adding A stores A itself; adding B then stores the list [A,
				// B]; adding A again gives [A, B, A], so A runs twice per raise. Combining with a
				// null value returns the field unchanged.
				this.m_OnRegistrationState = (OnRegistrationStateDelegate)global::System.Delegate.Combine(this.m_OnRegistrationState, value);
				// Keeps this wrapper reachable until the field write is done, so the garbage
				// collector cannot treat the object as dead partway through the accessor; every
				// add and remove accessor in this class ends the same way.
				global::System.GC.KeepAlive(this);
			}

			// Removal takes the same instance lock as the add accessors, so a subscribe and an
			// unsubscribe on one event cannot interleave their read and write of the field.
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				// Delegate.Remove drops the last matching entry and returns a new list. From [A,
				// B, A], removing A leaves [A, B]; removing B then leaves A alone; removing A once
				// more yields null, which the raise methods treat as having no subscribers.
				this.m_OnRegistrationState = (OnRegistrationStateDelegate)global::System.Delegate.Remove(this.m_OnRegistrationState, value);
				global::System.GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Fires OnRegistrationState for code deriving from this class and behaves the same as the
		/// internal RaiseOnRegistrationState. SpecialName flags the method in metadata, and the
		/// raise_ prefix follows the naming pattern of an event's raise method.
		/// </summary>
		[SpecialName]
		protected void raise_OnRegistrationState(int reason, [MarshalAs(UnmanagedType.U1)] System.Boolean unregistering, ValrotoServerFeatures serverFeatures)
		{
			// Reading the field once into a local means the null check and the call use the same
			// list. An unsubscribe on another thread that sets the field to null in between cannot
			// cause a NullReferenceException, though the removed handler may still receive this
			// one call.
			OnRegistrationStateDelegate handler = m_OnRegistrationState;
			if (handler != null) {
				// Handlers run synchronously on the calling thread in subscription order. If one
				// throws, the handlers after it are skipped and the exception reaches whoever
				// called this raise method.
				handler(reason, unregistering, serverFeatures);
			}
		}

		/// <summary>
		/// Raised when a call has ended
		/// </summary>
		public event OnCallTerminatedDelegate OnCallTerminated {
			// Because all accessors lock the same instance, subscribing here waits while any other
			// event of this wrapper is being changed. It also waits while outside code holds a
			// lock on the wrapper object itself.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnCallTerminated = (OnCallTerminatedDelegate)global::System.Delegate.Combine(this.m_OnCallTerminated, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				// Removing a handler that was never added, or passing null, leaves the field as it
				// was and throws nothing, so unsubscribing twice is harmless.
				this.m_OnCallTerminated = (OnCallTerminatedDelegate)global::System.Delegate.Remove(this.m_OnCallTerminated, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnCallTerminated(int reason, int callId, System.String reasonText)
		{
			// The raise path takes no lock, so it can run while a subscriber is being added or
			// removed. It sees either the list from before the change or the one after it, never a
			// partly built one, because the field is swapped as a whole.
			OnCallTerminatedDelegate handler = m_OnCallTerminated;
			if (handler != null) {
				// The reason code, call identifier and text go to each handler exactly as
				// received; nothing here checks or translates them.
				handler(reason, callId, reasonText);
			}
		}

		/// <summary>
		/// Raised when a call is ringing
		/// </summary>
		public event OnCallWithIDDelegate OnCallRinging {
			// OnCallRinging shares the OnCallWithIDDelegate type with OnCallAccepted,
			// OnFrameGrabberStarted and OnFrameGrabberStopped. Each of these has its own field, so
			// a handler added here is called only when ringing is raised.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnCallRinging = (OnCallWithIDDelegate)global::System.Delegate.Combine(this.m_OnCallRinging, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnCallRinging = (OnCallWithIDDelegate)global::System.Delegate.Remove(this.m_OnCallRinging, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnCallRinging(int id)
		{
			// Same body as RaiseOnCallRinging; only the access differs, protected here and
			// internal there, so both paths reach the same subscribers in the same order.
			OnCallWithIDDelegate handler = m_OnCallRinging;
			if (handler != null) {
				handler(id);
			}
		}

		/// <summary>
		/// Raised when an outgoing call has been accepted
		/// </summary>
		public event OnCallWithIDDelegate OnCallAccepted {
			// Each accessor pair replaces the whole field rather than editing a list in place,
			// which is why the raise methods can read it without taking the lock.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnCallAccepted = (OnCallWithIDDelegate)global::System.Delegate.Combine(this.m_OnCallAccepted, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnCallAccepted = (OnCallWithIDDelegate)global::System.Delegate.Remove(this.m_OnCallAccepted, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnCallAccepted(int id)
		{
			// With no subscribers, raising OnCallAccepted does nothing, so an accepted call that
			// nobody listens for passes through this layer without any trace.
			OnCallWithIDDelegate handler = m_OnCallAccepted;
			if (handler != null) {
				handler(id);
			}
		}

		/// <summary>
		/// Raised when an incoming call arrives.  If this is the only active call the accept or reject methods of the CallManager <br />
		/// should be called once the call has either been accepted or rejected to either answer or terminate the call.  Once the <br />
		/// AnswerCall method has been called on the CallManager on accepting the call, the media session will commence and audio/video <br />
		/// frame buffers passed by the native side to the corresponding callback.
		/// </summary>
		public event OnCallIncomingDelegate OnCallIncoming {
			// Storing a handler here does not by itself accept or reject a call; the handler has
			// to drive that through CallManager.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnCallIncoming = (OnCallIncomingDelegate)global::System.Delegate.Combine(this.m_OnCallIncoming, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnCallIncoming = (OnCallIncomingDelegate)global::System.Delegate.Remove(this.m_OnCallIncoming, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnCallIncoming(UserData caller, int callId, [MarshalAs(UnmanagedType.U1)] System.Boolean hasVideo)
		{
			// Every handler receives the same caller, call id and video flag. The U1 attribute on
			// the bool means that, wherever this signature is marshaled, the flag is a one-byte
			// value rather than the four-byte Windows BOOL default.
			OnCallIncomingDelegate handler = m_OnCallIncoming;
			if (handler != null) {
				handler(caller, callId, hasVideo);
			}
		}

		/// <summary>
		/// Raised when an incoming call arrives, before RaiseOnCallIncoming() is called, to allow any preprocessing such as adding a call <br />
		/// to a holding queue
		/// </summary>
		public event SimpleDelegate OnIncomingCallPreprocessing {
			// SimpleDelegate carries no arguments. OnIncomingCallPreprocessing,
			// OnIncomingMessagePreprocessing and OnIPChange all use it through separate fields, so
			// the three notifications never cross.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnIncomingCallPreprocessing = (SimpleDelegate)global::System.Delegate.Combine(this.m_OnIncomingCallPreprocessing, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnIncomingCallPreprocessing = (SimpleDelegate)global::System.Delegate.Remove(this.m_OnIncomingCallPreprocessing, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnIncomingCallPreprocessing()
		{
			// Nothing in this class ties this event to OnCallIncoming, because raising it fires
			// only its own list. Preprocessing runs before the incoming-call event only if the
			// caller raises the two in that order.
			SimpleDelegate handler = m_OnIncomingCallPreprocessing;
			if (handler != null) {
				// Any value a handler returns is discarded, so handlers cannot hold back the
				// incoming-call notification through this call.
				handler();
			}
		}

		/// <summary>
		/// Raised when the local or remote party puts the call on hold or takes it off hold
		/// </summary>
		public event OnHoldDelegate OnHold {
			// Adding the same handler to OnHold twice makes it run twice per hold change, once for
			// each entry in the list.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnHold = (OnHoldDelegate)global::System.Delegate.Combine(this.m_OnHold, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnHold = (OnHoldDelegate)global::System.Delegate.Remove(this.m_OnHold, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnHold(int callId, [MarshalAs(UnmanagedType.U1)] System.Boolean remote)
		{
			// The call identifier and the remote flag, which tells handlers which side changed the
			// hold state, are forwarded as received.
			OnHoldDelegate handler = m_OnHold;
			if (handler != null) {
				handler(callId, remote);
			}
		}

		/// <summary>
		/// Raised when an outgoing call is accepted or an incoming call is answered
		/// </summary>
		public event OnActiveDelegate OnCallActive {
			// OnCallActive is the only event here that uses OnActiveDelegate, so its handlers have
			// a different signature from the simpler call-id notifications.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnCallActive = (OnActiveDelegate)global::System.Delegate.Combine(this.m_OnCallActive, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnCallActive = (OnActiveDelegate)global::System.Delegate.Remove(this.m_OnCallActive, value);
				global::System.GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Forwards the five call-start values in declared order: call identifier, local video
		/// flag, remote video flag, rotation, camera type. Handlers must match that order, because
		/// two adjacent bools would still compile if swapped.
		/// </summary>
		[SpecialName]
		protected void raise_OnCallActive(int callId, [MarshalAs(UnmanagedType.U1)] System.Boolean hasLocalVideo, [MarshalAs(UnmanagedType.U1)] System.Boolean hasRemoteVideo, VideoRotationAngle rotation, DeviceCameraType cameraType)
		{
			OnActiveDelegate handler = m_OnCallActive;
			if (handler != null) {
				handler(callId, hasLocalVideo, hasRemoteVideo, rotation, cameraType);
			}
		}

		/// <summary>
		/// Raised each time the frame dimensions of remote video frames change
		/// </summary>
		public event OnRemoteVideoReceivedDelegate OnRemoteVideoReceived {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnRemoteVideoReceived = (OnRemoteVideoReceivedDelegate)global::System.Delegate.Combine(this.m_OnRemoteVideoReceived, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnRemoteVideoReceived = (OnRemoteVideoReceivedDelegate)global::System.Delegate.Remove(this.m_OnRemoteVideoReceived, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnRemoteVideoReceived(int callId, int width, int height)
		{
			// Width and height go out unchecked, so zero or negative sizes reach handlers as
			// given. A handler that sizes a buffer from them, for example 640 by 480 giving 307200
			// pixels, should validate them first.
			OnRemoteVideoReceivedDelegate handler = m_OnRemoteVideoReceived;
			if (handler != null) {
				handler(callId, width, height);
			}
		}

		/// <summary>
		/// Raised when a remote party is sending (or resends) video orientation metadata so that the viewing party can orient the view if desired
		/// </summary>
		public event OnRotationReceivedDelegate OnRotationReceived {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnRotationReceived = (OnRotationReceivedDelegate)global::System.Delegate.Combine(this.m_OnRotationReceived, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnRotationReceived = (OnRotationReceivedDelegate)global::System.Delegate.Remove(this.m_OnRotationReceived, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnRotationReceived(int callId, VideoRotationAngle rotation, DeviceCameraType cameraType)
		{
			// Rotation and camera type use the same enum types that OnCallActive delivers at call
			// start, so one handler can keep a single orientation state and update it from both
			// events.
			OnRotationReceivedDelegate handler = m_OnRotationReceived;
			if (handler != null) {
				handler(callId, rotation, cameraType);
			}
		}

		/// <summary>
		/// Raised when the frame grabber has started running, so that the native side can be notified if needed
		/// </summary>
		public event OnCallWithIDDelegate OnFrameGrabberStarted {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnFrameGrabberStarted = (OnCallWithIDDelegate)global::System.Delegate.Combine(this.m_OnFrameGrabberStarted, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnFrameGrabberStarted = (OnCallWithIDDelegate)global::System.Delegate.Remove(this.m_OnFrameGrabberStarted, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnFrameGrabberStarted(int callId)
		{
			// Fires OnFrameGrabberStarted with only the call identifier; the grabber's own state
			// is neither read nor changed here.
			OnCallWithIDDelegate handler = m_OnFrameGrabberStarted;
			if (handler != null) {
				handler(callId);
			}
		}

		/// <summary>
		/// Raised when the frame grabber has stopped
		/// </summary>
		public event OnCallWithIDDelegate OnFrameGrabberStopped {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnFrameGrabberStopped = (OnCallWithIDDelegate)global::System.Delegate.Combine(this.m_OnFrameGrabberStopped, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnFrameGrabberStopped = (OnCallWithIDDelegate)global::System.Delegate.Remove(this.m_OnFrameGrabberStopped, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnFrameGrabberStopped(int callId)
		{
			OnCallWithIDDelegate handler = m_OnFrameGrabberStopped;
			if (handler != null) {
				handler(callId);
			}
		}

		/// <summary>
		/// Raised when the IP changes so the native side can be notified
		/// </summary>
		public event SimpleDelegate OnIPChange {
			// OnIPChange handlers receive no arguments, so any detail about the change has to be
			// obtained outside this event.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnIPChange = (SimpleDelegate)global::System.Delegate.Combine(this.m_OnIPChange, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnIPChange = (SimpleDelegate)global::System.Delegate.Remove(this.m_OnIPChange, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnIPChange()
		{
			SimpleDelegate handler = m_OnIPChange;
			if (handler != null) {
				handler();
			}
		}

		/// <summary>
		/// Raised on changes in BOSH connection status
		/// </summary>
		public event OnConnectionStatusDelegate OnConnectionStatus {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnConnectionStatus = (OnConnectionStatusDelegate)global::System.Delegate.Combine(this.m_OnConnectionStatus, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnConnectionStatus = (OnConnectionStatusDelegate)global::System.Delegate.Remove(this.m_OnConnectionStatus, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnConnectionStatus(XmppConnectionStatus connectionStatus)
		{
			// The XmppConnectionStatus value is passed on as is. Handlers see every status the
			// caller reports, including repeats, because nothing here remembers the last value.
			OnConnectionStatusDelegate handler = m_OnConnectionStatus;
			if (handler != null) {
				handler(connectionStatus);
			}
		}

		/// <summary>
		/// Raised on an incoming message before processing, to allow any preprocessing such as adding a message <br />
		/// to an outstanding queue, or blocking a download if called over cell network and wifi is preferred.
		/// </summary>
		public event SimpleDelegate OnIncomingMessagePreprocessing {
			// This event is subscribed separately from OnIncomingMessage. As with the call
			// variant, which of the two fires first depends solely on the order in which the
			// caller invokes the raise methods.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnIncomingMessagePreprocessing = (SimpleDelegate)global::System.Delegate.Combine(this.m_OnIncomingMessagePreprocessing, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnIncomingMessagePreprocessing = (SimpleDelegate)global::System.Delegate.Remove(this.m_OnIncomingMessagePreprocessing, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnIncomingMessagePreprocessing()
		{
			SimpleDelegate handler = m_OnIncomingMessagePreprocessing;
			if (handler != null) {
				handler();
			}
		}

		/// <summary>
		/// Raised on the arrival of an incoming message
		/// </summary>
		public event OnIncomingMessageDelegate OnIncomingMessage {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnIncomingMessage = (OnIncomingMessageDelegate)global::System.Delegate.Combine(this.m_OnIncomingMessage, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnIncomingMessage = (OnIncomingMessageDelegate)global::System.Delegate.Remove(this.m_OnIncomingMessage, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnIncomingMessage(System.String id, MessageIn message)
		{
			// The message id and MessageIn are delivered as a pair; with no subscriber, the
			// message is dropped at this layer without any record being kept.
			OnIncomingMessageDelegate handler = m_OnIncomingMessage;
			if (handler != null) {
				handler(id, message);
			}
		}

		/// <summary>
		/// Raised on the arrival of an incoming file
		/// </summary>
		public event OnIncomingFileDelegate OnIncomingFile {
			// OnIncomingFile has its own field, separate from OnIncomingMessage, so a handler for
			// text messages is not called for incoming files.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnIncomingFile = (OnIncomingFileDelegate)global::System.Delegate.Combine(this.m_OnIncomingFile, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnIncomingFile = (OnIncomingFileDelegate)global::System.Delegate.Remove(this.m_OnIncomingFile, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnIncomingFile(System.String id, FileReadyMessageIn message)
		{
			OnIncomingFileDelegate handler = m_OnIncomingFile;
			if (handler != null) {
				handler(id, message);
			}
		}

		/// <summary>
		/// Raised when a file can be downloaded, either immediately after an incoming file message is received, or later when the download permission becomes available
		/// </summary>
		public event OnFileDownloadReadyDelegate OnFileDownloadReady {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnFileDownloadReady = (OnFileDownloadReadyDelegate)global::System.Delegate.Combine(this.m_OnFileDownloadReady, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnFileDownloadReady = (OnFileDownloadReadyDelegate)global::System.Delegate.Remove(this.m_OnFileDownloadReady, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnFileDownloadReady(FileReadyDetails details)
		{
			// Only the FileReadyDetails object is passed. Nothing links it to an earlier
			// OnIncomingFile raise, so handlers that need that link must match the details
			// themselves.
			OnFileDownloadReadyDelegate handler = m_OnFileDownloadReady;
			if (handler != null) {
				handler(details);
			}
		}

		/// <summary>
		/// Raised containing data on the outcome of a request to download a file after it has been prepared.
		/// </summary>
		public event OnFileDownloadRequestDelegate OnFileDownloadRequest {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnFileDownloadRequest = (OnFileDownloadRequestDelegate)global::System.Delegate.Combine(this.m_OnFileDownloadRequest, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnFileDownloadRequest = (OnFileDownloadRequestDelegate)global::System.Delegate.Remove(this.m_OnFileDownloadRequest, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnFileDownloadRequest(DownloadRequestResult result)
		{
			// Reports the outcome of a download request through a single DownloadRequestResult
			// argument, forwarded unchanged.
			OnFileDownloadRequestDelegate handler = m_OnFileDownloadRequest;
			if (handler != null) {
				handler(result);
			}
		}

		/// <summary>
		/// Raised when an outgoing message has been sent to the server
		/// </summary>
		public event OnMessageReceivedDelegate OnMessageReceived {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnMessageReceived = (OnMessageReceivedDelegate)global::System.Delegate.Combine(this.m_OnMessageReceived, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnMessageReceived = (OnMessageReceivedDelegate)global::System.Delegate.Remove(this.m_OnMessageReceived, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnMessageReceived(System.String id, UserData recipient, MessageStatus messageStatus)
		{
			// Forwards the message id, recipient and MessageStatus in that order without
			// inspecting the status.
			OnMessageReceivedDelegate handler = m_OnMessageReceived;
			if (handler != null) {
				handler(id, recipient, messageStatus);
			}
		}

		/// <summary>
		/// Raised on an outgoing message error
		/// </summary>
		public event OnMessageErrorDelegate OnMessageError {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnMessageError = (OnMessageErrorDelegate)global::System.Delegate.Combine(this.m_OnMessageError, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnMessageError = (OnMessageErrorDelegate)global::System.Delegate.Remove(this.m_OnMessageError, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnMessageError(System.String id, [MarshalAs(UnmanagedType.U1)] System.Boolean recoverable)
		{
			// The recoverable flag is passed straight through; deciding whether to resend is left
			// entirely to the handlers.
			OnMessageErrorDelegate handler = m_OnMessageError;
			if (handler != null) {
				handler(id, recoverable);
			}
		}

		/// <summary>
		/// Raised if a file upload to the file server encounters an error
		/// </summary>
		public event OnFileUploadErrorDelegate OnFileUploadError {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnFileUploadError = (OnFileUploadErrorDelegate)global::System.Delegate.Combine(this.m_OnFileUploadError, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnFileUploadError = (OnFileUploadErrorDelegate)global::System.Delegate.Remove(this.m_OnFileUploadError, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnFileUploadError(System.String id, FileTransferError error, System.String errorStr)
		{
			// Both the FileTransferError value and the free-form errorStr are forwarded, so
			// handlers can branch on the enum and still log the text.
			OnFileUploadErrorDelegate handler = m_OnFileUploadError;
			if (handler != null) {
				handler(id, error, errorStr);
			}
		}

		/// <summary>
		/// Raised after encrypting the file in preparation for file upload to the file server
		/// </summary>
		public event OnFileUploadEncryptedDelegate OnFileUploadEncrypted {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnFileUploadEncrypted = (OnFileUploadEncryptedDelegate)global::System.Delegate.Combine(this.m_OnFileUploadEncrypted, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnFileUploadEncrypted = (OnFileUploadEncryptedDelegate)global::System.Delegate.Remove(this.m_OnFileUploadEncrypted, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnFileUploadEncrypted(System.String id, System.String encryptedFilename, System.String getUri, CryptoData cryptoDetails)
		{
			// The id, encrypted file name, retrieval URI and CryptoData pass through unchanged.
			// This class keeps no copy of them, so a handler that needs the crypto details later
			// must store them itself.
			OnFileUploadEncryptedDelegate handler = m_OnFileUploadEncrypted;
			if (handler != null) {
				handler(id, encryptedFilename, getUri, cryptoDetails);
			}
		}

		/// <summary>
		/// Raised with information on the progress of a file upload operation
		/// </summary>
		public event OnFileOperationProgressDelegate OnFileUploadProgress {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnFileUploadProgress = (OnFileOperationProgressDelegate)global::System.Delegate.Combine(this.m_OnFileUploadProgress, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnFileUploadProgress = (OnFileOperationProgressDelegate)global::System.Delegate.Remove(this.m_OnFileUploadProgress, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnFileUploadProgress(System.String id, int uploaded, int total)
		{
			// Progress is forwarded as raw counts, not as a percentage. With uploaded 512 and
			// total 2048 a handler computes 25 percent; it must guard against a total of 0, which
			// this method passes along without complaint.
			OnFileOperationProgressDelegate handler = m_OnFileUploadProgress;
			if (handler != null) {
				handler(id, uploaded, total);
			}
		}

		/// <summary>
		/// Raised after a file is successfully uploaded to the file server, or if the operation failed
		/// </summary>
		public event OnFileUploadFinishedDelegate OnFileUploadFinished {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnFileUploadFinished = (OnFileUploadFinishedDelegate)global::System.Delegate.Combine(this.m_OnFileUploadFinished, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnFileUploadFinished = (OnFileUploadFinishedDelegate)global::System.Delegate.Remove(this.m_OnFileUploadFinished, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnFileUploadFinished(System.String id, [MarshalAs(UnmanagedType.U1)] System.Boolean success, System.String getUri, System.String outputFileName, System.String mimeType)
		{
			// Raised for both outcomes. When success is false, getUri, outputFileName and mimeType
			// are still delivered, carrying whatever the caller supplied.
			OnFileUploadFinishedDelegate handler = m_OnFileUploadFinished;
			if (handler != null) {
				handler(id, success, getUri, outputFileName, mimeType);
			}
		}

		/// <summary>
		/// Raised with information on the progress of file downloading
		/// </summary>
		public event OnFileOperationProgressDelegate OnFileDownloadProgress {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnFileDownloadProgress = (OnFileOperationProgressDelegate)global::System.Delegate.Combine(this.m_OnFileDownloadProgress, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnFileDownloadProgress = (OnFileOperationProgressDelegate)global::System.Delegate.Remove(this.m_OnFileDownloadProgress, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnFileDownloadProgress(System.String id, int downloaded, int total)
		{
			// Download progress shares the OnFileOperationProgressDelegate type with upload
			// progress but uses its own field. A single method attached to both cannot tell which
			// event called it except by the id it receives.
			OnFileOperationProgressDelegate handler = m_OnFileDownloadProgress;
			if (handler != null) {
				handler(id, downloaded, total);
			}
		}

		/// <summary>
		/// Raised after file downloaded is completed
		/// </summary>
		public event OnFileDownloadFinishedDelegate OnFileDownloadFinished {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnFileDownloadFinished = (OnFileDownloadFinishedDelegate)global::System.Delegate.Combine(this.m_OnFileDownloadFinished, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnFileDownloadFinished = (OnFileDownloadFinishedDelegate)global::System.Delegate.Remove(this.m_OnFileDownloadFinished, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnFileDownloadFinished(System.String id, [MarshalAs(UnmanagedType.U1)] System.Boolean success)
		{
			// Only the id and a success flag are delivered; unlike the upload-finished event, no
			// file name or URI comes with it.
			OnFileDownloadFinishedDelegate handler = m_OnFileDownloadFinished;
			if (handler != null) {
				handler(id, success);
			}
		}

		/// <summary>
		/// Raised with information on the delivery status of outgoing messages, or the receipt of an incoming message
		/// </summary>
		public event OnMessageStateDelegate OnMessageState {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnMessageState = (OnMessageStateDelegate)global::System.Delegate.Combine(this.m_OnMessageState, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnMessageState = (OnMessageStateDelegate)global::System.Delegate.Remove(this.m_OnMessageState, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnMessageState(UserData recipient, MessageActivityState state, System.String timestamp)
		{
			// Fires the three-argument OnMessageState list. Its internal counterpart is the
			// RaiseOnMessageState overload that takes UserData, MessageActivityState and a
			// timestamp string.
			OnMessageStateDelegate handler = m_OnMessageState;
			if (handler != null) {
				handler(recipient, state, timestamp);
			}
		}

		/// <summary>
		/// Raised with information on the delivery status of outgoing messages, or the receipt of an incoming message.
		/// This version passes through the message ID.
		/// </summary>
		public event OnMessageStateExDelegate OnMessageStateEx {
			// The Ex variant adds a message uid and a delayed timestamp, and carries a
			// MessageStateEx where the plain variant carries a MessageActivityState.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnMessageStateEx = (OnMessageStateExDelegate)global::System.Delegate.Combine(this.m_OnMessageStateEx, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnMessageStateEx = (OnMessageStateExDelegate)global::System.Delegate.Remove(this.m_OnMessageStateEx, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnMessageStateEx(UserData user, System.String messageUid, MessageStateEx state, System.String delayedTimestamp)
		{
			// Fires OnMessageStateEx. Its internal counterpart is also named RaiseOnMessageState
			// and differs from the other overload only in its four parameters.
			OnMessageStateExDelegate handler = m_OnMessageStateEx;
			if (handler != null) {
				handler(user, messageUid, state, delayedTimestamp);
			}
		}

		/// <summary>
		/// Raised on the receipt of a missed call message, so that a notification can be generated
		/// </summary>
		public event OnMissedCallDelegate OnMissedCall {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnMissedCall = (OnMissedCallDelegate)global::System.Delegate.Combine(this.m_OnMissedCall, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnMissedCall = (OnMissedCallDelegate)global::System.Delegate.Remove(this.m_OnMissedCall, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnMissedCall(UserData user, System.String callID, System.String delayedTimestamp)
		{
			// The call id arrives here as a string, while the call events above use an int, so
			// handlers cannot compare the two without converting one of them.
			OnMissedCallDelegate handler = m_OnMissedCall;
			if (handler != null) {
				handler(user, callID, delayedTimestamp);
			}
		}

		/// <summary>
		/// Indicates that an error has occurred in creation / invite / join / kick / ban etc operation
		/// </summary>
		public event OnRoomErrorDelegate OnRoomError {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnRoomError = (OnRoomErrorDelegate) global::System.Delegate.Combine(this.m_OnRoomError, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnRoomError = (OnRoomErrorDelegate) global::System.Delegate.Remove(this.m_OnRoomError, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnRoomError(System.String roomName, RoomError error)
		{
			// OnRoomError, like most room events below, identifies the room by a plain string name
			// that is forwarded unchanged.
			OnRoomErrorDelegate handler = m_OnRoomError;
			if (handler != null) {
				handler(roomName, error);
			}
		}

		/// <summary>
		/// Indicates that a participant in a room is typing or has gone idle
		/// </summary>
		public event OnRoomComposingStateDelegate OnRoomComposingState {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnRoomComposingState = (OnRoomComposingStateDelegate) global::System.Delegate.Combine(this.m_OnRoomComposingState, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnRoomComposingState = (OnRoomComposingStateDelegate) global::System.Delegate.Remove(this.m_OnRoomComposingState, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnRoomComposingState(System.String roomName, UserData user, MessageActivityState state)
		{
			// MessageActivityState is the same type that OnMessageState uses for one-to-one chats,
			// here qualified by room name and user.
			OnRoomComposingStateDelegate handler = m_OnRoomComposingState;
			if (handler != null) {
				handler(roomName, user, state);
			}
		}

		/// <summary>
		/// Indicates that a multi-user chat room has been created
		/// </summary>
		public event OnRoomCreatedDelegate OnRoomCreated {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnRoomCreated = (OnRoomCreatedDelegate) global::System.Delegate.Combine(this.m_OnRoomCreated, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnRoomCreated = (OnRoomCreatedDelegate) global::System.Delegate.Remove(this.m_OnRoomCreated, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnRoomCreated(System.String roomName)
		{
			// Only the room name is delivered; handlers learn nothing else about the created room
			// from this event.
			OnRoomCreatedDelegate handler = m_OnRoomCreated;
			if (handler != null) {
				handler(roomName);
			}
		}

		/// <summary>
		/// Indicates that a new user has joined a multi-user chat room
		/// </summary>
		public event OnRoomMembershipDelegate OnRoomJoined {
			// OnRoomJoined, OnRoomLeft, OnRoomInvited, OnRoomInviteDeclined and OnRoomBanned share
			// OnRoomMembershipDelegate. Each keeps its own field, so one handler method can serve
			// several of them but must be attached to each separately.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnRoomJoined = (OnRoomMembershipDelegate) global::System.Delegate.Combine(this.m_OnRoomJoined, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnRoomJoined = (OnRoomMembershipDelegate) global::System.Delegate.Remove(this.m_OnRoomJoined, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnRoomJoined(System.String roomName, UserData invitee, System.String timestamp)
		{
			OnRoomMembershipDelegate handler = m_OnRoomJoined;
			if (handler != null) {
				handler(roomName, invitee, timestamp);
			}
		}

		/// <summary>
		/// Indicates that a user has left a multi-user chat room
		/// </summary>
		public event OnRoomMembershipDelegate OnRoomLeft {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnRoomLeft = (OnRoomMembershipDelegate) global::System.Delegate.Combine(this.m_OnRoomLeft, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnRoomLeft = (OnRoomMembershipDelegate) global::System.Delegate.Remove(this.m_OnRoomLeft, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnRoomLeft(System.String roomName, UserData participant, System.String timestamp)
		{
			OnRoomMembershipDelegate handler = m_OnRoomLeft;
			if (handler != null) {
				handler(roomName, participant, timestamp);
			}
		}

		/// <summary>
		/// Indicates that an invitee has been invited to a multi-user chat room
		/// </summary>
		public event OnRoomMembershipDelegate OnRoomInvited {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnRoomInvited = (OnRoomMembershipDelegate) global::System.Delegate.Combine(this.m_OnRoomInvited, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnRoomInvited = (OnRoomMembershipDelegate) global::System.Delegate.Remove(this.m_OnRoomInvited, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnRoomInvited(System.String roomName, UserData invitor, System.String timestamp)
		{
			// For invitations, the UserData in second position is named invitor, while the joined
			// and declined events pass an invitee there. A handler shared across these events
			// therefore has to know which one it is serving.
			OnRoomMembershipDelegate handler = m_OnRoomInvited;
			if (handler != null) {
				handler(roomName, invitor, timestamp);
			}
		}

		/// <summary>
		/// Indicates that an invited user has declined an invitation to a multi-user chat room
		/// </summary>
		public event OnRoomMembershipDelegate OnRoomInviteDeclined {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnRoomInviteDeclined = (OnRoomMembershipDelegate) global::System.Delegate.Combine(this.m_OnRoomInviteDeclined, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnRoomInviteDeclined = (OnRoomMembershipDelegate) global::System.Delegate.Remove(this.m_OnRoomInviteDeclined, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnRoomInviteDeclined(System.String roomName, UserData invitee, System.String timestamp)
		{
			OnRoomMembershipDelegate handler = m_OnRoomInviteDeclined;
			if (handler != null) {
				handler(roomName, invitee, timestamp);
			}
		}

		/// <summary>
		/// Indicates receipt of a multi-user chat room participants list
		/// </summary>
		public event OnRoomParticipantsDelegate OnRoomParticipants {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnRoomParticipants = (OnRoomParticipantsDelegate) global::System.Delegate.Combine(this.m_OnRoomParticipants, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnRoomParticipants = (OnRoomParticipantsDelegate) global::System.Delegate.Remove(this.m_OnRoomParticipants, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnRoomParticipants(System.String roomName, System.Collections.Generic.List<RoomParticipant> users)
		{
			// The same List instance goes to every handler. List is a reference type, so a handler
			// that adds or removes entries changes what later handlers in the chain see.
			OnRoomParticipantsDelegate handler = m_OnRoomParticipants;
			if (handler != null) {
				handler(roomName, users);
			}
		}

		/// <summary>
		/// Indicates the receipt of a multi-user chat room incoming message
		/// </summary>
		public event OnRoomMessageReceivedDelegate OnRoomMessageReceived {
			// Room messages arrive as one RoomMessageIn object, so handlers of this event take a
			// single argument.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnRoomMessageReceived = (OnRoomMessageReceivedDelegate) global::System.Delegate.Combine(this.m_OnRoomMessageReceived, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnRoomMessageReceived = (OnRoomMessageReceivedDelegate) global::System.Delegate.Remove(this.m_OnRoomMessageReceived, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnRoomMessageReceived(RoomMessageIn message)
		{
			OnRoomMessageReceivedDelegate handler = m_OnRoomMessageReceived;
			if (handler != null) {
				handler(message);
			}
		}

		/// <summary>
		/// Indicates the receipt of a multi-user chat room incoming file
		/// </summary>
		public event OnRoomIncomingFileDelegate OnRoomIncomingFile {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnRoomIncomingFile = (OnRoomIncomingFileDelegate) global::System.Delegate.Combine(this.m_OnRoomIncomingFile, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnRoomIncomingFile = (OnRoomIncomingFileDelegate) global::System.Delegate.Remove(this.m_OnRoomIncomingFile, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnRoomIncomingFile(RoomFileReadyMessageIn message)
		{
			OnRoomIncomingFileDelegate handler = m_OnRoomIncomingFile;
			if (handler != null) {
				handler(message);
			}
		}

		/// <summary>
		/// Raised after a file has been successfully sent to a conference room
		/// </summary>
		public event OnRoomFileSentDelegate OnRoomFileSent {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnRoomFileSent = (OnRoomFileSentDelegate) global::System.Delegate.Combine(this.m_OnRoomFileSent, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnRoomFileSent = (OnRoomFileSentDelegate) global::System.Delegate.Remove(this.m_OnRoomFileSent, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnRoomFileSent(System.String roomName, System.String msgUid)
		{
			// The room name and message uid are the only identifiers of the sent file, and both
			// are forwarded as strings.
			OnRoomFileSentDelegate handler = m_OnRoomFileSent;
			if (handler != null) {
				handler(roomName, msgUid);
			}
		}

		/// <summary>
		/// Indicates that a multi-user chat room message has been delivered to a host or participant
		/// </summary>
		public event OnRoomMessageStateDelegate OnRoomMessageState {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnRoomMessageState = (OnRoomMessageStateDelegate) global::System.Delegate.Combine(this.m_OnRoomMessageState, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnRoomMessageState = (OnRoomMessageStateDelegate) global::System.Delegate.Remove(this.m_OnRoomMessageState, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnRoomMessageState(UserData user, System.String messageUid, RoomMessageState state, System.String delayedTimestamp)
		{
			// Unlike most room events, this one carries no room name, only the user, message uid,
			// state and delayed timestamp.
			OnRoomMessageStateDelegate handler = m_OnRoomMessageState;
			if (handler != null) {
				handler(user, messageUid, state, delayedTimestamp);
			}
		}

		/// <summary>
		/// Indicates that the subject of a multi-user chat room has changed
		/// </summary>
		public event OnRoomSubjectChangedDelegate OnRoomSubjectChanged {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnRoomSubjectChanged = (OnRoomSubjectChangedDelegate) global::System.Delegate.Combine(this.m_OnRoomSubjectChanged, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnRoomSubjectChanged = (OnRoomSubjectChangedDelegate) global::System.Delegate.Remove(this.m_OnRoomSubjectChanged, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnRoomSubjectChanged(System.String roomName, System.String subject, System.String timestamp)
		{
			// The subject and timestamp arrive as strings and are not parsed; an empty subject is
			// forwarded like any other value.
			OnRoomSubjectChangedDelegate handler = m_OnRoomSubjectChanged;
			if (handler != null) {
				handler(roomName, subject, timestamp);
			}
		}

		/// <summary>
		/// Indicates that a user has been banned from a multi-user chat room
		/// </summary>
		public event OnRoomMembershipDelegate OnRoomBanned {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnRoomBanned = (OnRoomMembershipDelegate) global::System.Delegate.Combine(this.m_OnRoomBanned, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnRoomBanned = (OnRoomMembershipDelegate) global::System.Delegate.Remove(this.m_OnRoomBanned, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnRoomBanned(System.String roomName, UserData user, System.String timestamp)
		{
			OnRoomMembershipDelegate handler = m_OnRoomBanned;
			if (handler != null) {
				handler(roomName, user, timestamp);
			}
		}

		/// <summary>
		/// Indicates that a room has been destroyed
		/// </summary>
		public event OnRoomDestroyedDelegate OnRoomDestroyed {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnRoomDestroyed = (OnRoomDestroyedDelegate) global::System.Delegate.Combine(this.m_OnRoomDestroyed, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnRoomDestroyed = (OnRoomDestroyedDelegate) global::System.Delegate.Remove(this.m_OnRoomDestroyed, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnRoomDestroyed(System.String roomName, System.String timestamp)
		{
			// OnRoomDestroyed passes only the room name and a timestamp; no participant data comes
			// with it.
			OnRoomDestroyedDelegate handler = m_OnRoomDestroyed;
			if (handler != null) {
				handler(roomName, timestamp);
			}
		}

		/// <summary>
		/// Indicates that an administrator change has been received for a room
		/// </summary>
		public event OnUpdateRoomOwnersDelegate OnUpdateRoomOwners {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnUpdateRoomOwners = (OnUpdateRoomOwnersDelegate) global::System.Delegate.Combine(this.m_OnUpdateRoomOwners, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnUpdateRoomOwners = (OnUpdateRoomOwnersDelegate) global::System.Delegate.Remove(this.m_OnUpdateRoomOwners, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnUpdateRoomOwners(System.String roomName, System.Collections.Generic.List<System.String> users)
		{
			// Owners come as a List of strings rather than UserData objects, and that one list is
			// shared by each handler in turn.
			OnUpdateRoomOwnersDelegate handler = m_OnUpdateRoomOwners;
			if (handler != null) {
				handler(roomName, users);
			}
		}

		/// <summary>
		/// Indicates that an administratorship has been granted to a participant in a room
		/// </summary>
		public event OnRoomOwnershipGrantedDelegate OnRoomOwnershipGranted {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnRoomOwnershipGranted = (OnRoomOwnershipGrantedDelegate) global::System.Delegate.Combine(this.m_OnRoomOwnershipGranted, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnRoomOwnershipGranted = (OnRoomOwnershipGrantedDelegate) global::System.Delegate.Remove(this.m_OnRoomOwnershipGranted, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnRoomOwnershipGranted(System.String roomName, UserData grantor, UserData grantee, System.String timestamp)
		{
			// The grantor comes before the grantee. OnRoomOwnershipRevoked uses the same parameter
			// order, so handlers for the two events can share logic.
			OnRoomOwnershipGrantedDelegate handler = m_OnRoomOwnershipGranted;
			if (handler != null) {
				handler(roomName, grantor, grantee, timestamp);
			}
		}

		/// <summary>
		/// Indicates that administratorship has been revoked from a participant in a room
		/// </summary>
		public event OnRoomOwnershipRevokedDelegate OnRoomOwnershipRevoked {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnRoomOwnershipRevoked = (OnRoomOwnershipRevokedDelegate) global::System.Delegate.Combine(this.m_OnRoomOwnershipRevoked, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnRoomOwnershipRevoked = (OnRoomOwnershipRevokedDelegate) global::System.Delegate.Remove(this.m_OnRoomOwnershipRevoked, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnRoomOwnershipRevoked(System.String roomName, UserData grantor, UserData grantee, System.String timestamp)
		{
			OnRoomOwnershipRevokedDelegate handler = m_OnRoomOwnershipRevoked;
			if (handler != null) {
				handler(roomName, grantor, grantee, timestamp);
			}
		}

		/// <summary>
		/// Indicates that a participant has been removed from a room
		/// </summary>
		public event OnRoomParticipantRemovedDelegate OnRoomParticipantRemoved {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnRoomParticipantRemoved = (OnRoomParticipantRemovedDelegate) global::System.Delegate.Combine(this.m_OnRoomParticipantRemoved, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnRoomParticipantRemoved = (OnRoomParticipantRemovedDelegate) global::System.Delegate.Remove(this.m_OnRoomParticipantRemoved, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnRoomParticipantRemoved(System.String roomName, UserData user)
		{
			// Takes only the room name and the removed user; unlike the membership events, no
			// timestamp is passed.
			OnRoomParticipantRemovedDelegate handler = m_OnRoomParticipantRemoved;
			if (handler != null) {
				handler(roomName, user);
			}
		}

		/// <summary>
		/// Raised on receiving a subscription request from a contact
		/// </summary>
		public event OnContactDelegate OnContactRequest {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				// OnContactRequest, OnContactAdded, OnContactSubscribed and OnContactRemoved all
				// use OnContactDelegate with one UserData argument, each through its own field.
				this.m_OnContactRequest = (OnContactDelegate)global::System.Delegate.Combine(this.m_OnContactRequest, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnContactRequest = (OnContactDelegate)global::System.Delegate.Remove(this.m_OnContactRequest, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnContactRequest(UserData fromUser)
		{
			OnContactDelegate handler = m_OnContactRequest;
			if (handler != null) {
				handler(fromUser);
			}
		}

		/// <summary>
		/// Raised after the addition of a new contact
		/// </summary>
		public event OnContactDelegate OnContactAdded {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnContactAdded = (OnContactDelegate)global::System.Delegate.Combine(this.m_OnContactAdded, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnContactAdded = (OnContactDelegate)global::System.Delegate.Remove(this.m_OnContactAdded, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnContactAdded(UserData user)
		{
			OnContactDelegate handler = m_OnContactAdded;
			if (handler != null) {
				handler(user);
			}
		}

		/// <summary>
		/// Raised after establishing a mutual subscription with a contact
		/// </summary>
		public event OnContactDelegate OnContactSubscribed {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnContactSubscribed = (OnContactDelegate)global::System.Delegate.Combine(this.m_OnContactSubscribed, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnContactSubscribed = (OnContactDelegate)global::System.Delegate.Remove(this.m_OnContactSubscribed, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnContactSubscribed(UserData user)
		{
			OnContactDelegate handler = m_OnContactSubscribed;
			if (handler != null) {
				handler(user);
			}
		}

		/// <summary>
		/// Raised after the removal of a contact
		/// </summary>
		public event OnContactDelegate OnContactRemoved {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnContactRemoved = (OnContactDelegate)global::System.Delegate.Combine(this.m_OnContactRemoved, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnContactRemoved = (OnContactDelegate)global::System.Delegate.Remove(this.m_OnContactRemoved, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnContactRemoved(UserData user)
		{
			OnContactDelegate handler = m_OnContactRemoved;
			if (handler != null) {
				handler(user);
			}
		}

		/// <summary>
		/// Raised after a contact sends a presence update
		/// </summary>
		public event OnContactPresenceDelegate OnContactPresence {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnContactPresence = (OnContactPresenceDelegate)global::System.Delegate.Combine(this.m_OnContactPresence, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnContactPresence = (OnContactPresenceDelegate)global::System.Delegate.Remove(this.m_OnContactPresence, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnContactPresence(UserData user, [MarshalAs(UnmanagedType.U1)] System.Boolean online)
		{
			// The online flag is marshaled as one byte and forwarded unchanged; an offline update
			// comes through this same event with false.
			OnContactPresenceDelegate handler = m_OnContactPresence;
			if (handler != null) {
				handler(user, online);
			}
		}

		/// <summary>
		/// Raised after receipt of a contact list
		/// </summary>
		public event OnContactListDelegate OnContactList {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnContactList = (OnContactListDelegate)global::System.Delegate.Combine(this.m_OnContactList, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnContactList = (OnContactListDelegate)global::System.Delegate.Remove(this.m_OnContactList, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnContactList(System.Collections.Generic.List<XmppContact> list)
		{
			// The contact list object is handed to each handler in turn, shared rather than copied
			// for each one.
			OnContactListDelegate handler = m_OnContactList;
			if (handler != null) {
				handler(list);
			}
		}

		/// <summary>
		/// raised after receipt of a contact's last online time
		/// </summary>
		public event OnContactLastSeenDelegate OnContactLastSeen {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.m_OnContactLastSeen = (OnContactLastSeenDelegate)global::System.Delegate.Combine(this.m_OnContactLastSeen, value);
				global::System.GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.m_OnContactLastSeen = (OnContactLastSeenDelegate)global::System.Delegate.Remove(this.m_OnContactLastSeen, value);
				global::System.GC.KeepAlive(this);
			}
		}

		[SpecialName]
		protected void raise_OnContactLastSeen(UserData user, int secs)
		{
			// The seconds value is an int passed through as given; nothing here converts it to a
			// time or rejects negative values.
			OnContactLastSeenDelegate handler = m_OnContactLastSeen;
			if (handler != null) {
				handler(user, secs);
			}
		}

		/// <summary>
		/// The internal Raise methods from here on repeat the protected raise_ methods, statement
		/// for statement, for callers inside the assembly. A change to one firing path must be
		/// matched in the other, or subscribers will behave differently depending on which path
		/// raised the event.
		/// </summary>
		internal void RaiseOnRegistrationState(int reason, [MarshalAs(UnmanagedType.U1)] System.Boolean unregistering, ValrotoServerFeatures serverFeatures)
		{
			// Uses the same snapshot and null check as the raise_ counterpart, so an unsubscribe
			// racing with this call cannot make the invocation hit null.
			OnRegistrationStateDelegate handler = m_OnRegistrationState;
			if (handler != null) {
				handler(reason, unregistering, serverFeatures);
			}
		}

		internal void RaiseOnCallTerminated(int reason, int callId, System.String reasonText)
		{
			OnCallTerminatedDelegate handler = m_OnCallTerminated;
			if (handler != null) {
				handler(reason, callId, reasonText);
			}
		}

		internal void RaiseOnCallRinging(int id)
		{
			OnCallWithIDDelegate handler = m_OnCallRinging;
			if (handler != null) {
				handler(id);
			}
		}

		internal void RaiseOnCallAccepted(int id)
		{
			OnCallWithIDDelegate handler = m_OnCallAccepted;
			if (handler != null) {
				handler(id);
			}
		}

		internal void RaiseOnCallIncoming(UserData caller, int callId, [MarshalAs(UnmanagedType.U1)] System.Boolean hasVideo)
		{
			OnCallIncomingDelegate handler = m_OnCallIncoming;
			if (handler != null) {
				handler(caller, callId, hasVideo);
			}
		}

		/// <summary>
		/// Fires only the preprocessing list. If the caller wants both, it must invoke
		/// RaiseOnCallIncoming afterwards itself, and in that order.
		/// </summary>
		internal void RaiseOnIncomingCallPreprocessing()
		{
			SimpleDelegate handler = m_OnIncomingCallPreprocessing;
			if (handler != null) {
				handler();
			}
		}

		internal void RaiseOnHold(int callId, [MarshalAs(UnmanagedType.U1)] System.Boolean remote)
		{
			OnHoldDelegate handler = m_OnHold;
			if (handler != null) {
				handler(callId, remote);
			}
		}

		/// <summary>
		/// Takes the same five arguments as raise_OnCallActive, so either firing path gives
		/// handlers identical data.
		/// </summary>
		internal void RaiseOnCallActive(int callId, [MarshalAs(UnmanagedType.U1)] System.Boolean hasLocalVideo, [MarshalAs(UnmanagedType.U1)] System.Boolean hasRemoteVideo, VideoRotationAngle rotation, DeviceCameraType cameraType)
		{
			OnActiveDelegate handler = m_OnCallActive;
			if (handler != null) {
				handler(callId, hasLocalVideo, hasRemoteVideo, rotation, cameraType);
			}
		}

		/// <summary>
		/// Width and height are forwarded unchecked here as well, so both firing paths give
		/// handlers the same raw values.
		/// </summary>
		internal void RaiseOnRemoteVideoReceived(int callId, int width, int height)
		{
			OnRemoteVideoReceivedDelegate handler = m_OnRemoteVideoReceived;
			if (handler != null) {
				handler(callId, width, height);
			}
		}

		internal void RaiseOnRotationReceived(int callId, VideoRotationAngle rotation, DeviceCameraType cameraType)
		{
			OnRotationReceivedDelegate handler = m_OnRotationReceived;
			if (handler != null) {
				handler(callId, rotation, cameraType);
			}
		}

		internal void RaiseOnFrameGrabberStarted(int callId)
		{
			OnCallWithIDDelegate handler = m_OnFrameGrabberStarted;
			if (handler != null) {
				handler(callId);
			}
		}

		internal void RaiseOnFrameGrabberStopped(int callId)
		{
			OnCallWithIDDelegate handler = m_OnFrameGrabberStopped;
			if (handler != null) {
				handler(callId);
			}
		}

		internal void RaiseOnIPChange()
		{
			SimpleDelegate handler = m_OnIPChange;
			if (handler != null) {
				handler();
			}
		}

		internal void RaiseOnConnectionStatus(XmppConnectionStatus connectionStatus)
		{
			OnConnectionStatusDelegate handler = m_OnConnectionStatus;
			if (handler != null) {
				handler(connectionStatus);
			}
		}

		/// <summary>
		/// Like its call counterpart, this method does not go on to call RaiseOnIncomingMessage.
		/// </summary>
		internal void RaiseOnIncomingMessagePreprocessing()
		{
			SimpleDelegate handler = m_OnIncomingMessagePreprocessing;
			if (handler != null) {
				handler();
			}
		}

		internal void RaiseOnIncomingMessage(System.String id, MessageIn message)
		{
			OnIncomingMessageDelegate handler = m_OnIncomingMessage;
			if (handler != null) {
				handler(id, message);
			}
		}

		internal void RaiseOnIncomingFile(System.String id, FileReadyMessageIn message)
		{
			OnIncomingFileDelegate handler = m_OnIncomingFile;
			if (handler != null) {
				handler(id, message);
			}
		}

		internal void RaiseOnMessageReceived(System.String id, UserData recipient, MessageStatus messageStatus)
		{
			OnMessageReceivedDelegate handler = m_OnMessageReceived;
			if (handler != null) {
				handler(id, recipient, messageStatus);
			}
		}

		internal void RaiseOnMessageError(System.String id, [MarshalAs(UnmanagedType.U1)] System.Boolean recoverable)
		{
			OnMessageErrorDelegate handler = m_OnMessageError;
			if (handler != null) {
				handler(id, recoverable);
			}
		}

		internal void RaiseOnFileUploadError(System.String id, FileTransferError error, System.String errorStr)
		{
			OnFileUploadErrorDelegate handler = m_OnFileUploadError;
			if (handler != null) {
				handler(id, error, errorStr);
			}
		}

		internal void RaiseOnFileUploadEncrypted(System.String id, System.String encryptedFilename, System.String getUri, CryptoData cryptoDetails)
		{
			OnFileUploadEncryptedDelegate handler = m_OnFileUploadEncrypted;
			if (handler != null) {
				handler(id, encryptedFilename, getUri, cryptoDetails);
			}
		}

		/// <summary>
		/// Upload and download progress share a delegate type but have separate fields and methods.
		/// Calling the download method for an upload would notify the download subscribers instead.
		/// </summary>
		internal void RaiseOnFileUploadProgress(System.String id, int uploaded, int total)
		{
			OnFileOperationProgressDelegate handler = m_OnFileUploadProgress;
			if (handler != null) {
				handler(id, uploaded, total);
			}
		}

		/// <summary>
		/// All five values are forwarded in declared order: id, success, getUri, outputFileName,
		/// mimeType.
		/// </summary>
		internal void RaiseOnFileUploadFinished(System.String id, [MarshalAs(UnmanagedType.U1)] System.Boolean success, System.String getUri, System.String outputFileName, System.String mimeType)
		{
			OnFileUploadFinishedDelegate handler = m_OnFileUploadFinished;
			if (handler != null) {
				handler(id, success, getUri, outputFileName, mimeType);
			}
		}

		internal void RaiseOnFileDownloadProgress(System.String id, int downloaded, int total)
		{
			OnFileOperationProgressDelegate handler = m_OnFileDownloadProgress;
			if (handler != null) {
				handler(id, downloaded, total);
			}
		}

		internal void RaiseOnFileDownloadFinished(System.String id, [MarshalAs(UnmanagedType.U1)] System.Boolean success)
		{
			OnFileDownloadFinishedDelegate handler = m_OnFileDownloadFinished;
			if (handler != null) {
				handler(id, success);
			}
		}

		internal void RaiseOnFileDownloadReady(FileReadyDetails details)
		{
			OnFileDownloadReadyDelegate handler = m_OnFileDownloadReady;
			if (handler != null) {
				handler(details);
			}
		}

		internal void RaiseOnFileDownloadRequest(DownloadRequestResult result)
		{
			OnFileDownloadRequestDelegate handler = m_OnFileDownloadRequest;
			if (handler != null) {
				handler(result);
			}
		}

		/// <summary>
		/// Despite its name, this four-argument overload fires the OnMessageStateEx list, not
		/// OnMessageState. The compiler selects it when the call supplies a messageUid string and a
		/// MessageStateEx.
		/// </summary>
		internal void RaiseOnMessageState(UserData user, System.String messageUid, MessageStateEx state, System.String delayedTimestamp)
		{
			OnMessageStateExDelegate handler = m_OnMessageStateEx;
			if (handler != null) {
				handler(user, messageUid, state, delayedTimestamp);
			}
		}

		/// <summary>
		/// The three-argument overload fires OnMessageState; the two overloads are distinguished
		/// purely by parameter count and types.
		/// </summary>
		internal void RaiseOnMessageState(UserData recipient, MessageActivityState state, System.String timestamp)
		{
			OnMessageStateDelegate handler = m_OnMessageState;
			if (handler != null) {
				handler(recipient, state, timestamp);
			}
		}

		internal void RaiseOnMissedCall(UserData user, System.String callID, System.String delayedTimestamp)
		{
			OnMissedCallDelegate handler = m_OnMissedCall;
			if (handler != null) {
				handler(user, callID, delayedTimestamp);
			}
		}

		internal void RaiseOnRoomError(System.String roomName, RoomError error)
		{
			OnRoomErrorDelegate handler = m_OnRoomError;
			if (handler != null) {
				handler(roomName, error);
			}
		}

		internal void RaiseOnRoomComposingState(System.String roomName, UserData user, MessageActivityState state)
		{
			OnRoomComposingStateDelegate handler = m_OnRoomComposingState;
			if (handler != null) {
				handler(roomName, user, state);
			}
		}

		internal void RaiseOnRoomCreated(System.String roomName)
		{
			OnRoomCreatedDelegate handler = m_OnRoomCreated;
			if (handler != null) {
				handler(roomName);
			}
		}

		internal void RaiseOnRoomJoined(System.String roomName, UserData invitee, System.String timestamp)
		{
			OnRoomMembershipDelegate handler = m_OnRoomJoined;
			if (handler != null) {
				handler(roomName, invitee, timestamp);
			}
		}

		internal void RaiseOnRoomLeft(System.String roomName, UserData participant, System.String timestamp)
		{
			OnRoomMembershipDelegate handler = m_OnRoomLeft;
			if (handler != null) {
				handler(roomName, participant, timestamp);
			}
		}

		internal void RaiseOnRoomInvited(System.String roomName, UserData invitor, System.String timestamp)
		{
			OnRoomMembershipDelegate handler = m_OnRoomInvited;
			if (handler != null) {
				handler(roomName, invitor, timestamp);
			}
		}

		internal void RaiseOnRoomInviteDeclined(System.String roomName, UserData invitee, System.String timestamp)
		{
			OnRoomMembershipDelegate handler = m_OnRoomInviteDeclined;
			if (handler != null) {
				handler(roomName, invitee, timestamp);
			}
		}

		/// <summary>
		/// Passes the participants List by reference, so the caller and every handler share one
		/// object.
		/// </summary>
		internal void RaiseOnRoomParticipants(System.String roomName, System.Collections.Generic.List<RoomParticipant> users)
		{
			OnRoomParticipantsDelegate handler = m_OnRoomParticipants;
			if (handler != null) {
				handler(roomName, users);
			}
		}

		internal void RaiseOnRoomMessageReceived(RoomMessageIn message)
		{
			OnRoomMessageReceivedDelegate handler = m_OnRoomMessageReceived;
			if (handler != null) {
				handler(message);
			}
		}

		internal void RaiseOnRoomIncomingFile(RoomFileReadyMessageIn message)
		{
			OnRoomIncomingFileDelegate handler = m_OnRoomIncomingFile;
			if (handler != null) {
				handler(message);
			}
		}

		internal void RaiseOnRoomFileSent(System.String roomName, System.String msgUid)
		{
			OnRoomFileSentDelegate handler = m_OnRoomFileSent;
			if (handler != null) {
				handler(roomName, msgUid);
			}
		}

		internal void RaiseOnRoomMessageState(UserData user, System.String messageUid, RoomMessageState state, System.String delayedTimestamp)
		{
			OnRoomMessageStateDelegate handler = m_OnRoomMessageState;
			if (handler != null) {
				handler(user, messageUid, state, delayedTimestamp);
			}
		}

		internal void RaiseOnRoomSubjectChanged(System.String roomName, System.String subject, System.String timestamp)
		{
			OnRoomSubjectChangedDelegate handler = m_OnRoomSubjectChanged;
			if (handler != null) {
				handler(roomName, subject, timestamp);
			}
		}

		internal void RaiseOnRoomBanned(System.String roomName, UserData user, System.String timestamp)
		{
			OnRoomMembershipDelegate handler = m_OnRoomBanned;
			if (handler != null) {
				handler(roomName, user, timestamp);
			}
		}

		internal void RaiseOnRoomDestroyed(System.String roomName, System.String timestamp)
		{
			OnRoomDestroyedDelegate handler = m_OnRoomDestroyed;
			if (handler != null) {
				handler(roomName, timestamp);
			}
		}

		internal void RaiseOnUpdateRoomOwners(System.String roomName, System.Collections.Generic.List<System.String> users)
		{
			OnUpdateRoomOwnersDelegate handler = m_OnUpdateRoomOwners;
			if (handler != null) {
				handler(roomName, users);
			}
		}

		internal void RaiseOnRoomOwnershipGranted(System.String roomName, UserData grantor, UserData grantee, System.String timestamp)
		{
			OnRoomOwnershipGrantedDelegate handler = m_OnRoomOwnershipGranted;
			if (handler != null) {
				handler(roomName, grantor, grantee, timestamp);
			}
		}

		internal void RaiseOnRoomOwnershipRevoked(System.String roomName, UserData grantor, UserData grantee, System.String timestamp)
		{
			OnRoomOwnershipRevokedDelegate handler = m_OnRoomOwnershipRevoked;
			if (handler != null) {
				handler(roomName, grantor, grantee, timestamp);
			}
		}

		internal void RaiseOnRoomParticipantRemoved(System.String roomName, UserData user)
		{
			OnRoomParticipantRemovedDelegate handler = m_OnRoomParticipantRemoved;
			if (handler != null) {
				handler(roomName, user);
			}
		}

		internal void RaiseOnContactRequest(UserData fromUser)
		{
			OnContactDelegate handler = m_OnContactRequest;
			if (handler != null) {
				handler(fromUser);
			}
		}

		internal void RaiseOnContactAdded(UserData user)
		{
			OnContactDelegate handler = m_OnContactAdded;
			if (handler != null) {
				handler(user);
			}
		}

		internal void RaiseOnContactSubscribed(UserData user)
		{
			OnContactDelegate handler = m_OnContactSubscribed;
			if (handler != null) {
				handler(user);
			}
		}

		internal void RaiseOnContactRemoved(UserData user)
		{
			OnContactDelegate handler = m_OnContactRemoved;
			if (handler != null) {
				handler(user);
			}
		}

		internal void RaiseOnContactPresence(UserData user, [MarshalAs(UnmanagedType.U1)] System.Boolean online)
		{
			OnContactPresenceDelegate handler = m_OnContactPresence;
			if (handler != null) {
				handler(user, online);
			}
		}

		/// <summary>
		/// The contact list reaches handlers as the caller's own List; this method makes no copy.
		/// </summary>
		internal void RaiseOnContactList(System.Collections.Generic.List<XmppContact> list)
		{
			OnContactListDelegate handler = m_OnContactList;
			if (handler != null) {
				handler(list);
			}
		}

		internal void RaiseOnContactLastSeen(UserData user, int secs)
		{
			OnContactLastSeenDelegate handler = m_OnContactLastSeen;
			if (handler != null) {
				handler(user, secs);
			}
		}

		/// <summary>
		/// Returns the stored WinCoreHandler pointer reinterpreted as a CoreHandler pointer. No
		/// check is made, so the result is null whenever coreHandler is, for example straight after
		/// construction.
		/// </summary>
		unsafe internal valroto.CoreHandler* GetWrappedPointer()
		{
			return (valroto.CoreHandler*)this.coreHandler;
		}

		/// <summary>
		/// Dispose() passes true here. An override in a derived class should still call this base
		/// method so that ReleaseResources runs.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposing)
		{
			// Both branches run ReleaseResources, so native release happens whether this is called
			// with true or with false.
			if (disposing) {
				ReleaseResources();
			} else {
				ReleaseResources();
			}
		}

		public void Dispose()
		{
			// Passes true to mark an explicit call; because both branches do the same work, the
			// flag does not change what gets released.
			Dispose(true);
			// Tells the runtime not to finalize this object later, since its resources have just
			// been released; this prevents a declared finalizer from repeating the release.
			System.GC.SuppressFinalize(this);
			// Holds the object alive until SuppressFinalize has returned, so the collector cannot
			// finalize it while Dispose is still running.
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Both Dispose paths pass through this one method, which is where release work for the
		/// wrapper is gathered.
		/// </summary>
		void ReleaseResources()
		{
			// Hands the release of the native handler to ReleaseNativeHandler. Calling Dispose
			// twice calls this twice, so whether a repeat call is harmless depends on that method.
			ReleaseNativeHandler();
		}

		/// <summary>
		/// Each field below holds the invocation list for one event, and null means no subscribers.
		/// The fields are written only inside the Synchronized add and remove accessors and are
		/// read without a lock by the raise methods.
		/// </summary>
		private OnRegistrationStateDelegate m_OnRegistrationState;
		private OnCallTerminatedDelegate m_OnCallTerminated;
		private OnCallWithIDDelegate m_OnCallRinging;
		private OnCallWithIDDelegate m_OnCallAccepted;
		private OnCallIncomingDelegate m_OnCallIncoming;
		private SimpleDelegate m_OnIncomingCallPreprocessing;
		private OnHoldDelegate m_OnHold;
		private OnActiveDelegate m_OnCallActive;
		private OnRemoteVideoReceivedDelegate m_OnRemoteVideoReceived;
		private OnRotationReceivedDelegate m_OnRotationReceived;
		private OnCallWithIDDelegate m_OnFrameGrabberStarted;
		private OnCallWithIDDelegate m_OnFrameGrabberStopped;
		private SimpleDelegate m_OnIPChange;
		private OnConnectionStatusDelegate m_OnConnectionStatus;
		private SimpleDelegate m_OnIncomingMessagePreprocessing;
		private OnIncomingMessageDelegate m_OnIncomingMessage;
		private OnIncomingFileDelegate m_OnIncomingFile;
		private OnFileDownloadReadyDelegate m_OnFileDownloadReady;
		private OnFileDownloadRequestDelegate m_OnFileDownloadRequest;
		private OnMessageReceivedDelegate m_OnMessageReceived;
		private OnMessageErrorDelegate m_OnMessageError;
		private OnFileUploadErrorDelegate m_OnFileUploadError;
		private OnFileUploadEncryptedDelegate m_OnFileUploadEncrypted;
		private OnFileOperationProgressDelegate m_OnFileUploadProgress;
		private OnFileUploadFinishedDelegate m_OnFileUploadFinished;
		private OnFileOperationProgressDelegate m_OnFileDownloadProgress;
		private OnFileDownloadFinishedDelegate m_OnFileDownloadFinished;
		/// <summary>
		/// OnMessageState and OnMessageStateEx keep separate lists, so subscribing to one never
		/// delivers the other's notifications.
		/// </summary>
		private OnMessageStateDelegate m_OnMessageState;
		private OnMessageStateExDelegate m_OnMessageStateEx;
		private OnMissedCallDelegate m_OnMissedCall;
		private OnRoomErrorDelegate m_OnRoomError;
		private OnRoomComposingStateDelegate m_OnRoomComposingState;
		private OnRoomCreatedDelegate m_OnRoomCreated;
		private OnRoomMembershipDelegate m_OnRoomJoined;
		private OnRoomMembershipDelegate m_OnRoomLeft;
		private OnRoomMembershipDelegate m_OnRoomInvited;
		private OnRoomMembershipDelegate m_OnRoomInviteDeclined;
		private OnRoomParticipantsDelegate m_OnRoomParticipants;
		private OnRoomMessageReceivedDelegate m_OnRoomMessageReceived;
		private OnRoomIncomingFileDelegate m_OnRoomIncomingFile;
		private OnRoomFileSentDelegate m_OnRoomFileSent;
		private OnRoomMessageStateDelegate m_OnRoomMessageState;
		private OnRoomSubjectChangedDelegate m_OnRoomSubjectChanged;
		private OnRoomMembershipDelegate m_OnRoomBanned;
		private OnRoomDestroyedDelegate m_OnRoomDestroyed;
		private OnUpdateRoomOwnersDelegate m_OnUpdateRoomOwners;
		private OnRoomOwnershipGrantedDelegate m_OnRoomOwnershipGranted;
		private OnRoomOwnershipRevokedDelegate m_OnRoomOwnershipRevoked;
		private OnRoomParticipantRemovedDelegate m_OnRoomParticipantRemoved;
		private OnContactDelegate m_OnContactRequest;
		private OnContactDelegate m_OnContactAdded;
		private OnContactDelegate m_OnContactSubscribed;
		private OnContactDelegate m_OnContactRemoved;
		private OnContactPresenceDelegate m_OnContactPresence;
		private OnContactListDelegate m_OnContactList;
		private OnContactLastSeenDelegate m_OnContactLastSeen;
		/// <summary>
		/// Raw pointer that the garbage collector does not track. It starts as null and is handed
		/// out only through GetWrappedPointer, cast to a CoreHandler pointer.
		/// </summary>
		unsafe private valroto.WinCoreHandler* coreHandler;
	}
}
