/*
 * Kinds of forced logout; Unknown is the zero default.
 */
namespace SolmeTor.Login.Enums
{
    public enum ForcedLogoutNoticeType
    {
        Unknown = 0,

        Disconnected
    }
}
