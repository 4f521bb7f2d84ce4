/*
 * Stages of a login session; Unknown is the zero default.
 */
namespace SolmeTor.Login.Enums
{
    public enum LoginStatus
    {
        Unknown = 0,

        NotLoggedIn,

        LoggingIn,

        LoggedIn,

        LoggingOut,

        WaitingForChangePassword
    }
}
