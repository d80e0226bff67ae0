// Stand-in for the Facebook SDK for Unity (Facebook.Unity): the results its callbacks receive.
using System.Collections.Generic;
using System.Text.Json;

namespace Facebook.Unity
{
    public interface IResult
    {
        string Error { get; }
        bool Cancelled { get; }
        string RawResult { get; }
        IDictionary<string, object> ResultDictionary { get; }
    }
    public interface ILoginResult : IResult { AccessToken AccessToken { get; } }
    public interface IAppLinkResult : IResult { string Url { get; } }
    public interface IAppRequestResult : IResult { string RequestID { get; } IEnumerable<string> To { get; } }
    public interface IGraphResult : IResult { }
    public interface IShareResult : IResult { string PostId { get; } }

    // One result class answers every call; RawResult is the JSON text of ResultDictionary.
    class Result : ILoginResult, IAppLinkResult, IAppRequestResult, IGraphResult, IShareResult
    {
        internal Result(Dictionary<string, object> values)
        {
            ResultDictionary = values;
            RawResult = values == null ? null : JsonSerializer.Serialize(values);
            AccessToken = values == null ? null : AccessToken.CurrentAccessToken;
        }
        internal static Result Fail(string error) { return new Result(null) { Error = error }; }
        internal static Result Cancel() { return new Result(new Dictionary<string, object> { ["cancelled"] = true }) { Cancelled = true }; }

        public string Error { get; private set; }
        public bool Cancelled { get; private set; }
        public string RawResult { get; }
        public IDictionary<string, object> ResultDictionary { get; }
        public AccessToken AccessToken { get; }
        public string Url { get; internal set; }
        public string RequestID { get; internal set; }
        public IEnumerable<string> To { get; internal set; }
        public string PostId { get; internal set; }
    }
}
