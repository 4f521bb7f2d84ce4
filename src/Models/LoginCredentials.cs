/*
 * Maps each credential kind to its JSON text, allowing one entry per kind. The username and
 * password helpers write and read that entry with ServiceStack.Text.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.Text;

namespace SolmeTor.Login.Models
{
    [DataContract]
    public class LoginCredentials : Dictionary<LoginCredentialType, string>
    {
        public bool AddUsernameAndPassword(string username, string password)
        {
            // The constructed credential is never null, so this overload returns false only when
            // an entry already exists.
            return AddUsernameAndPassword(new UsernameAndPasswordLoginCredential(username, password));
        }

        public bool AddUsernameAndPassword(UsernameAndPasswordLoginCredential cred)
        {
            if (cred == null)
            {
                return false;
            }

            // A second username and password entry is refused with false, rather than replacing
            // the first or throwing.
            if (ContainsKey(LoginCredentialType.UsernameAndPassword))
            {
                return false;
            }

            Add(LoginCredentialType.UsernameAndPassword, cred.ToJson());
            return true;
        }

        public UsernameAndPasswordLoginCredential GetUsernameAndPassword()
        {
            if (!ContainsKey(LoginCredentialType.UsernameAndPassword))
            {
                return null;
            }

            // Malformed JSON yields null, the same as a missing entry, so callers cannot tell the
            // two cases apart.
            try
            {
                return this[LoginCredentialType.UsernameAndPassword].FromJson<UsernameAndPasswordLoginCredential>();
            }
            catch
            {
                return null;
            }
        }
    }
}
