/*
 * Wraps native core objects in managed classes and converts native enum values to the app's
 * values. CoreMediatorWrapper creates a native mediator from a handler and a log folder, and
 * Initialise sets it up. Its properties then hand out wrappers for its services: on first access
 * each asks the mediator for a native pointer and caches the wrapper it builds. Each wrapper only
 * stores the raw pointer it was given, passes it to Module1 calls, and calls GC.KeepAlive
 * afterwards. Disposing the mediator wrapper disposes those cached wrappers that implement
 * IDisposable and clears its own pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using valroto;
using Valroto.Data.Model.ChatManagement;
using Valroto.Interfaces;

namespace Valroto.Core
{
	public class File
	{
		private long id;

		private string uri;

		private CryptoData crypto;

		public File()
		{
			this.id = -1L;
			this.uri = null;
		}

		public long MessageID
		{
			get
			{
				return this.id;
			}
		}

		public string URI
		{
			get
			{
				return this.uri;
			}
		}

		public CryptoData Crypto
		{
			get
			{
				return this.crypto;
			}
		}
	}

	public class MessageStoreWrapper
	{
		/// <summary>
		/// The wrapper only stores this pointer and never frees it; each method passes it straight
		/// to a Module1 call.
		/// </summary>
		private unsafe MessageStore* msg;

		public unsafe MessageStoreWrapper(MessageStore* msg)
		{
			this.msg = msg;
		}

		public unsafe int GetUnreadMessageCount()
		{
			// KeepAlive after the native call keeps this wrapper reachable until the call has
			// returned.
			int result = Module1.GetUnreadMessageCount(this.msg);
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RemoveAllMessages()
		{
			bool result = Module1.RemoveAllMessages(this.msg);
			GC.KeepAlive(this);
			return result;
		}
	}

	/// <summary>
	/// Read-only room data, plus static converters between the native and app room status enums.
	/// </summary>
	public class Room
	{
		private string name;

		private string ownerURI;

		private string creationUTCTime;

		private string subject;

		private RoomStatus status;

		private ulong defaultMessageBurnTime;

		private MessageBurnMode defaultMessageBurnMode;

		public string Name
		{
			get
			{
				return this.name;
			}
		}

		public string OwnerURI
		{
			get
			{
				return this.ownerURI;
			}
		}

		public string CreationUTCTime
		{
			get
			{
				return this.creationUTCTime;
			}
		}

		public string Subject
		{
			get
			{
				return this.subject;
			}
		}

		public RoomStatus Status
		{
			get
			{
				return this.status;
			}
		}

		public ulong DefaultMessageBurnTime
		{
			get
			{
				return this.defaultMessageBurnTime;
			}
		}

		public MessageBurnMode DefaultMessageBurnMode
		{
			get
			{
				return this.defaultMessageBurnMode;
			}
		}

		/// <summary>
		/// Maps each of the six named native statuses to the app status of the same name. Any other
		/// value, including the native Unknown, becomes RoomStatus.Unknown.
		/// </summary>
		internal static RoomStatus CoreRoomStatusToRoomStatus(valroto.Room.Status status)
		{
			RoomStatus result;
			switch (status)
			{
			case valroto.Room.Status.Draft:
			{
				result = RoomStatus.Draft;
				break;
			}
			case valroto.Room.Status.Created:
			{
				result = RoomStatus.Created;
				break;
			}
			case valroto.Room.Status.Left:
			{
				result = RoomStatus.Left;
				break;
			}
			case valroto.Room.Status.Removed:
			{
				result = RoomStatus.Removed;
				break;
			}
			case valroto.Room.Status.Destroyed:
			{
				result = RoomStatus.Destroyed;
				break;
			}
			case valroto.Room.Status.Rejected:
			{
				result = RoomStatus.Rejected;
				break;
			}
			default:
				result = RoomStatus.Unknown;
				break;
			}
			return result;
		}

		/// <summary>
		/// Inverse of CoreRoomStatusToRoomStatus. The app Unknown or any unlisted value maps to the
		/// native Unknown, so a round trip of a listed status, for example Left to valroto Left and
		/// back, returns the same value.
		/// </summary>
		internal static valroto.Room.Status RoomStatusToCoreRoomStatus(RoomStatus status)
		{
			valroto.Room.Status result;
			switch (status)
			{
			case RoomStatus.Draft:
			{
				result = valroto.Room.Status.Draft;
				break;
			}
			case RoomStatus.Created:
			{
				result = valroto.Room.Status.Created;
				break;
			}
			case RoomStatus.Left:
			{
				result = valroto.Room.Status.Left;
				break;
			}
			case RoomStatus.Removed:
			{
				result = valroto.Room.Status.Removed;
				break;
			}
			case RoomStatus.Destroyed:
			{
				result = valroto.Room.Status.Destroyed;
				break;
			}
			case RoomStatus.Rejected:
			{
				result = valroto.Room.Status.Rejected;
				break;
			}
			default:
				result = valroto.Room.Status.Unknown;
				break;
			}
			return result;
		}
	}

	public class RoomMessage : MessageBase
	{
		string roomName;

		string body;

		/// <summary>
		/// Room name and body start as empty strings rather than null.
		/// </summary>
		public RoomMessage()
		{
			this.roomName = string.Empty;
			this.body = string.Empty;
		}

		public string RoomName
		{
			get
			{
				return this.roomName;
			}
			set
			{
				this.roomName = value;
			}
		}

		public string Body
		{
			get
			{
				return this.body;
			}
			set
			{
				this.body = value;
			}
		}
	}

	public class RemoteState
	{
		UserData receiver;

		long displayedUTC;

		long receivedUTC;

		public RemoteState()
		{
		}

		public UserData Receiver
		{
			get
			{
				return this.receiver;
			}
			set
			{
				this.receiver = value;
			}
		}

		public long DisplayedUTC
		{
			get
			{
				return this.displayedUTC;
			}
			set
			{
				this.displayedUTC = value;
			}
		}

		public long ReceivedUTC
		{
			get
			{
				return this.receivedUTC;
			}
			set
			{
				this.receivedUTC = value;
			}
		}

		/// <summary>
		/// ReadDate is a second name for DisplayedUTC: both read and write displayedUTC, so setting
		/// one changes the other.
		/// </summary>
		public long ReadDate
		{
			get
			{
				return this.displayedUTC;
			}
			set
			{
				this.displayedUTC = value;
			}
		}

		/// <summary>
		/// Alias of ReceivedUTC in the same way that ReadDate aliases DisplayedUTC.
		/// </summary>
		public long ReceivedDate
		{
			get
			{
				return this.receivedUTC;
			}
			set
			{
				this.receivedUTC = value;
			}
		}
	}

	/// <summary>
	/// Like KmsWrapper, ContactStoreWrapper, CmdWrapper, UsersHelperWrapper and GddWrapper, this
	/// only keeps the pointer it receives.
	/// </summary>
	public class RoomStoreWrapper
	{
		private unsafe RoomStore* rs;

		public unsafe RoomStoreWrapper(RoomStore* rs)
		{
			this.rs = rs;
		}
	}

	public class KmsWrapper
	{
		/// <summary>
		/// Unlike the other wrappers' pointers, this one is internal, so other code in this
		/// assembly can reach the native service through it.
		/// </summary>
		internal unsafe KeyManagementService* kms;

		public unsafe KmsWrapper(KeyManagementService* kms)
		{
			this.kms = kms;
		}
	}

	public class ContactStoreWrapper
	{
		private unsafe ContactStore* cs;

		public unsafe ContactStoreWrapper(ContactStore* cs)
		{
			this.cs = cs;
		}
	}

	public class CmdWrapper
	{
		private unsafe valroto.Cmd* cmd;

		public unsafe CmdWrapper(valroto.Cmd* cmd)
		{
			this.cmd = cmd;
		}
	}

	public class UsersHelperWrapper
	{
		private unsafe valroto.UsersHelper* helper;

		public unsafe UsersHelperWrapper(valroto.UsersHelper* helper)
		{
			this.helper = helper;
		}
	}

	public class LogWrapper
	{
		private unsafe CoreMediator* mediator;

		private unsafe LogStore* logStore;

		private unsafe NativeLogger* logger;

		private bool isAttached;

		public unsafe LogWrapper(CoreMediator* mediator, LogStore* logStore)
		{
			this.logger = null;
			this.isAttached = false;
			this.mediator = mediator;
			this.logStore = logStore;
		}

		/// <summary>
		/// Resets the mediator's logger only when isAttached is true; it starts false in the
		/// constructor.
		/// </summary>
		public unsafe void Stop()
		{
			if (this.isAttached)
			{
				Module1.ResetMediatorLogger(this.mediator);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// True only when both the mediator and the log store pointers are non-null. The Logging
		/// property builds this wrapper even when GetLogStore returns null, so callers can use this
		/// to check the wrapper before using it.
		/// </summary>
		public unsafe bool IsValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.mediator != null && this.logStore != null;
			}
		}
	}

	public class GddWrapper
	{
		private unsafe GddStore* gdd;

		public unsafe GddWrapper(GddStore* gdd)
		{
			this.gdd = gdd;
		}
	}

	public class CoreMediatorWrapper : IDisposable
	{
		private string installationID;

		/// <summary>
		/// Created in the constructor and passed to every Module1 call in this class; Destroy sets
		/// it to null.
		/// </summary>
		private unsafe CoreMediator* coreMediator;

		private CoreHandlerWrapper coreHandler;

		private BssWrapper bss;

		private KmsWrapper kms;

		private CoreSettings settings;

		private SipAgent sip;

		private XmppAgent xmpp;

		private CallLogWrapper callLog;

		private MessageStoreWrapper messageStore;

		private RoomStoreWrapper roomStore;

		private ContactStoreWrapper contactStore;

		private UsersHelperWrapper usersHelper;

		private LogWrapper logging;

		private CmdWrapper cmd;

		private GddWrapper gdd;

		/// <summary>
		/// Keeps the handler and creates the native mediator over its native handler, with the log
		/// folder that Initialise creates.
		/// </summary>
		public unsafe CoreMediatorWrapper(CoreHandlerWrapper coreHandler, string logFolder)
		{
			this.coreHandler = coreHandler;
			// Storing the handler keeps its wrapper referenced while this mediator holds it;
			// Destroy clears the reference.
			this.coreMediator = Module1.CreateMediator(coreHandler.GetWrappedPointer(), logFolder);
		}

		/// <summary>
		/// Only calls Destroy.
		/// </summary>
		private void Release()
		{
			this.Destroy();
		}

		/// <summary>
		/// Passes the flag to the native mediator unchanged. Success and the three log errors come
		/// back under the same names, and any other native result leaves GenericFailure. For
		/// example, a native LogFileWriteError fails the first three checks and is returned as
		/// LogFileWriteError.
		/// </summary>
		public unsafe InitialisationResult Initialise([MarshalAs(UnmanagedType.U1)] bool sslThreadInitialiser)
		{
			InitialisationResult result = InitialisationResult.GenericFailure;
			InitResult initResult = Module1.InitializeMediator(this.coreMediator, sslThreadInitialiser);
			if (initResult == InitResult.Success)
			{
				result = InitialisationResult.Success;
			}
			else
			{
				if (initResult == InitResult.LogFolderCreationError)
				{
					result = InitialisationResult.LogFolderCreationError;
				}
				else
				{
					if (initResult == InitResult.LogFileCreationError)
					{
						result = InitialisationResult.LogFileCreationError;
					}
					else
					{
						if (initResult == InitResult.LogFileWriteError)
						{
							result = InitialisationResult.LogFileWriteError;
						}
					}
				}
			}
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Same mapping as the other overload, with the flag fixed to true.
		/// </summary>
		public unsafe InitialisationResult Initialise()
		{
			InitialisationResult result = InitialisationResult.GenericFailure;
			InitResult initResult = Module1.InitializeMediator(this.coreMediator, true);
			if (initResult == InitResult.Success)
			{
				result = InitialisationResult.Success;
			}
			else
			{
				if (initResult == InitResult.LogFolderCreationError)
				{
					result = InitialisationResult.LogFolderCreationError;
				}
				else
				{
					if (initResult == InitResult.LogFileCreationError)
					{
						result = InitialisationResult.LogFileCreationError;
					}
					else
					{
						if (initResult == InitResult.LogFileWriteError)
						{
							result = InitialisationResult.LogFileWriteError;
						}
					}
				}
			}
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Returns true without calling into native code.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool ReInitialiseMikeySakkeStack()
		{
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsStorageInitialised()
		{
			bool storageInitialised = Module1.IsMediatorReady(this.coreMediator);
			GC.KeepAlive(this);
			return storageInitialised;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ResetKeyMaterial()
		{
			bool result = Module1.ResetKeyMaterial(this.coreMediator);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void ResetExternalCommunities()
		{
			Module1.ResetExternalCommunities(this.coreMediator);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Asks the mediator for its bootstrap session only while no wrapper is cached. A null
		/// pointer leaves bss null, so the next access asks again; once a wrapper exists, every
		/// access returns that same object. Settings, CallLog, Messages, Xmpp, Rooms, Contacts and
		/// UsersHelper follow the same pattern.
		/// </summary>
		public unsafe BssWrapper BSS
		{
            get
            {
                if (this.bss == null)
                {
                    BootstrapSession* coreObj = Module1.GetBootstrapSession(coreMediator);
                    if (coreObj != null)
                    {
                        this.bss = new BssWrapper(coreObj);
                    }
                }
                return this.bss;
            }
        }

		/// <summary>
		/// Creates the KMS wrapper once. On that first creation only, it passes the wrapper and the
		/// current installationID to the BSS wrapper's ApplyKMSSettings. An InstallationID set
		/// later is not applied again by this getter, so set it before the first KMS access.
		/// </summary>
		public unsafe KmsWrapper KMS
		{
			get
			{
				if (this.kms == null)
				{
					KeyManagementService* coreObj = Module1.GetKeyManagementService(this.coreMediator);
					if (coreObj != null)
					{
						this.kms = new KmsWrapper(coreObj);
						this.BSS.ApplyKMSSettings(this.kms, this.installationID);
					}
				}
				GC.KeepAlive(this);
				return this.kms;
			}
		}

		public unsafe CoreSettings Settings
		{
            get
            {
                if (this.settings == null)
                {
                    SettingsStore* coreObj = Module1.GetSettingsStore(coreMediator);
                    if (coreObj != null)
                    {
                        this.settings = new CoreSettings(coreObj);
                    }
                }
                return this.settings;
            }
        }

		public unsafe CallLogWrapper CallLog
		{
            get
            {
                if (this.callLog == null)
                {
                    CallLogStore* callLogStore = Module1.GetCallLogStore(coreMediator);
                    if (callLogStore != null)
                    {
                        this.callLog = new CallLogWrapper(callLogStore);
                    }
                }
                return this.callLog;
            }
        }

		public unsafe MessageStoreWrapper Messages
		{
            get
            {
                if (this.messageStore == null)
                {
                    MessageStore* coreObj = Module1.GetMessageStore(coreMediator);
                    if (coreObj != null)
                    {
                        this.messageStore = new MessageStoreWrapper(coreObj);
                    }
                }
                return this.messageStore;
            }
        }

		public unsafe XmppAgent Xmpp
		{
			get
			{
				if (this.xmpp == null)
				{
					valroto.XmppAgent* coreObj = Module1.GetXmppAgent(this.coreMediator);
					if (coreObj != null)
					{
						this.xmpp = new XmppAgent(coreObj);
					}
				}
				GC.KeepAlive(this);
				return this.xmpp;
			}
		}

		public unsafe RoomStoreWrapper Rooms
		{
            get
            {
                if (this.roomStore == null)
                {
                    RoomStore* coreObj = Module1.GetRoomStore(coreMediator);
                    if (coreObj != null)
                    {
                        this.roomStore = new RoomStoreWrapper(coreObj);
                    }
                }
                return this.roomStore;
            }
        }

		public unsafe ContactStoreWrapper Contacts
		{
            get
            {
                if (this.contactStore == null)
                {
                    ContactStore* coreObj = Module1.GetContactStore(coreMediator);
                    if (coreObj != null)
                    {
                        this.contactStore = new ContactStoreWrapper(coreObj);
                    }
                }
                return this.contactStore;
            }
        }

		public unsafe UsersHelperWrapper UsersHelper
		{
            get
            {
                if (this.usersHelper == null)
                {
                    valroto.UsersHelper* coreObj = Module1.GetUsersHelper(coreMediator);
                    if (coreObj != null)
                    {
                        this.usersHelper = new UsersHelperWrapper(coreObj);
                    }
                }
                return this.usersHelper;
            }
        }

		/// <summary>
		/// Builds the wrapper without checking the log store pointer. It also hands over the
		/// mediator pointer, which Stop uses to reset the mediator's logger.
		/// </summary>
		public unsafe LogWrapper Logging
		{
            get
            {
                if (this.logging == null)
                {
                    logging = new LogWrapper(this.coreMediator, Module1.GetLogStore(coreMediator));
                }
                GC.KeepAlive(this);
                return this.logging;
            }
        }

		/// <summary>
		/// Wraps the command handle on first access without a null check, so the cached wrapper can
		/// hold a null pointer and is then kept for every later access.
		/// </summary>
		public unsafe CmdWrapper Cmd
		{
			get
			{
				if (this.cmd == null)
				{
					valroto.Cmd* coreObj = Module1.GetCommandHandle(this.coreMediator);
					this.cmd = new CmdWrapper(coreObj);
				}
				GC.KeepAlive(this);
				return this.cmd;
			}
		}

		/// <summary>
		/// Same as Cmd: the pointer is wrapped and cached without a null check.
		/// </summary>
		public unsafe GddWrapper Gdd
		{
			get
			{
				if (this.gdd == null)
				{
					GddStore* coreObj = Module1.GetGddStore(this.coreMediator);
					this.gdd = new GddWrapper(coreObj);
				}
				GC.KeepAlive(this);
				return this.gdd;
			}
		}

		/// <summary>
		/// Read by the KMS getter when it first creates the KMS wrapper.
		/// </summary>
		public string InstallationID
		{
			get
			{
				return this.installationID;
			}
			set
			{
				this.installationID = value;
			}
		}

		/// <summary>
		/// Disposes each cached wrapper that implements IDisposable, in field order; a null field
		/// or a wrapper without IDisposable yields null from the as cast and is skipped. The
		/// wrapper fields themselves stay set, so later property reads return the same objects;
		/// only the handler reference and the mediator pointer are cleared.
		/// </summary>
		private unsafe void Destroy()
		{
			IDisposable tmpIDisposable = this.bss as IDisposable;
			if (tmpIDisposable != null)
			{
				tmpIDisposable.Dispose();
			}
			tmpIDisposable = (this.kms as IDisposable);
			if (tmpIDisposable != null)
			{
				tmpIDisposable.Dispose();
			}
			tmpIDisposable = (this.settings as IDisposable);
			if (tmpIDisposable != null)
			{
				tmpIDisposable.Dispose();
			}
			tmpIDisposable = (this.sip as IDisposable);
			if (tmpIDisposable != null)
			{
				tmpIDisposable.Dispose();
			}
			tmpIDisposable = (this.xmpp as IDisposable);
			if (tmpIDisposable != null)
			{
				tmpIDisposable.Dispose();
			}
			tmpIDisposable = (this.callLog as IDisposable);
			if (tmpIDisposable != null)
			{
				tmpIDisposable.Dispose();
			}
			tmpIDisposable = (this.messageStore as IDisposable);
			if (tmpIDisposable != null)
			{
				tmpIDisposable.Dispose();
			}
			tmpIDisposable = (this.roomStore as IDisposable);
			if (tmpIDisposable != null)
			{
				tmpIDisposable.Dispose();
			}
			tmpIDisposable = (this.contactStore as IDisposable);
			if (tmpIDisposable != null)
			{
				tmpIDisposable.Dispose();
			}
			tmpIDisposable = (this.usersHelper as IDisposable);
			if (tmpIDisposable != null)
			{
				tmpIDisposable.Dispose();
			}
			tmpIDisposable = (this.logging as IDisposable);
			if (tmpIDisposable != null)
			{
				tmpIDisposable.Dispose();
			}
			tmpIDisposable = (this.cmd as IDisposable);
			if (tmpIDisposable != null)
			{
				tmpIDisposable.Dispose();
			}
			tmpIDisposable = (this.gdd as IDisposable);
			if (tmpIDisposable != null)
			{
				tmpIDisposable.Dispose();
			}
			this.coreHandler = null;
			this.coreMediator = null;
		}

		/// <summary>
		/// Maps five named native storage results to the app values of the same name; anything
		/// else, including the native Undefined, becomes Undefined. Example:
		/// StorageInitResult.FIPSFailed fails the first three checks and returns
		/// StorageInitialisationResult.FIPSFailed.
		/// </summary>
		internal static StorageInitialisationResult CoreStorageInitResultToStorageInitialisationResult(StorageInitResult coreResult)
		{
			StorageInitialisationResult result = StorageInitialisationResult.Undefined;
			if (coreResult == StorageInitResult.Success)
			{
				result = StorageInitialisationResult.Success;
			}
			else
			{
				if (coreResult == StorageInitResult.Rooted)
				{
					result = StorageInitialisationResult.Rooted;
				}
				else
				{
					if (coreResult == StorageInitResult.MSStackFailed)
					{
						result = StorageInitialisationResult.MSStackFailed;
					}
					else
					{
						if (coreResult == StorageInitResult.FIPSFailed)
						{
							result = StorageInitialisationResult.FIPSFailed;
						}
						else
						{
							if (coreResult == StorageInitResult.DatabaseFailed)
							{
								result = StorageInitialisationResult.DatabaseFailed;
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Inverse mapping; any app value not matched here yields the native Undefined.
		/// </summary>
		internal static StorageInitResult StorageInitialisationResultToCoreStorageInitResult(StorageInitialisationResult appResult)
		{
			StorageInitResult result = StorageInitResult.Undefined;
			if (appResult == StorageInitialisationResult.Success)
			{
				result = StorageInitResult.Success;
			}
			else
			{
				if (appResult == StorageInitialisationResult.Rooted)
				{
					result = StorageInitResult.Rooted;
				}
				else
				{
					if (appResult == StorageInitialisationResult.MSStackFailed)
					{
						result = StorageInitResult.MSStackFailed;
					}
					else
					{
						if (appResult == StorageInitialisationResult.FIPSFailed)
						{
							result = StorageInitResult.FIPSFailed;
						}
						else
						{
							if (appResult == StorageInitialisationResult.DatabaseFailed)
							{
								result = StorageInitResult.DatabaseFailed;
							}
						}
					}
				}
			}
			return result;
		}

        /// <summary>
        /// Calls Destroy whether disposing is true or false.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.Destroy();
        }

		public void Dispose()
		{
			this.Dispose(true);
			// Finalization is suppressed only after Dispose(true) has run Destroy.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
