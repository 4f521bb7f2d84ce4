using System;
using ServiceStack;
using SolmeTor.Core.Foundation.Models;
using SolmeTor.Core.Models;
using SolmeTor.Login;
using SolmeTor.Login.Enums;
using SolmeTor.Login.Models;

// Client: sign in with a username and password.
var app = new ApplicationInstance();
var credentials = new LoginCredentials();
credentials.AddUsernameAndPassword("ann", "old-secret");
string requestJson = new LoginRequest(app, credentials).ToJson();
Console.WriteLine("LoginRequest:            " + requestJson);

// Server: read the request back and take the pair out.
var pair = requestJson.FromJson<LoginRequest>().Credentials.GetUsernameAndPassword();
Console.WriteLine("Server reads:            " + pair.Username + " / " + pair.Password);

var loginResult = new LoginResult(LoginResultType.PasswordExpired, "Password expired", app);
Console.WriteLine("LoginResult:             " + loginResult.ToJson());
Console.WriteLine("LoginResult Type:        " + loginResult.Type);

// Client: change the expired password.
string newPair = new UsernameAndPasswordLoginCredential("ann", "new-secret").ToJson();
var change = new ChangeCredentialRequest(app, credentials, LoginCredentialType.UsernameAndPassword, newPair);
Console.WriteLine("ChangeCredentialRequest: " + change.ToJson());
Console.WriteLine("ChangeCredentialResult:  " + new ChangeCredentialResult(ResultType.Succeeded).ToJson());

// Client: log out.
Console.WriteLine("LogoutRequest:           " + new LogoutRequest(app).ToJson());
Console.WriteLine("LogoutResult:            " + new LogoutResult(ResultType.Succeeded, "Bye").ToJson());

// Server: end a session the client did not ask to end.
var notice = new ForcedLogoutNotice(ForcedLogoutNoticeType.Disconnected, "Connection lost");
Console.WriteLine("ForcedLogoutNotice:      " + notice.ToJson());
