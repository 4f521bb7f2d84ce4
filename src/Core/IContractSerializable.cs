namespace SolmeTor.Core
{
    /// <summary>
    /// Marks a type that goes over the wire by its DataContract names.
    /// </summary>
    public interface IContractSerializable
    {
    }
}
