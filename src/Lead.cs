namespace Obsalin
{
    /// <summary>
    /// Represents a lead collected for an app.
    /// </summary>
    public class Lead
    {
    }
}
