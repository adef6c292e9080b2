using System;
using System.Collections.Generic;

namespace miberen
{
/// <summary>
/// Handles the transfering of messages from unmanaged plugins to managed plugins.
/// </summary>
public class NativeMessageHandler
{
#region Private Members
	// Double buffering is used to make sure no locks is needed when handling messages on the managed side.
	static List<NativeMessage> currentMessages = new List<NativeMessage>();
	static List<NativeMessage> bufferedMessages = new List<NativeMessage>();

	/// <summary>
	/// Guards bufferedMessages and the swap in ProcessMessages; CreateMessage may be called from
	/// any thread.
	/// </summary>
	static object messageLock = new object ();
#endregion

#region Public Methods

/// <summary>
/// Sends a message to the specified target.
/// </summary>
/// <param name="receiverObject">The recipient of the message. It will be called on its OnNativeMessageReceived method.</param>
/// <param name="messageIdentifier">The identifider that should be passed when sending the message.</param>
/// <param name="moduleIdentifier">The module identifier that should be passed when sending the message.</param>
public static void CreateMessage
	(
	INativeMessageReceiver receiverObject, int messageIdentifier, string moduleIdentifier
	)
	{
		CreateMessage (receiverObject, messageIdentifier, moduleIdentifier, null, null);
	}

/// <summary>
/// Sends a message to the specified target.
/// </summary>
/// <param name="receiverObject">The recipient of the message. It will be called on its OnNativeMessageReceived method.</param>
/// <param name="messageIdentifier">The identifider that should be passed when sending the message.</param>
/// <param name="moduleIdentifier">The module identifier that should be passed when sending the message.</param>
/// <param name="messageArguments">The arguments to pass when sending the message. Will be sent as the arguments array.</param>
public static void CreateMessage
	(
	INativeMessageReceiver receiverObject, int messageIdentifier, string moduleIdentifier, string[] messageArguments
	)
	{
		CreateMessage (receiverObject, messageIdentifier, moduleIdentifier, messageArguments, null);
	}

/// <summary>
/// Sends a message to the specified target.
/// </summary>
/// <param name="receiverObject">The recipient of the message. It will be called on its OnNativeMessageReceived method.</param>
/// <param name="messageIdentifier">The identifider that should be passed when sending the message.</param>
/// <param name="moduleIdentifier">The module identifier that should be passed when sending the message.</param>
/// <param name="messageArguments">The arguments to pass when sending the message. Will be sent as the arguments array.</param>
/// <param name="binaryData">The data to pass when sending the message. Will be sent as the bufferData array.</param>
public static void CreateMessage
	(
	INativeMessageReceiver receiverObject, int messageIdentifier, string moduleIdentifier, string[] messageArguments, byte[] binaryData
	)
	{
		// Messages with a null receiver or a negative identifier are dropped silently, so Send
		// never sees a null receiver from this path.
		if (receiverObject != null && messageIdentifier >= 0) {
			lock (messageLock) {
				// Arguments and data arrays are stored by reference, so a caller that changes them
				// before ProcessMessages runs changes what is delivered.
				NativeMessage msg = new NativeMessage (receiverObject, messageIdentifier, moduleIdentifier, messageArguments, binaryData);
				bufferedMessages.Add (msg);
			}
		}
	}

/// <summary>
/// Sends all queued messages to their recipients.
/// </summary>
public static void ProcessMessages()
	{
		List<NativeMessage> tempMessages;
		// Swap the two lists under the lock so producers keep adding to an empty list while this
		// batch is delivered. Only two lists ever exist and they are reused, so no allocation
		// happens per call.
		lock (messageLock) {
			tempMessages = bufferedMessages;
			bufferedMessages = currentMessages;
			currentMessages = tempMessages;
		}

		// Iterates without the lock: producers only touch bufferedMessages, so this list is owned
		// by this thread until the next swap. Calling ProcessMessages from two threads at once
		// would break that ownership.
		int sent = 0;
		try {
			foreach (NativeMessage message in currentMessages) {
				sent++;
				message.Send ();
			}
		} catch {
			// If a receiver throws, the messages after it go back to the front of the queue and
			// are sent on the next call; those already sent are not sent again.
			lock (messageLock) {
				bufferedMessages.InsertRange (0, currentMessages.GetRange (sent, currentMessages.Count - sent));
			}
			currentMessages.Clear ();
			throw;
		}

		// Clearing after delivery leaves this list empty, ready to take new messages after the
		// next swap.
		currentMessages.Clear ();
	}
#endregion

#region Private Class
	/// <summary>
	/// Holds one queued call until ProcessMessages delivers it on the processing thread.
	/// </summary>
	class NativeMessage
	{
	public NativeMessage (INativeMessageReceiver receiver, int messageIdentifier, string moduleIdentifier, string[] messageArguments, byte[] messageData)
	{
	mReceiver = receiver;
	mMessageIdentifier = messageIdentifier;
	mModuleIdentifier = moduleIdentifier;
	mMessageArguments = messageArguments;
	mMessageData = messageData;
	}

	public void Send()
	{
	if (mReceiver != null) {
	mReceiver.OnNativeMessageReceived (mMessageIdentifier, mModuleIdentifier, mMessageArguments, mMessageData);
	}
	}

	INativeMessageReceiver mReceiver;
	int mMessageIdentifier;
	string mModuleIdentifier;
	string[] mMessageArguments;
	byte[] mMessageData;
	}
#endregion
}
}
