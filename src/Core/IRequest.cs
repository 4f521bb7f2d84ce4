/*
 * Empty marker interface for request types; it declares no members.
 */
namespace SolmeTor.Core
{
    public interface IRequest
    {
    }
}
