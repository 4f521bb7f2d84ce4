/*
 * Event payload pairing a request with its result; both are fixed at construction, since the
 * setters are private.
 */
using System;

namespace SolmeTor.Core.Foundation.Models
{
    public class ResultEventArgs<TRequest, TResult> : EventArgs
    {
        public ResultEventArgs(TRequest request, TResult result)
        {
            Request = request;
            Result = result;
        }

        public TRequest Request { get; private set; }

        public TResult Result { get; private set; }
    }
}
