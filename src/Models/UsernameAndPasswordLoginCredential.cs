/*
 * Username and password pair that LoginCredentials stores as JSON. The parameterless constructor
 * leaves both null, and the password may be omitted.
 */
using System.Runtime.Serialization;

namespace SolmeTor.Login.Models
{
    [DataContract]
    public class UsernameAndPasswordLoginCredential
    {
        public UsernameAndPasswordLoginCredential() : this(null, null)
        {
        }

        public UsernameAndPasswordLoginCredential(string username, string password = null)
        {
            Username = username;
            Password = password;
        }

        [DataMember(Name = "Username")]
        public string Username { get; set; }

        [DataMember(Name = "Password")]
        public string Password { get; set; }
    }
}
