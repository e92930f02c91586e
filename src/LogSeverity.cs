/// <summary>
/// Four severity levels; Logger.Log writes the member's name into each entry.
/// </summary>
public enum LogSeverity
{
    Info,
    Warn,
    Error,
    Debug
}
