namespace Obsalin
{
    /// <summary>
    /// Represents a target to collect leads from.
    /// </summary>
    public class LeadTarget
    {
    }
}
