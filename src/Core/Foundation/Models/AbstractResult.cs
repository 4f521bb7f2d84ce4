/*
 * Base for result contracts: Type and Message are the serialized data members, and Success and
 * ErrorMessage are read-only views over them, so a result with default Type reads as failed.
 */
using System.Runtime.Serialization;

namespace SolmeTor.Core.Foundation.Models
{
    [DataContract]
    public abstract class AbstractResult : IResult
    {
        protected AbstractResult()
        {
        }

        protected AbstractResult(ResultType type, string message = null)
        {
            Type = type;
            Message = message;
        }

        [DataMember]
        public ResultType Type { get; set; }

        [DataMember]
        public string Message { get; set; }

        public bool Success { get { return (Type == ResultType.Succeeded); } }

        public string ErrorMessage { get { return Message; } }
    }
}
