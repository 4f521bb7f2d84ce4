/*
 * Event data for a forced logout, holding a kind and an optional reason text. It is marked as a
 * data contract so it can also be serialized.
 */
using System;
using System.Runtime.Serialization;
using SolmeTor.Login.Enums;

namespace SolmeTor.Login
{
    [DataContract]
    public class ForcedLogoutNotice : EventArgs
    {
        public ForcedLogoutNotice() : this(null)
        {
        }

        /// <summary>
        /// Supplying only a reason leaves the kind as Unknown.
        /// </summary>
        public ForcedLogoutNotice(string reason) : this(ForcedLogoutNoticeType.Unknown, reason)
        {
        }

        public ForcedLogoutNotice(
            ForcedLogoutNoticeType type,
            string reason = null)
        {
            Type = type;
            Reason = reason;
        }

        [DataMember]
        public ForcedLogoutNoticeType Type { get; set; }

        [DataMember]
        public string Reason { get; set; }
    }
}
