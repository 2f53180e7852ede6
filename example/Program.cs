// Starts the core on a log folder and prints one line for each part the public API reaches.
using System;
using Valroto.Core;
using Valroto.Interfaces;

// Exactly one argument, the log folder, is accepted. Exit code 2 marks wrong usage and 1 a failed
// initialisation.
if (args.Length != 1)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <log folder>");
    return 2;
}

var handler = new CoreHandlerWrapper();
var mediator = new CoreMediatorWrapper(handler, args[0]);
InitialisationResult result = mediator.Initialise();
Console.WriteLine($"Initialise: {result}");
// Nothing below runs unless Initialise succeeded. The tests show that the mediator reports storage
// as not ready before that.
if (result != InitialisationResult.Success)
{
    return 1;
}

Console.WriteLine($"Storage initialised: {mediator.IsStorageInitialised()}");
Console.WriteLine($"Bootstrap completed: {mediator.BSS.IsBootstrapCompleted()}");
Console.WriteLine($"Setting 5 stored as true: {mediator.Settings.SetBoolean(5, true)}");
Console.WriteLine($"Missed calls: {mediator.CallLog.GetMissedCallsCount()}");
Console.WriteLine($"Unread messages: {mediator.Messages.GetUnreadMessageCount()}");

XmppAgent xmpp = mediator.Xmpp;
xmpp.SetActive(true);
Console.WriteLine("XMPP set available");
xmpp.RequestContactList();
Console.WriteLine("Contact list requested");
Console.WriteLine($"Federated download supported: {xmpp.IsFederatedDownloadSupported()}");
Console.WriteLine($"Client/server drift request sent: {xmpp.RequestClientServerDrift()}");
xmpp.SendMessageState(new UserData { URI = "alice@example.org" }, MessageActivityState.Composing);
Console.WriteLine("Chat state Composing sent to alice@example.org");

Console.WriteLine($"Key material reset: {mediator.ResetKeyMaterial()}");
Console.WriteLine($"Log handle valid: {mediator.Logging.IsValid}");
// The mediator is disposed before the handler it was built on.
mediator.Dispose();
handler.Dispose();
return 0;
