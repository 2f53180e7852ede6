// Stands in for the native core, which is not part of this library: the native objects the wrappers
// hold by pointer, with plain fields for the state the stand-in functions in stubs/Module1.cs keep,
// and the native enums with the members the wrappers name.
namespace valroto
{
	public enum InitResult
	{
		Success,
		GenericFailure,
		LogFolderCreationError,
		LogFileCreationError,
		LogFileWriteError
	}

	public enum StorageInitResult
	{
		Undefined,
		Success,
		Rooted,
		MSStackFailed,
		FIPSFailed,
		DatabaseFailed
	}

	public enum ChatStateNotification
	{
		ChatStateNotificationUndefined,
		NotifyActive,
		NotifyGone,
		NotifyComposing,
		NotifyPaused
	}

	public enum MessageState
	{
		OkRead,
		FailureTransientMessage,
		FailureGenericMessage
	}

	public enum MessageBurnMode
	{
		MessageBurnModeUndefined,
		BurnOnReadTime,
		BurnOnSenderTime
	}

	public struct XmppHandler
	{
		public enum DownloadResultCode
		{
			Ok,
			GenericError,
			BadRequest,
			UnexpectedRequest,
			UnavailableService
		}
	}

	public struct Room
	{
		public enum Status
		{
			Unknown,
			Draft,
			Created,
			Left,
			Removed,
			Destroyed,
			Rejected
		}
	}

	public struct Message
	{
		public enum State
		{
			StateUndefined,
			StateIncoming,
			StateOutgoing,
			StateDraft,
			StateFailed,
			StateSending,
			StateAcknowledged,
			StateDelayed
		}

		public enum MediaState
		{
			MediaIdle,
			MediaUploading,
			MediaUploadFailed,
			MediaDownloading,
			MediaDownloadFailde
		}

		public enum Type
		{
			TypeUndefined,
			TypeOrdinary,
			TypeBurn
		}
	}

	public struct CoreHandler
	{
	}

	public struct WinCoreHandler
	{
	}

	public unsafe struct CoreMediator
	{
		public CoreHandler* handler;
		public char* logFolder;
		public bool storageReady;
		public int externalCommunities;
		public BootstrapSession* bss;
		public KeyManagementService* kms;
		public SettingsStore* settings;
		public CallLogStore* callLog;
		public MessageStore* messages;
		public RoomStore* rooms;
		public ContactStore* contacts;
		public UsersHelper* usersHelper;
		public LogStore* logStore;
		public NativeLogger* logger;
		public Cmd* cmd;
		public GddStore* gdd;
		public XmppAgent* xmpp;
	}

	public struct BootstrapSession
	{
		public bool completed;
	}

	public unsafe struct KeyManagementService
	{
		public bool keyMaterial;
		public char* installationID;
	}

	public struct Setting
	{
		public int id;
		public int value;
	}

	public unsafe struct SettingsStore
	{
		public Setting* settings;
		public int count;
	}

	public struct CallLogStore
	{
		public int calls;
		public int uncheckedMissedCalls;
	}

	public struct MessageStore
	{
		public int messages;
		public int unreadMessages;
	}

	public struct RoomStore
	{
	}

	public struct ContactStore
	{
	}

	public struct UsersHelper
	{
	}

	public struct LogStore
	{
	}

	public struct NativeLogger
	{
	}

	public struct Cmd
	{
	}

	public struct GddStore
	{
	}

	public unsafe struct XmppAgent
	{
		public bool available;
		public int rosterRequests;
		public bool federatedDownload;
		public bool connected;
		public int driftRequests;
		public ChatStateNotification lastState;
		public char* lastStateRecipient;
	}
}
