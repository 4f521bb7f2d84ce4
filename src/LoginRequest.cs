/*
 * Login call sent as a ServiceStack request that declares IResult as its response. It carries the
 * app instance and credentials under the short wire names AppInst and Creds.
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
    public class LoginRequest : IRequest, IContractSerializable, IReturn<IResult>
    {
        /// <summary>
        /// Parameterless form for serializers; both fields start null.
        /// </summary>
        public LoginRequest() : this(null, null)
        {
        }

        public LoginRequest(ApplicationInstance appInstance, LoginCredentials credentials = null)
        {
            AppInstance = appInstance;
            Credentials = credentials;
        }

        [DataMember(Name = "AppInst")]
        public ApplicationInstance AppInstance { get; set; }

        [DataMember(Name = "Creds")]
        public LoginCredentials Credentials { get; set; }
    }
}
