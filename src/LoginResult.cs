/*
 * Login outcome that keeps the detailed LoginResultType and derives the general ResultType from
 * it. It also holds a message, refreshed application instance data, and optional error text and
 * extra data, which the constructors leave null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SolmeTor.Core.Foundation.Models;
using SolmeTor.Core.Models;
using SolmeTor.Login.Enums;

namespace SolmeTor.Login
{
    [DataContract]
    public class LoginResult : IResult
    {
        public LoginResult() : this(LoginResultType.Error)
        {
        }

        public LoginResult(
            LoginResultType resultType,
            string resultMessage = null,
            ApplicationInstance updatedApplicationInstanceData = null)
        {
            SubType = resultType;
            // Only Succeeded and PasswordExpired count as success: PasswordExpired gives Type
            // Succeeded, while AccountLocked or InvalidCredentials gives Error.
            Type = ((SubType == LoginResultType.Succeeded) || (SubType == LoginResultType.PasswordExpired))
                ? ResultType.Succeeded
                : ResultType.Error;
            Message = resultMessage;
            UpdatedApplicationInstanceData = updatedApplicationInstanceData;
        }

        [DataMember(Name = "AppInstData")]
        public ApplicationInstance UpdatedApplicationInstanceData { get; set; }

        /// <summary>
        /// On the wire, the detailed kind is named Type and the general one is named ResType.
        /// </summary>
        [DataMember(Name = "Type")]
        public LoginResultType SubType { get; set; }

        [DataMember(Name = "ResType")]
        public ResultType Type { get; set; }

        [DataMember(Name = "Mes")]
        public string Message { get; set; }

        [DataMember]
        public string FullError { get; set; }

        [DataMember]
        public Dictionary<string, string> ExtendedData { get; set; }
    }
}
