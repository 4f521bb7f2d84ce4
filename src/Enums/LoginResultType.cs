/*
 * Outcomes of a login attempt; Error is the zero default.
 */
namespace SolmeTor.Login.Enums
{
    public enum LoginResultType
    {
        Error = 0,

        Succeeded,

        InvalidCredentials,

        PasswordExpired,

        AccountLocked
    }
}
