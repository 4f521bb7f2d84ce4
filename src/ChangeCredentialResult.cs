/*
 * Result of a credential change, built on AbstractResult's type and message, with two obsolete
 * members that still emit the older Success and ErrorMes fields.
 */
using System;
using System.Runtime.Serialization;
using SolmeTor.Core.Foundation.Models;

namespace SolmeTor.Login
{
    public class ChangeCredentialResult : AbstractResult
    {
        public ChangeCredentialResult()
        {
        }

        public ChangeCredentialResult(ResultType type, string message = null) : base(type, message)
        {
        }

        /// <summary>
        /// The setter is empty and drops any incoming value, so Success always reflects Type.
        /// </summary>
        [DataMember(Name = "Success")]
        [Obsolete("Use Type instead")]
        public new bool Success { get { return (base.Type == ResultType.Succeeded); } set { } }

        [DataMember(Name = "ErrorMes")]
        [Obsolete("Use Message instead")]
        public new string ErrorMessage { get { return base.Message; } set { } }
    }
}
