/*
 * Logout call naming the application instance to log out. It is sent as a ServiceStack request
 * that declares IResult as its response, with AppInstance serialized as AppInst.
 */
using System.Runtime.Serialization;
using ServiceStack.ServiceHost;
using SolmeTor.Core;
using SolmeTor.Core.Foundation.Models;
using SolmeTor.Core.Models;

namespace SolmeTor.Login
{
    [DataContract]
    public class LogoutRequest : IRequest, IReturn<IResult>, IContractSerializable
    {
        public LogoutRequest() : this(null)
        {
        }

        public LogoutRequest(ApplicationInstance appInstance)
        {
            AppInstance = appInstance;
        }

        [DataMember(Name = "AppInst")]
        public ApplicationInstance AppInstance { get; set; }
    }
}
