// Stand-in for IReturn<T> of ServiceStack.Interfaces 3.x, which no registry here serves: the
// marker interface alone, naming the response type of a request.
namespace ServiceStack.ServiceHost
{
    public interface IReturn<T>
    {
    }
}
