/*
 * Wraps one ZooplaCoUkUserData in the settable data property; it stays null until assigned.
 */
namespace Obsalin
{
    public class ZooplaCoUkUser
    {

        private ZooplaCoUkUserData userData;

        public ZooplaCoUkUserData data
        {
            get
            {
                return userData;
            }
            set
            {
                userData = value;
            }
        }
    }
}
