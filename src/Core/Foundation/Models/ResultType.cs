namespace SolmeTor.Core.Foundation.Models
{
    public enum ResultType
    {
        /// <summary>
        /// Zero, so an unfilled result never reads as success.
        /// </summary>
        Error = 0,

        Succeeded
    }
}
