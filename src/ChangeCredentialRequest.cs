/*
 * Carries a credential-change call: the app instance, the current credentials, and the kind and
 * new value of the credential being changed. It is a ServiceStack request that declares IResult as
 * its response. Its data-contract member names are shortened on the wire, so AppInstance travels
 * as AppInst and Credentials as Creds.
 */
using System.Runtime.Serialization;
using ServiceStack.ServiceHost;
using SolmeTor.Core;
using SolmeTor.Core.Foundation.Models;
using SolmeTor.Core.Models;
using SolmeTor.Login.Models;

namespace SolmeTor.Login
{
    [DataContract]
    public class ChangeCredentialRequest : IRequest, IReturn<IResult>, IContractSerializable
    {
        /// <summary>
        /// Parameterless form for serializers; every field starts null and ChangingType starts as
        /// Unknown.
        /// </summary>
        public ChangeCredentialRequest() : this(null, null)
        {
        }

        public ChangeCredentialRequest(
            ApplicationInstance appInstance,
            LoginCredentials credentials = null,
            LoginCredentialType changingType = LoginCredentialType.Unknown,
            string newCredential = null)
        {
            AppInstance = appInstance;
            Credentials = credentials;
            ChangingType = changingType;
            NewCredential = newCredential;
        }

        [DataMember(Name = "AppInst")]
        public ApplicationInstance AppInstance { get; set; }

        [DataMember(Name = "Creds")]
        public LoginCredentials Credentials { get; set; }

        [DataMember(Name = "ChangingType")]
        public LoginCredentialType ChangingType { get; set; }

        [DataMember(Name = "NewCred")]
        public string NewCredential { get; set; }
    }
}
