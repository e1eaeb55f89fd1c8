/*
 * Wraps the signed-in user's data in one settable property; the constructor leaves it null.
 */
namespace Obsalin
{
    public class AutodilerMeUser
    {
        private AutodilerMeUserData userData;

        public AutodilerMeUserData data { get => userData; set => userData = value; }

        public AutodilerMeUser()
        {
        }
	}
}
