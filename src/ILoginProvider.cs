/*
 * Contract for a login backend whose operations return nothing. Each outcome arrives through the
 * matching Complete event, typed by its request and result. ForcedLogout is a separate event that
 * carries a ForcedLogoutNotice.
 */
using System;
using SolmeTor.Core.Foundation.Models;

namespace SolmeTor.Login
{
    public interface ILoginProvider
    {
        event EventHandler<ResultEventArgs<LoginRequest, LoginResult>> LoginComplete;
        event EventHandler<ResultEventArgs<ChangeCredentialRequest, ChangeCredentialResult>> ChangeCredentialComplete;
        event EventHandler<ResultEventArgs<LogoutRequest, LogoutResult>> LogoutComplete;

        event EventHandler<ForcedLogoutNotice> ForcedLogout;

        void Login(LoginRequest request);
        void ChangeCredential(ChangeCredentialRequest request);
        void Logout(LogoutRequest request);
    }
}
