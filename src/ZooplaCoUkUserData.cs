namespace Obsalin
{
    /// <summary>
    /// Holds the data of a site user.
    /// </summary>
    public class ZooplaCoUkUserData
    {
    }
}
