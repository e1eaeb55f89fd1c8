/*
 * Wraps the signed-in user's data in one settable property; the constructor leaves it null.
 */
namespace Obsalin
{
    public class AutodilerMeUser
    {
        private AutodilerMeUserData ns;

        public AutodilerMeUserData data { get => ns; set => ns = value; }

        public AutodilerMeUser()
        {
        }
	}
}
