/*
 * Checks how CoreHandlerWrapper delivers what it raises. Handlers of one event run in the order
 * they were added, and removing one handler stops only that handler. Raising an event that has no
 * handlers records nothing and does not throw. The four-argument RaiseOnMessageState overload
 * reaches OnMessageStateEx and never OnMessageState.
 */
using System.Collections.Generic;

namespace Valroto.Core.Tests
{
    public class CoreHandlerWrapperTests
    {
        [Fact]
        public void HandlersGetWhatTheNativeSideRaisesInOrderUntilRemoved()
        {
            var handler = new CoreHandlerWrapper();
            var calls = new List<string>();
            // The first handler is kept in a variable so that -= can remove that same delegate.
            // The second lambda has no reference and stays attached.
            OnCallWithIDDelegate first = id => calls.Add("first " + id);
            handler.OnCallRinging += first;
            handler.OnCallRinging += id => calls.Add("second " + id);
            handler.RaiseOnCallRinging(7);
            handler.OnCallRinging -= first;
            handler.RaiseOnCallRinging(8);
            // OnCallAccepted has no handler, so this raise adds nothing to calls.
            handler.RaiseOnCallAccepted(9);

            Assert.Equal(new[] { "first 7", "second 7", "second 8" }, calls);
        }

        [Fact]
        public void FourArgumentMessageStateRaisesOnMessageStateEx()
        {
            var handler = new CoreHandlerWrapper();
            var user = new UserData { URI = "carol@example.org" };
            var calls = new List<string>();
            handler.OnMessageState += (recipient, state, timestamp) => calls.Add("state " + state);
            handler.OnMessageStateEx += (recipient, uid, state, delayed) => calls.Add("ex " + uid + " " + state);

            handler.RaiseOnMessageState(user, "uid-1", MessageStateEx.Displayed, "");
            handler.RaiseOnMessageState(user, MessageActivityState.Composing, "");

            Assert.Equal(new[] { "ex uid-1 Displayed", "state Composing" }, calls);
        }
    }
}
