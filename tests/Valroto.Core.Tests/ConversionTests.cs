/*
 * Checks that the native core's enums, aliased as Native, and the app-side enums convert into each
 * other. Most theories run each row in both directions, native to app and then app back to native,
 * so a row passes only if the two mapping methods invert each other on it. The one-way tests cover
 * app values with no native member and the fallback for a native value outside its enum, cast from
 * 99. The last test checks that RemoteState exposes two names for each of two stored values.
 */
using Valroto.Data.Model.ChatManagement;
using Valroto.Interfaces;
using Native = valroto;

namespace Valroto.Core.Tests
{
    public class ConversionTests
    {
        /// <summary>
        /// The rows pair members by meaning, not by name: StateIncoming maps to Received and
        /// StateOutgoing maps to Sent.
        /// </summary>
        [Theory]
        [InlineData(Native.Message.State.StateIncoming, MessageState.Received)]
        [InlineData(Native.Message.State.StateOutgoing, MessageState.Sent)]
        [InlineData(Native.Message.State.StateDraft, MessageState.Draft)]
        [InlineData(Native.Message.State.StateFailed, MessageState.Failed)]
        [InlineData(Native.Message.State.StateSending, MessageState.Sending)]
        [InlineData(Native.Message.State.StateAcknowledged, MessageState.Acknowledged)]
        [InlineData(Native.Message.State.StateDelayed, MessageState.Delayed)]
        [InlineData(Native.Message.State.StateUndefined, MessageState.Undefined)]
        public void MessageStatesMapBothWays(Native.Message.State core, MessageState app)
        {
            // Both directions use the same row, so a member added to either enum without a row
            // here leaves its mapping untested.
            Assert.Equal(app, MessageBase.CoreStateToState(core));
            Assert.Equal(core, MessageBase.StateToCoreState(app));
        }

        /// <summary>
        /// MediaIdle pairs with Undefined, so the app has no separate idle state.
        /// </summary>
        [Theory]
        [InlineData(Native.Message.MediaState.MediaUploading, MediaState.Uploading)]
        [InlineData(Native.Message.MediaState.MediaUploadFailed, MediaState.UploadFailed)]
        [InlineData(Native.Message.MediaState.MediaDownloading, MediaState.Downloading)]
        [InlineData(Native.Message.MediaState.MediaDownloadFailde, MediaState.DownloadFailed)]
        [InlineData(Native.Message.MediaState.MediaIdle, MediaState.Undefined)]
        public void MediaStatesMapBothWays(Native.Message.MediaState core, MediaState app)
        {
            Assert.Equal(app, MessageBase.CoreMediaStateToMediaState(core));
            Assert.Equal(core, MessageBase.MediaStateToCoreMediaState(app));
        }

        [Theory]
        [InlineData(Native.Message.Type.TypeOrdinary, MessageType.Ordinary)]
        [InlineData(Native.Message.Type.TypeBurn, MessageType.Burn)]
        [InlineData(Native.Message.Type.TypeUndefined, MessageType.Undefined)]
        public void MessageTypesMapBothWays(Native.Message.Type core, MessageType app)
        {
            Assert.Equal(app, MessageBase.CoreMessageTypeToMessageType(core));
            Assert.Equal(core, MessageBase.MessageTypeToCoreMessageType(app));
        }

        /// <summary>
        /// The native undefined mode pairs with None, the only app member whose name differs.
        /// </summary>
        [Theory]
        [InlineData(Native.MessageBurnMode.BurnOnReadTime, MessageBurnMode.OnReadTime)]
        [InlineData(Native.MessageBurnMode.BurnOnSenderTime, MessageBurnMode.OnSenderTime)]
        [InlineData(Native.MessageBurnMode.MessageBurnModeUndefined, MessageBurnMode.None)]
        public void BurnModesMapBothWays(Native.MessageBurnMode core, MessageBurnMode app)
        {
            Assert.Equal(app, MessageBase.CoreBurnModeToMessageBurnMode(core));
            Assert.Equal(core, MessageBase.MessageBurnModeToCoreMessageBurnMode(app));
        }

        [Theory]
        [InlineData(Native.Room.Status.Draft, RoomStatus.Draft)]
        [InlineData(Native.Room.Status.Created, RoomStatus.Created)]
        [InlineData(Native.Room.Status.Left, RoomStatus.Left)]
        [InlineData(Native.Room.Status.Removed, RoomStatus.Removed)]
        [InlineData(Native.Room.Status.Destroyed, RoomStatus.Destroyed)]
        [InlineData(Native.Room.Status.Rejected, RoomStatus.Rejected)]
        [InlineData(Native.Room.Status.Unknown, RoomStatus.Unknown)]
        public void RoomStatusesMapBothWays(Native.Room.Status core, RoomStatus app)
        {
            Assert.Equal(app, Room.CoreRoomStatusToRoomStatus(core));
            Assert.Equal(core, Room.RoomStatusToCoreRoomStatus(app));
        }

        /// <summary>
        /// These conversions are static members of CoreMediatorWrapper, not of a message or room
        /// type.
        /// </summary>
        [Theory]
        [InlineData(Native.StorageInitResult.Success, StorageInitialisationResult.Success)]
        [InlineData(Native.StorageInitResult.Rooted, StorageInitialisationResult.Rooted)]
        [InlineData(Native.StorageInitResult.MSStackFailed, StorageInitialisationResult.MSStackFailed)]
        [InlineData(Native.StorageInitResult.FIPSFailed, StorageInitialisationResult.FIPSFailed)]
        [InlineData(Native.StorageInitResult.DatabaseFailed, StorageInitialisationResult.DatabaseFailed)]
        [InlineData(Native.StorageInitResult.Undefined, StorageInitialisationResult.Undefined)]
        public void StorageInitResultsMapBothWays(Native.StorageInitResult core, StorageInitialisationResult app)
        {
            Assert.Equal(app, CoreMediatorWrapper.CoreStorageInitResultToStorageInitialisationResult(core));
            Assert.Equal(core, CoreMediatorWrapper.StorageInitialisationResultToCoreStorageInitResult(app));
        }

        /// <summary>
        /// ChatStateNotificationUndefined pairs with Unknown. Every other member has the same name
        /// without its Notify prefix.
        /// </summary>
        [Theory]
        [InlineData(Native.ChatStateNotification.NotifyActive, MessageActivityState.Active)]
        [InlineData(Native.ChatStateNotification.NotifyGone, MessageActivityState.Gone)]
        [InlineData(Native.ChatStateNotification.NotifyComposing, MessageActivityState.Composing)]
        [InlineData(Native.ChatStateNotification.NotifyPaused, MessageActivityState.Paused)]
        [InlineData(Native.ChatStateNotification.ChatStateNotificationUndefined, MessageActivityState.Unknown)]
        public void ChatStatesMapBothWays(Native.ChatStateNotification core, MessageActivityState app)
        {
            Assert.Equal(app, XmppAgent.CoreMessageStateToMessageState(core));
            Assert.Equal(core, XmppAgent.MessageStateToCoreMessageState(app));
        }

        /// <summary>
        /// Only the native-to-app direction is checked, because MessageStateEx.Unknown has no
        /// native member to map back to. The map cannot be a plain cast. OkRead is 0 and Displayed
        /// is 1, since Unknown takes 0 in the app enum, and 99 falls back to Unknown.
        /// </summary>
        [Theory]
        [InlineData(Native.MessageState.OkRead, MessageStateEx.Displayed)]
        [InlineData(Native.MessageState.FailureTransientMessage, MessageStateEx.TransientFailure)]
        [InlineData(Native.MessageState.FailureGenericMessage, MessageStateEx.GenericFailure)]
        [InlineData((Native.MessageState)99, MessageStateEx.Unknown)]
        public void CoreMessageResultsMapToMessageStateEx(Native.MessageState core, MessageStateEx app)
        {
            Assert.Equal(app, XmppAgent.CoreMessageStateToMessageStateEx(core));
        }

        /// <summary>
        /// A cast would be off by one here as well: native Ok is 0, while app Ok is 1 behind
        /// Undefined. Any native code outside the five listed, such as 99, gives Undefined.
        /// </summary>
        [Theory]
        [InlineData(Native.XmppHandler.DownloadResultCode.Ok, DownloadResultCode.Ok)]
        [InlineData(Native.XmppHandler.DownloadResultCode.GenericError, DownloadResultCode.GenericError)]
        [InlineData(Native.XmppHandler.DownloadResultCode.BadRequest, DownloadResultCode.BadRequest)]
        [InlineData(Native.XmppHandler.DownloadResultCode.UnexpectedRequest, DownloadResultCode.UnexpectedRequest)]
        [InlineData(Native.XmppHandler.DownloadResultCode.UnavailableService, DownloadResultCode.UnavailableService)]
        [InlineData((Native.XmppHandler.DownloadResultCode)99, DownloadResultCode.Undefined)]
        public void DownloadResultCodesMap(Native.XmppHandler.DownloadResultCode core, DownloadResultCode app)
        {
            Assert.Equal(app, XmppAgent.CoreDownloadResultCodeToDownloadResultCode(core));
        }

        [Fact]
        public void UnlistedNativeMediaStateIsUndefinedLikeIdle()
        {
            // Both 99 and MediaIdle give Undefined, and Undefined maps back to MediaIdle. A stray
            // native value therefore does not survive a round trip.
            Assert.Equal(MediaState.Undefined, MessageBase.CoreMediaStateToMediaState((Native.Message.MediaState)99));
        }

        [Fact]
        public void RemoteStateDatesAliasTheUtcTimes()
        {
            // Each value is set under one name and read under the other, so ReadDate and
            // DisplayedUTC share 11, and ReceivedUTC and ReceivedDate share 22.
            var remote = new RemoteState { ReadDate = 11, ReceivedUTC = 22 };
            Assert.Equal(11, remote.DisplayedUTC);
            Assert.Equal(22, remote.ReceivedDate);
        }
    }
}
