namespace miberen
{
/// <summary>
/// Calls arrive only from NativeMessageHandler.ProcessMessages, on whichever thread runs it, never
/// on the thread that created the message. Argument and data arrays may be null.
/// </summary>
public interface INativeMessageReceiver
{
/// <summary>
/// When a message has been created using NativeMessageHandler.CreateMessage, this method will be called on the receiving object.
/// </summary>
/// <param name="messageIdentifider">The identifider that should be passed when sending the message.</param>
/// <param name="moduleIdentifier">The module identifier that should be passed when sending the message.</param>
/// <param name="messageArguments">The arguments to pass when sending the message. Will be sent as the arguments array.</param>
/// <param name="binaryData">The data to pass when sending the message. Will be sent as the bufferData array.</param>
void OnNativeMessageReceived(int messageIdentifider, string moduleIdentifier, string[] messageArguments, byte[] binaryData);
}
}
