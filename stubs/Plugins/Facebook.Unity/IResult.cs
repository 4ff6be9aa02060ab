// Stand-in for the Facebook Unity SDK: the answer to an SDK call (Error is null on success).
using System.Collections.Generic;

namespace Facebook.Unity
{
    public interface IResult
    {
        string Error { get; }
        string RawResult { get; }
        IDictionary<string, object> ResultDictionary { get; }
    }
}
