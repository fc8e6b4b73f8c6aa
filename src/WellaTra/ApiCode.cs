/*
 * Integer codes for logout, user center, user switching and service center.
 */
namespace WellaTra
{
    public class ApiCode
    {
        public const int LOGOUT = 0;
        public const int USER_CENTER = 2;
        public const int SWITCH_USER = 3;
        public const int SERVICE_CENTER = 5;
    }
}
