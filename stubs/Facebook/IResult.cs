// Stand-in for Facebook.Unity.IResult (Facebook SDK): the answer to a call.
using System.Collections.Generic;

namespace Facebook.Unity
{
    public interface IResult
    {
        string Error { get; }

        IDictionary<string, object> ResultDictionary { get; }
    }
}
