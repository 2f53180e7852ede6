/*
 * Drives CoreMediatorWrapper and the store wrappers it hands out, using the mediator, handler and
 * folder that MediatorFixture provides. Handle<T> gives the native object behind a wrapper as a
 * pointer. Tests seed native fields through that pointer before calling a wrapper, and read the
 * fields back afterwards, so each check covers both what a wrapper reads and what it writes.
 */
using System.IO;
using valroto;
using Valroto.Interfaces;

namespace Valroto.Core.Tests
{
    public class CoreMediatorTests : MediatorFixture
    {
        [Fact]
        public void InitialiseCreatesTheLogFolderAndMarksStorageReadyUntilDispose()
        {
            Assert.False(mediator.IsStorageInitialised());
            // Initialise can run more than once, with or without its flag. Each successful call
            // appends one line to core.log, so two calls leave two lines.
            Assert.Equal(InitialisationResult.Success, mediator.Initialise(false));
            Assert.Equal(InitialisationResult.Success, mediator.Initialise());
            Assert.True(mediator.IsStorageInitialised());
            Assert.Equal(2, System.IO.File.ReadAllLines(Path.Combine(folder, "core.log")).Length);

            // After Dispose, every call acts as it does on a missing mediator: storage is not
            // ready, Initialise gives GenericFailure, ResetKeyMaterial gives false and Settings is
            // null.
            mediator.Dispose();
            Assert.False(mediator.IsStorageInitialised());
            Assert.Equal(InitialisationResult.GenericFailure, mediator.Initialise());
            Assert.False(mediator.ResetKeyMaterial());
            Assert.Null(mediator.Settings);
        }

        /// <summary>
        /// Each row blocks a different step of the log setup. For folder, a regular file sits where
        /// a directory is needed. For file, a directory already occupies core.log, so opening it
        /// for append fails. For write, core.log links to /dev/full, which opens but fails on write
        /// or flush; that row needs symbolic links and /dev/full.
        /// </summary>
        [Theory]
        [InlineData("folder", InitialisationResult.LogFolderCreationError)]
        [InlineData("file", InitialisationResult.LogFileCreationError)]
        [InlineData("write", InitialisationResult.LogFileWriteError)]
        public void InitialiseReportsWhereTheLogFails(string blocked, InitialisationResult expected)
        {
            Directory.CreateDirectory(folder);
            string logFolder = Path.Combine(folder, "logs");
            if (blocked == "folder")
            {
                System.IO.File.WriteAllText(Path.Combine(folder, "file"), "");
                logFolder = Path.Combine(folder, "file", "logs");
            }
            else if (blocked == "file")
            {
                Directory.CreateDirectory(Path.Combine(logFolder, "core.log"));
            }
            else
            {
                Directory.CreateDirectory(logFolder);
                System.IO.File.CreateSymbolicLink(Path.Combine(logFolder, "core.log"), "/dev/full");
            }
            var blockedMediator = new CoreMediatorWrapper(handler, logFolder);

            Assert.Equal(expected, blockedMediator.Initialise());
            // A failed Initialise, at any of the three steps, leaves storage not ready.
            Assert.False(blockedMediator.IsStorageInitialised());
        }

        [Fact]
        public void EachStoreGetterReturnsOneCachedWrapper()
        {
            // Two full reads of all twelve getters must give the same non-null objects position by
            // position, so each wrapper is created once per mediator.
            object[] ReadGetters() => new object[] { mediator.BSS, mediator.KMS, mediator.Settings, mediator.CallLog, mediator.Messages, mediator.Rooms, mediator.Contacts, mediator.UsersHelper, mediator.Logging, mediator.Cmd, mediator.Gdd, mediator.Xmpp };
            object[] first = ReadGetters();
            object[] second = ReadGetters();
            for (int i = 0; i < first.Length; i++)
            {
                Assert.NotNull(first[i]);
                Assert.Same(first[i], second[i]);
            }
        }

        [Fact]
        public unsafe void KmsGetterHandsTheInstallationIdToTheKmsBeforeBssWasRead()
        {
            // The id is set before any getter runs, and reading KMS alone is enough to copy it
            // into the native key management object.
            mediator.InstallationID = "install-42";
            KeyManagementService* kms = Handle<KeyManagementService>(mediator.KMS);
            Assert.Equal("install-42", new string(kms->installationID));
        }

        [Fact]
        public unsafe void BootstrapCompletesWhenTheSessionIsReady()
        {
            // The answer is read live from the native field, so setting completed after the first
            // call changes the next result.
            Assert.False(mediator.BSS.IsBootstrapCompleted());
            Handle<BootstrapSession>(mediator.BSS)->completed = true;
            Assert.True(mediator.BSS.IsBootstrapCompleted());
        }

        [Fact]
        public unsafe void SettingsReachTheNativeIdShiftedBy10000()
        {
            // Worked through: SetBoolean(5, true) stores id 10005 with value 1, and SetInteger(12,
            // 42) adds 10012. SetInteger(5, 7) then overwrites the 10005 entry instead of adding
            // one, so count stays 2 and entries keep the order of their first write.
            Assert.True(mediator.Settings.SetBoolean(5, true));
            Assert.True(mediator.Settings.SetInteger(12, 42));
            Assert.True(mediator.Settings.SetInteger(5, 7));
            SettingsStore* store = Handle<SettingsStore>(mediator.Settings);
            Assert.Equal(2, store->count);
            Assert.Equal((10005, 7), (store->settings[0].id, store->settings[0].value));
            Assert.Equal((10012, 42), (store->settings[1].id, store->settings[1].value));
        }

        [Fact]
        public unsafe void CallLogCountsMarksAndRemovesMissedCalls()
        {
            CallLogStore* log = Handle<CallLogStore>(mediator.CallLog);
            log->calls = 5;
            log->uncheckedMissedCalls = 3;
            Assert.Equal(3, mediator.CallLog.GetMissedCallsCount());
            // Marking calls as checked zeroes only the unchecked missed count, so calls stays at
            // 5, while RemoveAllCalls then zeroes both fields.
            Assert.True(mediator.CallLog.MarkAllCallsAsChecked());
            Assert.Equal((5, 0), (log->calls, log->uncheckedMissedCalls));
            log->uncheckedMissedCalls = 1;
            Assert.True(mediator.CallLog.RemoveAllCalls());
            Assert.Equal((0, 0), (log->calls, log->uncheckedMissedCalls));
        }

        [Fact]
        public unsafe void MessagesCountUnreadAndRemoveAll()
        {
            MessageStore* store = Handle<MessageStore>(mediator.Messages);
            store->messages = 9;
            store->unreadMessages = 4;
            Assert.Equal(4, mediator.Messages.GetUnreadMessageCount());
            Assert.True(mediator.Messages.RemoveAllMessages());
            Assert.Equal((0, 0), (store->messages, store->unreadMessages));
        }

        [Fact]
        public unsafe void XmppAgentReachesTheNativeAgent()
        {
            XmppAgent xmpp = mediator.Xmpp;
            valroto.XmppAgent* agent = Handle<valroto.XmppAgent>(xmpp);
            xmpp.SetActive(true);
            Assert.True(agent->available);
            xmpp.SetActive(false);
            Assert.False(agent->available);
            xmpp.RequestContactList();
            Assert.Equal(1, agent->rosterRequests);
            Assert.False(xmpp.IsFederatedDownloadSupported());
            agent->federatedDownload = true;
            Assert.True(xmpp.IsFederatedDownloadSupported());
            // While the native agent is not connected, the drift request returns false and is not
            // counted. Once connected it returns true and driftRequests becomes 1.
            Assert.False(xmpp.RequestClientServerDrift());
            agent->connected = true;
            Assert.True(xmpp.RequestClientServerDrift());
            Assert.Equal(1, agent->driftRequests);
            // The app state Paused reaches the agent as NotifyPaused, and the recipient's URI is
            // kept as its own string.
            xmpp.SendMessageState(new UserData { URI = "bob@example.org" }, MessageActivityState.Paused);
            Assert.Equal(ChatStateNotification.NotifyPaused, agent->lastState);
            Assert.Equal("bob@example.org", new string(agent->lastStateRecipient));
        }

        [Fact]
        public unsafe void ResetsDropKeyMaterialAndExternalCommunities()
        {
            CoreMediator* native = Handle<CoreMediator>(mediator);
            native->kms->keyMaterial = true;
            native->externalCommunities = 2;
            Assert.True(mediator.ResetKeyMaterial());
            mediator.ResetExternalCommunities();
            Assert.False(native->kms->keyMaterial);
            Assert.Equal(0, native->externalCommunities);
        }

        [Fact]
        public unsafe void LogHandleIsValidOnlyWithItsStoreAndStopLeavesAnUnattachedLogger()
        {
            CoreMediator* native = Handle<CoreMediator>(mediator);
            Assert.True(mediator.Logging.IsValid);
            // A LogWrapper built with null as its second argument reports invalid, even though its
            // native mediator is real.
            Assert.False(new LogWrapper(native, null).IsValid);
            // Stop leaves the mediator's native logger pointer in place rather than clearing it.
            mediator.Logging.Stop();
            Assert.True(native->logger != null);
        }
    }
}
