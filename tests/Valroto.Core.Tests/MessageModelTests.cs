/*
 * Checks that Message's derived flags follow its fields. A default message is not an event, an
 * attachment or expiring, and counts as from me. Each flag changes as the mime type, state, file
 * and type are set.
 */
using Valroto.Core;

namespace Valroto.Core.Tests
{
    public class MessageModelTests
    {
        [Fact]
        public void MessageRulesFollowMimeTypeStateFileAndType()
        {
            var message = new Message();
            Assert.False(message.IsEvent);
            Assert.True(message.IsFromMe);
            Assert.False(message.IsAttachment);
            Assert.False(message.IsExpiring);

            // A received message with this mime type, a file and the Burn type turns on the event,
            // notification, attachment and expiry flags.
            message.MimeType = "text/info_joined";
            message.State = MessageState.Received;
            message.RelativeFile = "files/photo.jpg";
            message.MessageType = MessageType.Burn;
            Assert.True(message.IsEvent);
            Assert.False(message.IsFromMe);
            Assert.True(message.NeedsDisplayNotification);
            Assert.True(message.IsAttachment);
            Assert.True(message.IsExpiring);

            // Marking the notification sent clears the need for it, and plain text is not an
            // event.
            message.DisplayNotificationSent = true;
            message.MimeType = "text/plain";
            Assert.False(message.NeedsDisplayNotification);
            Assert.False(message.IsEvent);
        }
    }
}
