/*
 * Checks the static message queue: messages can be queued from another thread, reach receivers
 * only when ProcessMessages runs, and arrive in creation order on the thread that calls it, with
 * messages queued during delivery left for the next call.
 */
using System.Collections.Generic;
using System.Threading;
using Xunit;

namespace miberen
{
/// <summary>
/// The message queue is static, so all of its tests stay in this one class and never run in parallel.
/// </summary>
public class NativeMessageHandlerTests
{
	/// <summary>
	/// Records each message it receives, with the thread that delivered it, and can reply with a new message.
	/// </summary>
	class Receiver : INativeMessageReceiver
	{
		/// <summary>
		/// Each entry joins identifier, module, arguments and bytes, with null written out, so one
		/// string comparison checks all four.
		/// </summary>
		public readonly List<string> Received = new List<string> ();
		public readonly List<int> Threads = new List<int> ();
		/// <summary>
		/// The default -1 matches only a message whose identifier is -1.
		/// </summary>
		public int ReplyTo = -1;
		public int ThrowOn = -1;

		public void OnNativeMessageReceived (int messageIdentifider, string moduleIdentifier, string[] messageArguments, byte[] binaryData)
		{
			Received.Add (messageIdentifider + " " + moduleIdentifier
				+ " " + (messageArguments == null ? "null" : string.Join (",", messageArguments))
				+ " " + (binaryData == null ? "null" : string.Join (",", binaryData)));
			Threads.Add (Thread.CurrentThread.ManagedThreadId);
			if (messageIdentifider == ReplyTo)
				NativeMessageHandler.CreateMessage (this, messageIdentifider + 1, moduleIdentifier);
			if (messageIdentifider == ThrowOn)
				throw new System.InvalidOperationException ();
		}
	}

	[Fact]
	public void MessagesFromAnotherThreadAreDeliveredInOrderWhenProcessed ()
	{
		var receiver = new Receiver ();
		var plugin = new Thread (() => {
			NativeMessageHandler.CreateMessage (receiver, 1, "A");
			NativeMessageHandler.CreateMessage (receiver, 2, "B", new[] { "x", "y" });
			NativeMessageHandler.CreateMessage (receiver, 3, "C", new[] { "z" }, new byte[] { 7, 8 });
			// Neither this null-receiver message nor the identifier -1 message below is expected
			// among the deliveries.
			NativeMessageHandler.CreateMessage (null, 4, "D");
			NativeMessageHandler.CreateMessage (receiver, -1, "E");
		});
		plugin.Start ();
		plugin.Join ();
		// Nothing reaches the receiver before ProcessMessages, even though the queuing thread has
		// finished.
		Assert.Empty (receiver.Received);

		NativeMessageHandler.ProcessMessages ();

		Assert.Equal (new[] { "1 A null null", "2 B x,y null", "3 C z 7,8" }, receiver.Received);
		// Every delivery ran on the test thread.
		Assert.All (receiver.Threads, id => Assert.Equal (Thread.CurrentThread.ManagedThreadId, id));
	}

	[Fact]
	public void MessageCreatedDuringDeliveryWaitsForTheNextCall ()
	{
		var receiver = new Receiver { ReplyTo = 5 };
		NativeMessageHandler.CreateMessage (receiver, 5, "R");

		NativeMessageHandler.ProcessMessages ();
		Assert.Equal (new[] { "5 R null null" }, receiver.Received);

		NativeMessageHandler.ProcessMessages ();
		Assert.Equal (new[] { "5 R null null", "6 R null null" }, receiver.Received);
	}

	[Fact]
	public void AfterAReceiverThrowsTheRestOfTheBatchIsSentNextInOrderAndNoneTwice ()
	{
		var receiver = new Receiver { ThrowOn = 11 };
		NativeMessageHandler.CreateMessage (receiver, 10, "T");
		NativeMessageHandler.CreateMessage (receiver, 11, "T");
		NativeMessageHandler.CreateMessage (receiver, 12, "T");

		// Message 11 is recorded before its receiver throws, so it counts as sent; the next call
		// delivers 12 then 13, and the third call adds nothing.
		Assert.Throws<System.InvalidOperationException> (() => NativeMessageHandler.ProcessMessages ());
		NativeMessageHandler.CreateMessage (receiver, 13, "T");
		NativeMessageHandler.ProcessMessages ();
		NativeMessageHandler.ProcessMessages ();

		Assert.Equal (new[] { "10 T null null", "11 T null null", "12 T null null", "13 T null null" }, receiver.Received);
	}
}
}
