/*
 * Checks the login contracts through ServiceStack JSON: each test builds a request, result or
 * notice, writes it with ToJson and often reads it back with FromJson. The asserts pin the short
 * wire names, the rule that LoginCredentials keeps only its first pair, and how LoginResult
 * derives its outer Type from its sub-type. A shared generic helper checks the computed Success
 * and ErrorMes members of the simpler result types.
 */
using ServiceStack;
using SolmeTor.Core.Foundation.Models;
using SolmeTor.Core.Models;
using SolmeTor.Login.Enums;
using SolmeTor.Login.Models;
using Xunit;

namespace SolmeTor.Login.Tests
{
    public class LoginContractTests
    {
        [Fact]
        public void CredentialsKeepTheFirstPairAsJson()
        {
            var credentials = new LoginCredentials();

            // The first pair is taken; a second pair is refused rather than replacing it, and so
            // is a null credential.
            Assert.True(credentials.AddUsernameAndPassword(new UsernameAndPasswordLoginCredential("ann", "one")));
            Assert.False(credentials.AddUsernameAndPassword("bob", "two"));
            Assert.False(credentials.AddUsernameAndPassword(null));
            // The indexer holds the pair as a JSON string keyed by credential type.
            Assert.Equal("{\"Username\":\"ann\",\"Password\":\"one\"}", credentials[LoginCredentialType.UsernameAndPassword]);
            Assert.Equal("one", credentials.GetUsernameAndPassword().Password);
        }

        [Fact]
        public void MissingOrMalformedPairGivesNull()
        {
            // Setting the indexer directly skips the Add methods, so text that is not JSON can be
            // stored.
            var malformed = new LoginCredentials { [LoginCredentialType.UsernameAndPassword] = "not json" };

            // An absent entry and an unparsable one both give null rather than an exception.
            Assert.Null(new LoginCredentials().GetUsernameAndPassword());
            Assert.Null(malformed.GetUsernameAndPassword());
        }

        [Fact]
        public void LoginRequestCarriesItsCredentialsOverTheWire()
        {
            var credentials = new LoginCredentials();
            credentials.AddUsernameAndPassword("ann", "secret");

            string json = new LoginRequest(new ApplicationInstance(), credentials).ToJson();
            var cred = json.FromJson<LoginRequest>().Credentials.GetUsernameAndPassword();

            // The JSON uses short contract names, while the C# members read as Credentials and
            // AppInstance.
            Assert.Contains("\"AppInst\":", json);
            Assert.Contains("\"Creds\":", json);
            Assert.Equal("ann", cred.Username);
            Assert.Equal("secret", cred.Password);
        }

        [Fact]
        public void ChangeCredentialRequestMembersComeBack()
        {
            var credentials = new LoginCredentials();
            credentials.AddUsernameAndPassword("ann", "old");
            var request = new ChangeCredentialRequest(
                new ApplicationInstance(), credentials, LoginCredentialType.UsernameAndPassword, "new");

            string json = request.ToJson();
            var back = json.FromJson<ChangeCredentialRequest>();

            Assert.Contains("\"AppInst\":", json);
            Assert.Contains("\"ChangingType\":\"UsernameAndPassword\"", json);
            // NewCredential is carried as a plain string; here it is not even a serialized pair.
            Assert.Contains("\"NewCred\":\"new\"", json);
            Assert.NotNull(back.AppInstance);
            Assert.Equal("old", back.Credentials.GetUsernameAndPassword().Password);
            Assert.Equal(LoginCredentialType.UsernameAndPassword, back.ChangingType);
            Assert.Equal("new", back.NewCredential);
        }

        [Fact]
        public void LogoutRequestAppInstanceComesBack()
        {
            string json = new LogoutRequest(new ApplicationInstance()).ToJson();

            // An empty ApplicationInstance still writes as an empty object, so it reads back
            // non-null.
            Assert.Equal("{\"AppInst\":{}}", json);
            Assert.NotNull(json.FromJson<LogoutRequest>().AppInstance);
        }

        /// <summary>
        /// PasswordExpired still counts as Succeeded at the outer level; only InvalidCredentials
        /// here maps to Error.
        /// </summary>
        [Theory]
        [InlineData(LoginResultType.Succeeded, ResultType.Succeeded)]
        [InlineData(LoginResultType.PasswordExpired, ResultType.Succeeded)]
        [InlineData(LoginResultType.InvalidCredentials, ResultType.Error)]
        public void LoginResultTypeFollowsSubType(LoginResultType subType, ResultType expected)
        {
            Assert.Equal(expected, new LoginResult(subType).Type);
        }

        [Fact]
        public void UnfilledLoginResultReadsError()
        {
            // A LoginResult built without arguments reads as Error, not success.
            Assert.Equal(ResultType.Error, new LoginResult().Type);
        }

        [Fact]
        public void LoginResultJsonNames()
        {
            var result = new LoginResult(LoginResultType.PasswordExpired, "due", new ApplicationInstance())
            {
                FullError = "full",
                ExtendedData = new System.Collections.Generic.Dictionary<string, string> { ["k"] = "v" }
            };

            // Fixes order and names: AppInstData first, the sub-type as Type, the outer outcome as
            // ResType, the message as Mes; enums are written by name.
            Assert.Equal(
                "{\"AppInstData\":{},\"Type\":\"PasswordExpired\",\"ResType\":\"Succeeded\",\"Mes\":\"due\","
                + "\"FullError\":\"full\",\"ExtendedData\":{\"k\":\"v\"}}",
                result.ToJson());
        }

        [Fact]
        public void LegacyResultMembersFollowTypeAndMessage()
        {
            AssertLegacyMembers<ChangeCredentialResult>();
            AssertLegacyMembers<LogoutResult>();
        }

        [Fact]
        public void ForcedLogoutNoticeCarriesKindAndReason()
        {
            var back = new ForcedLogoutNotice(ForcedLogoutNoticeType.Disconnected, "lost").ToJson()
                .FromJson<ForcedLogoutNotice>();

            // The one-argument constructor leaves the kind at Unknown.
            Assert.Equal("{\"Type\":\"Unknown\",\"Reason\":\"why\"}", new ForcedLogoutNotice("why").ToJson());
            Assert.Equal(ForcedLogoutNoticeType.Disconnected, back.Type);
            Assert.Equal("lost", back.Reason);
        }

        private static void AssertLegacyMembers<T>() where T : AbstractResult, new()
        {
            // Outgoing JSON carries Success and ErrorMes, derived from Type and Message.
            string json = new T { Type = ResultType.Succeeded, Message = "done" }.ToJson();
            var incoming = "{\"Type\":\"Error\",\"Message\":\"m\",\"Success\":true,\"ErrorMes\":\"other\"}"
                .FromJson<T>();

            Assert.Contains("\"Success\":true", json);
            Assert.Contains("\"ErrorMes\":\"done\"", json);
            // Incoming Success and ErrorMes are ignored: Type stays Error and Message stays m.
            Assert.Equal(ResultType.Error, incoming.Type);
            Assert.Equal("m", incoming.Message);
        }
    }
}
