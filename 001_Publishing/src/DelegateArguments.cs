/// <summary>
/// Argument types of the delegates RecordEventHandler and MessageEventHandler (Delegates.cs). No
/// code raises either delegate or reads a member of these types.
/// </summary>
public sealed class Host
{
}

public sealed class ChatMessage
{
}
