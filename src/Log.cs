namespace Obsalin
{
    /// <summary>
    /// Represents one entry in a session's runtime log.
    /// </summary>
    public class Log
    {
    }
}
