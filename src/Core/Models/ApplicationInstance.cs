/*
 * Data contract with no members; it serializes as an empty object.
 */
using System.Runtime.Serialization;

namespace SolmeTor.Core.Models
{
    [DataContract]
    public class ApplicationInstance
    {
    }
}
