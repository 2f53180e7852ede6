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

		/// <summary>
		/// An id of -1 marks a file not tied to any message. Crypto stays null until it is
		/// assigned.
		/// </summary>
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

	/// <summary>
	/// Holds a native message store handle without owning it. Nothing here frees the handle.
	/// </summary>
	public class MessageStoreWrapper
	{
		private unsafe MessageStore* msg;

		public unsafe MessageStoreWrapper(MessageStore* msg)
		{
			this.msg = null;
			this.msg = msg;
		}

		public unsafe int GetUnreadMessageCount()
		{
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
		/// Native statuses without a case here, including any added later, come back as
		/// RoomStatus.Unknown.
		/// </summary>
		internal static RoomStatus CoreRoomStatusToRoomStatus(valroto.Room.Status status)
		{
			RoomStatus result;
			switch (status)
			{
			case valroto.Room.Status.Draft:
			{
				RoomStatus a = RoomStatus.Draft;
				result = a;
				break;
			}
			case valroto.Room.Status.Created:
			{
				RoomStatus a = RoomStatus.Created;
				result = a;
				break;
			}
			case valroto.Room.Status.Left:
			{
				RoomStatus a = RoomStatus.Left;
				result = a;
				break;
			}
			case valroto.Room.Status.Removed:
			{
				RoomStatus a = RoomStatus.Removed;
				result = a;
				break;
			}
			case valroto.Room.Status.Destroyed:
			{
				RoomStatus a = RoomStatus.Destroyed;
				result = a;
				break;
			}
			case valroto.Room.Status.Rejected:
			{
				RoomStatus a = RoomStatus.Rejected;
				result = a;
				break;
			}
			default:
				result = RoomStatus.Unknown;
				break;
			}
			return result;
		}

		/// <summary>
		/// Unknown and any unmatched value both map to the native Unknown status. The two mappings
		/// round-trip only for the six listed states.
		/// </summary>
		internal static valroto.Room.Status RoomStatusToCoreRoomStatus(RoomStatus status)
		{
			valroto.Room.Status status2 = valroto.Room.Status.Unknown;
			valroto.Room.Status result;
			switch (status)
			{
			case RoomStatus.Draft:
			{
				valroto.Room.Status status3 = valroto.Room.Status.Draft;
				result = status3;
				break;
			}
			case RoomStatus.Created:
			{
				valroto.Room.Status status3 = valroto.Room.Status.Created;
				result = status3;
				break;
			}
			case RoomStatus.Left:
			{
				valroto.Room.Status status3 = valroto.Room.Status.Left;
				result = status3;
				break;
			}
			case RoomStatus.Removed:
			{
				valroto.Room.Status status3 = valroto.Room.Status.Removed;
				result = status3;
				break;
			}
			case RoomStatus.Destroyed:
			{
				valroto.Room.Status status3 = valroto.Room.Status.Destroyed;
				result = status3;
				break;
			}
			case RoomStatus.Rejected:
			{
				valroto.Room.Status status3 = valroto.Room.Status.Rejected;
				result = status3;
				break;
			}
			default:
				result = status2;
				break;
			}
			return result;
		}
	}

	public class RoomMessage : MessageBase
	{
		string roomName;

		string body;

		public RoomMessage()
		{
			string s = string.Empty;
			this.roomName = s;
			string s2 = string.Empty;
			this.body = s2;
		}

		public string RoomName
		{
			get
			{
				string result = this.roomName;
				return result;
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
				string result = this.body;
				return result;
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
				UserData result = this.receiver;
				return result;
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
				long result = this.displayedUTC;
				return result;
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
				long result = this.receivedUTC;
				return result;
			}
			set
			{
				this.receivedUTC = value;
			}
		}

		/// <summary>
		/// Alias of DisplayedUTC. Both properties read and write the same field.
		/// </summary>
		public long ReadDate
		{
			get
			{
				long result = this.displayedUTC;
				return result;
			}
			set
			{
				this.displayedUTC = value;
			}
		}

		/// <summary>
		/// Alias of ReceivedUTC. Both properties read and write the same field.
		/// </summary>
		public long ReceivedDate
		{
			get
			{
				long result = this.receivedUTC;
				return result;
			}
			set
			{
				this.receivedUTC = value;
			}
		}
	}

	public class RoomStoreWrapper
	{
		private unsafe RoomStore* rs;

		public unsafe RoomStoreWrapper(RoomStore* rs)
		{
			this.rs = null;
			this.rs = rs;
		}
	}

	public class KmsWrapper
	{
		internal unsafe KeyManagementService* kms;

		public unsafe KmsWrapper(KeyManagementService* kms)
		{
			this.kms = null;
			this.kms = kms;
		}
	}

	public class ContactStoreWrapper
	{
		private unsafe ContactStore* cs;

		public unsafe ContactStoreWrapper(ContactStore* cs)
		{
			this.cs = null;
			this.cs = cs;
		}
	}

	public class CmdWrapper
	{
		private unsafe valroto.Cmd* cmd;

		public unsafe CmdWrapper(valroto.Cmd* cmd)
		{
			this.cmd = null;
			this.cmd = cmd;
		}
	}

	public class UsersHelperWrapper
	{
		private unsafe valroto.UsersHelper* helper;

		public unsafe UsersHelperWrapper(valroto.UsersHelper* helper)
		{
			this.helper = null;
			this.helper = helper;
		}
	}

	public class LogWrapper
	{
		private unsafe CoreMediator* mediator;

		private unsafe LogStore* logStore;

		private unsafe NativeLogger* logger;

		private bool isAttached;

		/// <summary>
		/// The logger starts null and detached. Stop resets the mediator logger only while
		/// attached.
		/// </summary>
		public unsafe LogWrapper(CoreMediator* mediator, LogStore* logStore)
		{
			this.mediator = null;
			this.logStore = null;
			this.logger = null;
			this.isAttached = false;
			this.mediator = mediator;
			this.logStore = logStore;
		}

		public unsafe void Stop()
		{
			bool isAttached = this.isAttached;
			if (isAttached)
			{
				Module1.ResetMediatorLogger(this.mediator);
			}
			GC.KeepAlive(this);
		}

		public unsafe bool IsValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Valid only when both the mediator and the log store handles are non-null.
				bool result = this.mediator != null && this.logStore != null;
				return result;
			}
		}
	}

	public class GddWrapper
	{
		private unsafe GddStore* gdd;

		public unsafe GddWrapper(GddStore* gdd)
		{
			this.gdd = null;
			this.gdd = gdd;
		}
	}

	public class CoreMediatorWrapper : IDisposable
	{
		private string installationID;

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
			this.coreMediator = Module1.CreateMediator(coreHandler.GetWrappedPointer(), logFolder);
		}

		private void Release()
		{
			this.Destroy();
		}

		public unsafe InitialisationResult Initialise([MarshalAs(UnmanagedType.U1)] bool sslThreadInitialiser)
		{
			InitialisationResult result = InitialisationResult.GenericFailure;
			// Only four native codes are translated. Any other native result leaves the
			// GenericFailure set above.
			InitResult initResult = Module1.InitializeMediator(this.coreMediator, sslThreadInitialiser);
			bool flag = initResult == InitResult.Success;
			bool flag2 = flag;
			if (flag2)
			{
				result = InitialisationResult.Success;
			}
			else
			{
				bool flag3 = initResult == InitResult.LogFolderCreationError;
				bool flag4 = flag3;
				if (flag4)
				{
					result = InitialisationResult.LogFolderCreationError;
				}
				else
				{
					bool flag5 = initResult == InitResult.LogFileCreationError;
					bool flag6 = flag5;
					if (flag6)
					{
						result = InitialisationResult.LogFileCreationError;
					}
					else
					{
						bool flag7 = initResult == InitResult.LogFileWriteError;
						bool flag8 = flag7;
						if (flag8)
						{
							result = InitialisationResult.LogFileWriteError;
						}
					}
				}
			}
			GC.KeepAlive(this);
			return result;
		}

		public unsafe InitialisationResult Initialise()
		{
			InitialisationResult result = InitialisationResult.GenericFailure;
			// This overload always passes true for the SSL thread initialiser flag.
			InitResult initResult = Module1.InitializeMediator(this.coreMediator, true);
			bool flag = initResult == InitResult.Success;
			bool flag2 = flag;
			if (flag2)
			{
				result = InitialisationResult.Success;
			}
			else
			{
				bool flag3 = initResult == InitResult.LogFolderCreationError;
				bool flag4 = flag3;
				if (flag4)
				{
					result = InitialisationResult.LogFolderCreationError;
				}
				else
				{
					bool flag5 = initResult == InitResult.LogFileCreationError;
					bool flag6 = flag5;
					if (flag6)
					{
						result = InitialisationResult.LogFileCreationError;
					}
					else
					{
						bool flag7 = initResult == InitResult.LogFileWriteError;
						bool flag8 = flag7;
						if (flag8)
						{
							result = InitialisationResult.LogFileWriteError;
						}
					}
				}
			}
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool ReInitialiseMikeySakkeStack()
		{
			bool result = true;
			return result;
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
		/// Each store getter caches its wrapper only when the native handle is non-null. A null
		/// handle returns null and is looked up again on the next access. There is no locking, so
		/// two threads on a first access can each build a wrapper.
		/// </summary>
		public unsafe BssWrapper BSS
		{
            get
            {
                bool flag = this.bss == null;
                if (flag)
                {
                    BootstrapSession* coreObj = Module1.GetBootstrapSession(coreMediator);
                    bool flag2 = coreObj != null;
                    if (flag2)
                    {
                        this.bss = new BssWrapper(coreObj);
                    }
                }
                return this.bss;
            }
        }

		public unsafe KmsWrapper KMS
		{
			get
			{
				bool flag = this.kms == null;
				if (flag)
				{
					KeyManagementService* coreObj = Module1.GetKeyManagementService(this.coreMediator);
					bool flag2 = coreObj != null;
					if (flag2)
					{
						KmsWrapper result = new KmsWrapper(coreObj);
						this.kms = result;
						this.BSS.ApplyKMSSettings(result, this.installationID);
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
                bool flag = this.settings == null;
                if (flag)
                {
                    SettingsStore* coreObj = Module1.GetSettingsStore(coreMediator);
                    bool flag2 = coreObj != null;
                    if (flag2)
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
                bool flag = this.callLog == null;
                if (flag)
                {
                    CallLogStore* callLogStore = Module1.GetCallLogStore(coreMediator);
                    bool flag2 = callLogStore != null;
                    if (flag2)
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
                bool flag = this.messageStore == null;
                if (flag)
                {
                    MessageStore* msgRetromsg = Module1.GetMessageStore(coreMediator);
                    bool flag2 = msgRetromsg != null;
                    if (flag2)
                    {
                        this.messageStore = new MessageStoreWrapper(msgRetromsg);
                    }
                }
                return this.messageStore;
            }
        }

		public unsafe XmppAgent Xmpp
		{
			get
			{
				bool flag = this.xmpp == null;
				if (flag)
				{
					valroto.XmppAgent* coreObj = Module1.GetXmppAgent(this.coreMediator);
					bool flag2 = coreObj != null;
					if (flag2)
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
                bool flag = this.roomStore == null;
                if (flag)
                {
                    RoomStore* coreObj = Module1.GetRoomStore(coreMediator);
                    bool flag2 = coreObj != null;
                    if (flag2)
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
                bool flag = this.contactStore == null;
                if (flag)
                {
                    ContactStore* coreObj = Module1.GetContactStore(coreMediator);
                    bool flag2 = coreObj != null;
                    if (flag2)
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
                bool flag = this.usersHelper == null;
                if (flag)
                {
                    valroto.UsersHelper* coreObj = Module1.GetUsersHelper(coreMediator);
                    bool flag2 = coreObj != null;
                    if (flag2)
                    {
                        this.usersHelper = new UsersHelperWrapper(coreObj);
                    }
                }
                return this.usersHelper;
            }
        }

		public unsafe LogWrapper Logging
		{
            get
            {
                bool flag = this.logging == null;
                if (flag)
                {
                    // The wrapper is built even when the log store handle is null. Check IsValid
                    // before using it.
                    logging = new LogWrapper(this.coreMediator, Module1.GetLogStore(coreMediator));
                }
                GC.KeepAlive(this);
                return this.logging;
            }
        }

		public unsafe CmdWrapper Cmd
		{
			get
			{
				bool flag = this.cmd == null;
				if (flag)
				{
					valroto.Cmd* coreObj = Module1.GetCommandHandle(this.coreMediator);
					this.cmd = new CmdWrapper(coreObj);
				}
				GC.KeepAlive(this);
				return this.cmd;
			}
		}

		public unsafe GddWrapper Gdd
		{
			get
			{
				bool flag = this.gdd == null;
				if (flag)
				{
					GddStore* coreObj = Module1.GetGddStore(this.coreMediator);
					this.gdd = new GddWrapper(coreObj);
				}
				GC.KeepAlive(this);
				return this.gdd;
			}
		}

		public string InstallationID
		{
			get
			{
				string result = this.installationID;
				return result;
			}
			set
			{
				this.installationID = value;
			}
		}

		/// <summary>
		/// Disposes each cached wrapper only if it implements IDisposable, then clears the handler
		/// and mediator references. The native mediator itself is not freed here. After this, calls
		/// on this object pass a null mediator to the native side.
		/// </summary>
		private unsafe void Destroy()
		{
			IDisposable tmpIDisposable = this.bss as IDisposable;
			bool flag = tmpIDisposable != null;
			if (flag)
			{
				tmpIDisposable.Dispose();
			}
			tmpIDisposable = (this.kms as IDisposable);
			bool flag2 = tmpIDisposable != null;
			if (flag2)
			{
				tmpIDisposable.Dispose();
			}
			tmpIDisposable = (this.settings as IDisposable);
			bool flag3 = tmpIDisposable != null;
			if (flag3)
			{
				tmpIDisposable.Dispose();
			}
			tmpIDisposable = (this.sip as IDisposable);
			bool flag4 = tmpIDisposable != null;
			if (flag4)
			{
				tmpIDisposable.Dispose();
			}
			tmpIDisposable = (this.xmpp as IDisposable);
			bool flag5 = tmpIDisposable != null;
			if (flag5)
			{
				tmpIDisposable.Dispose();
			}
			tmpIDisposable = (this.callLog as IDisposable);
			bool flag6 = tmpIDisposable != null;
			if (flag6)
			{
				tmpIDisposable.Dispose();
			}
			tmpIDisposable = (this.messageStore as IDisposable);
			bool flag7 = tmpIDisposable != null;
			if (flag7)
			{
				tmpIDisposable.Dispose();
			}
			tmpIDisposable = (this.roomStore as IDisposable);
			bool flag8 = tmpIDisposable != null;
			if (flag8)
			{
				tmpIDisposable.Dispose();
			}
			tmpIDisposable = (this.contactStore as IDisposable);
			bool flag9 = tmpIDisposable != null;
			if (flag9)
			{
				tmpIDisposable.Dispose();
			}
			tmpIDisposable = (this.usersHelper as IDisposable);
			bool flag10 = tmpIDisposable != null;
			if (flag10)
			{
				tmpIDisposable.Dispose();
			}
			tmpIDisposable = (this.logging as IDisposable);
			bool flag11 = tmpIDisposable != null;
			if (flag11)
			{
				tmpIDisposable.Dispose();
			}
			tmpIDisposable = (this.cmd as IDisposable);
			bool flag12 = tmpIDisposable != null;
			if (flag12)
			{
				tmpIDisposable.Dispose();
			}
			tmpIDisposable = (this.gdd as IDisposable);
			bool flag13 = tmpIDisposable != null;
			if (flag13)
			{
				tmpIDisposable.Dispose();
			}
			this.coreHandler = null;
			this.coreMediator = null;
		}

		/// <summary>
		/// Codes not listed stay Undefined. The five named results map one-to-one in both
		/// directions.
		/// </summary>
		internal static StorageInitialisationResult CoreStorageInitResultToStorageInitialisationResult(StorageInitResult coreResult)
		{
			StorageInitialisationResult result = StorageInitialisationResult.Undefined;
			bool flag = coreResult == StorageInitResult.Success;
			bool flag2 = flag;
			if (flag2)
			{
				result = StorageInitialisationResult.Success;
			}
			else
			{
				bool flag3 = coreResult == StorageInitResult.Rooted;
				bool flag4 = flag3;
				if (flag4)
				{
					result = StorageInitialisationResult.Rooted;
				}
				else
				{
					bool flag5 = coreResult == StorageInitResult.MSStackFailed;
					bool flag6 = flag5;
					if (flag6)
					{
						result = StorageInitialisationResult.MSStackFailed;
					}
					else
					{
						bool flag7 = coreResult == StorageInitResult.FIPSFailed;
						bool flag8 = flag7;
						if (flag8)
						{
							result = StorageInitialisationResult.FIPSFailed;
						}
						else
						{
							bool flag9 = coreResult == StorageInitResult.DatabaseFailed;
							bool flag10 = flag9;
							if (flag10)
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
		/// Inverse of the mapping above. Anything other than the five named results becomes
		/// StorageInitResult.Undefined.
		/// </summary>
		internal static StorageInitResult StorageInitialisationResultToCoreStorageInitResult(StorageInitialisationResult appResult)
		{
			StorageInitResult result = StorageInitResult.Undefined;
			bool flag = appResult == StorageInitialisationResult.Success;
			bool flag2 = flag;
			if (flag2)
			{
				result = StorageInitResult.Success;
			}
			else
			{
				bool flag3 = appResult == StorageInitialisationResult.Rooted;
				bool flag4 = flag3;
				if (flag4)
				{
					result = StorageInitResult.Rooted;
				}
				else
				{
					bool flag5 = appResult == StorageInitialisationResult.MSStackFailed;
					bool flag6 = flag5;
					if (flag6)
					{
						result = StorageInitResult.MSStackFailed;
					}
					else
					{
						bool flag7 = appResult == StorageInitialisationResult.FIPSFailed;
						bool flag8 = flag7;
						if (flag8)
						{
							result = StorageInitResult.FIPSFailed;
						}
						else
						{
							bool flag9 = appResult == StorageInitialisationResult.DatabaseFailed;
							bool flag10 = flag9;
							if (flag10)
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
        /// The disposing flag is ignored, so explicit disposal and any other caller do the same
        /// teardown.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.Destroy();
        }

		public void Dispose()
		{
			this.Dispose(true);
			// Teardown has already run, so finalisation is suppressed to avoid running it a second
			// time.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
