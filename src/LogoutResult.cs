/*
 * Logout outcome built on AbstractResult's type and message, still emitting the obsolete Success
 * and ErrorMes fields.
 */
using System;
using System.Runtime.Serialization;
using SolmeTor.Core.Foundation.Models;

namespace SolmeTor.Login
{
    [DataContract]
    public class LogoutResult : AbstractResult
    {
        public LogoutResult()
        {
        }

        public LogoutResult(ResultType type, string message = null) : base(type, message)
        {
        }

        /// <summary>
        /// Both legacy setters are empty, so incoming values are dropped and these fields always
        /// derive from Type and Message.
        /// </summary>
        [DataMember(Name = "Success")]
        [Obsolete("Use Type instead")]
        public new bool Success { get { return (base.Type == ResultType.Succeeded); } set { } }

        [DataMember(Name = "ErrorMes")]
        [Obsolete("Use Message instead")]
        public new string ErrorMessage { get { return base.Message; } set { } }
    }
}
