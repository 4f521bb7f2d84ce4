/*
 * Kinds of credential, used as the LoginCredentials dictionary keys.
 */
namespace SolmeTor.Login.Models
{
    public enum LoginCredentialType
    {
        Unknown = 0,

        UsernameAndPassword = 1,
    }
}
