// Stands in for the native core, which is not part of this library: the native functions the wrappers
// call, as the other half of Module1 (src/Module1.cs, which stays out of the build, is the first).
// Each keeps its state in the plain fields of the objects in stubs/valroto.cs, in memory from
// NativeMemory; where a network would change that state, nothing here does.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using valroto;

internal partial class Module1
{
		private static unsafe T* Allocate<T>() where T : unmanaged
		{
			return (T*)NativeMemory.AllocZeroed((nuint)sizeof(T));
		}

		/// <summary>
		/// Replaces the string at *field with a null-terminated copy of value (null for null),
		/// freeing the earlier copy.
		/// </summary>
		private static unsafe void KeepCopy(char** field, string value)
		{
			NativeMemory.Free(*field);
			*field = null;
			if (value == null)
			{
				return;
			}
			*field = (char*)NativeMemory.Alloc((nuint)value.Length + 1, sizeof(char));
			value.AsSpan().CopyTo(new Span<char>(*field, value.Length));
			(*field)[value.Length] = '\0';
		}

		internal static unsafe CoreMediator* CreateMediator(CoreHandler* handler, string logFolder)
		{
			CoreMediator* m = Allocate<CoreMediator>();
			m->handler = handler;
			KeepCopy(&m->logFolder, logFolder);
			m->bss = Allocate<BootstrapSession>();
			m->kms = Allocate<KeyManagementService>();
			m->settings = Allocate<SettingsStore>();
			m->callLog = Allocate<CallLogStore>();
			m->messages = Allocate<MessageStore>();
			m->rooms = Allocate<RoomStore>();
			m->contacts = Allocate<ContactStore>();
			m->usersHelper = Allocate<UsersHelper>();
			m->logStore = Allocate<LogStore>();
			m->logger = Allocate<NativeLogger>();
			m->cmd = Allocate<Cmd>();
			m->gdd = Allocate<GddStore>();
			m->xmpp = Allocate<XmppAgent>();
			return m;
		}

		/// <summary>
		/// Creates the log folder, appends one line to core.log in it and marks the storage ready.
		/// </summary>
		internal static unsafe InitResult InitializeMediator(CoreMediator* m, bool sslThreadInitialiser)
		{
			if (m == null)
			{
				return InitResult.GenericFailure;
			}
			string folder = new string(m->logFolder);
			FileStream log;
			try
			{
				Directory.CreateDirectory(folder);
			}
			catch (Exception)
			{
				return InitResult.LogFolderCreationError;
			}
			try
			{
				log = new FileStream(Path.Combine(folder, "core.log"), FileMode.Append, FileAccess.Write);
			}
			catch (Exception)
			{
				return InitResult.LogFileCreationError;
			}
			try
			{
				using (log)
				{
					string line = string.Format("{0:o} core initialised, SSL thread initialiser {1}\n", DateTime.UtcNow, sslThreadInitialiser);
					log.Write(Encoding.UTF8.GetBytes(line));
					log.Flush();
				}
			}
			catch (Exception)
			{
				return InitResult.LogFileWriteError;
			}
			m->storageReady = true;
			return InitResult.Success;
		}

		internal static unsafe bool IsMediatorReady(CoreMediator* m)
		{
			return m != null && m->storageReady;
		}

		internal static unsafe bool ResetKeyMaterial(CoreMediator* m)
		{
			if (m == null)
			{
				return false;
			}
			m->kms->keyMaterial = false;
			return true;
		}

		internal static unsafe void ResetExternalCommunities(CoreMediator* m)
		{
			if (m != null)
			{
				m->externalCommunities = 0;
			}
		}

		internal static unsafe void ResetMediatorLogger(CoreMediator* m)
		{
			if (m != null)
			{
				NativeMemory.Free(m->logger);
				m->logger = null;
			}
		}

		internal static unsafe BootstrapSession* GetBootstrapSession(CoreMediator* m)
		{
			return m == null ? null : m->bss;
		}

		internal static unsafe KeyManagementService* GetKeyManagementService(CoreMediator* m)
		{
			return m == null ? null : m->kms;
		}

		internal static unsafe SettingsStore* GetSettingsStore(CoreMediator* m)
		{
			return m == null ? null : m->settings;
		}

		internal static unsafe CallLogStore* GetCallLogStore(CoreMediator* m)
		{
			return m == null ? null : m->callLog;
		}

		internal static unsafe MessageStore* GetMessageStore(CoreMediator* m)
		{
			return m == null ? null : m->messages;
		}

		internal static unsafe RoomStore* GetRoomStore(CoreMediator* m)
		{
			return m == null ? null : m->rooms;
		}

		internal static unsafe ContactStore* GetContactStore(CoreMediator* m)
		{
			return m == null ? null : m->contacts;
		}

		internal static unsafe UsersHelper* GetUsersHelper(CoreMediator* m)
		{
			return m == null ? null : m->usersHelper;
		}

		internal static unsafe LogStore* GetLogStore(CoreMediator* m)
		{
			return m == null ? null : m->logStore;
		}

		internal static unsafe Cmd* GetCommandHandle(CoreMediator* m)
		{
			return m == null ? null : m->cmd;
		}

		internal static unsafe GddStore* GetGddStore(CoreMediator* m)
		{
			return m == null ? null : m->gdd;
		}

		internal static unsafe XmppAgent* GetXmppAgent(CoreMediator* m)
		{
			return m == null ? null : m->xmpp;
		}

		internal static unsafe bool SessionIsReady(BootstrapSession* bss)
		{
			return bss->completed;
		}

		internal static unsafe void ApplyKmsSettings(BootstrapSession* bss, KeyManagementService* kms, string installationID)
		{
			KeepCopy(&kms->installationID, installationID);
		}

		internal static unsafe bool SetSettingBool(SettingsStore* store, int id, bool value)
		{
			return SetSettingInt(store, id, value ? 1 : 0);
		}

		/// <summary>
		/// Stores value under id, replacing an earlier value of that id.
		/// </summary>
		internal static unsafe bool SetSettingInt(SettingsStore* store, int id, int value)
		{
			int i = 0;
			while (i < store->count && store->settings[i].id != id)
			{
				i++;
			}
			if (i == store->count)
			{
				store->settings = (Setting*)NativeMemory.Realloc(store->settings, (nuint)((i + 1) * sizeof(Setting)));
				store->count = i + 1;
				store->settings[i].id = id;
			}
			store->settings[i].value = value;
			return true;
		}

		internal static unsafe int GetMissedCallsCount(CallLogStore* log)
		{
			return log->uncheckedMissedCalls;
		}

		internal static unsafe bool MarkAllCallsAsChecked(CallLogStore* log)
		{
			log->uncheckedMissedCalls = 0;
			return true;
		}

		internal static unsafe bool RemoveAllCalls(CallLogStore* log)
		{
			log->calls = 0;
			log->uncheckedMissedCalls = 0;
			return true;
		}

		internal static unsafe int GetUnreadMessageCount(MessageStore* msg)
		{
			return msg->unreadMessages;
		}

		internal static unsafe bool RemoveAllMessages(MessageStore* msg)
		{
			msg->messages = 0;
			msg->unreadMessages = 0;
			return true;
		}

		internal static unsafe void SetXmppEnabled(XmppAgent* xmpp, bool set)
		{
			xmpp->available = set;
		}

		internal static unsafe void RequestContactList(XmppAgent* xmpp)
		{
			xmpp->rosterRequests++;
		}

		internal static unsafe bool IsFederatedDownloadSupported(XmppAgent* xmpp)
		{
			return xmpp->federatedDownload;
		}

		/// <summary>
		/// Sends a drift request only while connected; returns whether it was sent.
		/// </summary>
		internal static unsafe bool RequestClientServerDrift(XmppAgent* xmpp)
		{
			if (xmpp->connected)
			{
				xmpp->driftRequests++;
			}
			return xmpp->connected;
		}

		internal static unsafe void SendMessageState(XmppAgent* xmpp, string recipient, ChatStateNotification state)
		{
			KeepCopy(&xmpp->lastStateRecipient, recipient);
			xmpp->lastState = state;
		}
}
