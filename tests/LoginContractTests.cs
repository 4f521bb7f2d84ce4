using ServiceStack;
using SolmeTor.Core.Models;
using SolmeTor.Login.Models;
using Xunit;

namespace SolmeTor.Login.Tests
{
    public class LoginContractTests
    {
        [Fact]
        public void LoginRequestCarriesItsCredentialsOverTheWire()
        {
            var credentials = new LoginCredentials();
            credentials.AddUsernameAndPassword("ann", "secret");

            string json = new LoginRequest(new ApplicationInstance(), credentials).ToJson();
            var cred = json.FromJson<LoginRequest>().Credentials.GetUsernameAndPassword();

            Assert.Contains("\"AppInst\":", json);
            Assert.Contains("\"Creds\":", json);
            Assert.Equal("ann", cred.Username);
            Assert.Equal("secret", cred.Password);
        }
    }
}
