/*
 * Sends JSON HTTP requests through RestSharp and reports each outcome to a caller-supplied
 * callback as a result object. Each call builds a request from the mapped verb, attaches an
 * optional body, runs it asynchronously on a new client for the given URL, and converts the
 * response in GetResult. Only 200 OK and 202 Accepted count as success, and the typed variant also
 * fails when a reference-type payload comes back null.
 */
using RestSharp;
using System;
using System.Net;

namespace BRILEVO.Plugins.RestSharp.Droid
{
    public class MvxAndroidRestSharp : IMvxRestSharp
    {
        public void Call<T>(string url, Action<RestSharpResult<T>> callback, HttpMethod method, object body = null)
            where T : new()
        {
            // Json format makes AddBody serialize the body as JSON; the request has no resource
            // path, so url must be the full address.
            RestRequest request = new RestRequest(MapMethod(method))
            {
                RequestFormat = DataFormat.Json
            };

            if (body != null)
            {
                request.AddBody(body);
            }

            var client = new RestClient(url);
            // The callback runs once the response arrives, not before Call returns.
            client.ExecuteAsync<T>(request, (response) =>
            {
                callback(GetResult(response));
            });
        }

        public void Call(string url, Action<RestSharpResult> callback, HttpMethod method, object body = null)
        {
            RestRequest request = new RestRequest(MapMethod(method))
            {
                RequestFormat = DataFormat.Json
            };

            if (body != null)
            {
                request.AddBody(body);
            }

            var client = new RestClient(url);

            client.ExecuteAsync(request, (response) =>
            {
                callback(GetResult(response));
            });
        }

        private static Method MapMethod(HttpMethod method)
        {
            switch (method)
            {
                case HttpMethod.Delete:
                    return Method.DELETE;
                case HttpMethod.Get:
                    return Method.GET;
                case HttpMethod.Post:
                    return Method.POST;
                case HttpMethod.Put:
                    return Method.PUT;
                // Any unmapped verb falls back to GET instead of failing.
                default:
                    return Method.GET;
            }
        }

        private static RestSharpResult<T> GetResult<T>(IRestResponse<T> response)
            where T : new()
        {
            // Starts as success and only clears the flag on a failing check, so status,
            // description, content and data are filled in either way.
            var result = new RestSharpResult<T>() { IsSuccessful = true };

            if (ResponseCodeInvalid(response) || ResponseDataIsEmpty(response))
            {
                result.IsSuccessful = false;
            }

            // Enum.GetName gives the member name, e.g. 404 becomes "NotFound", and null for codes
            // the enum does not name.
            result.StatusCode = Enum.GetName(typeof(HttpStatusCode), response.StatusCode);
            result.Description = response.StatusDescription;
            result.Content = response.Content;

            result.Data = response.Data;
            return result;
        }

        private static RestSharpResult GetResult(IRestResponse response)
        {
            // Unlike the typed variant, this result carries only status and description, with no
            // content or data.
            var result = new RestSharpResult() { IsSuccessful = true };

            if (ResponseCodeInvalid(response))
            {
                result.IsSuccessful = false;
            }

            result.StatusCode = Enum.GetName(typeof(HttpStatusCode), response.StatusCode);
            result.Description = response.StatusDescription;

            return result;
        }

        private static bool ResponseDataIsEmpty<T>(IRestResponse<T> response)
            where T : new()
        {
            // Value types cannot be null, so they never count as empty.
            if (typeof(T).IsValueType)
            {
                return false;
            }

            return response.Data == null;
        }

        private static bool ResponseCodeInvalid<T>(IRestResponse<T> response)
            where T : new()
        {
            return response.StatusCode != HttpStatusCode.Accepted && response.StatusCode != HttpStatusCode.OK;
        }

        private static bool ResponseCodeInvalid(IRestResponse response)
        {
            return response.StatusCode != HttpStatusCode.Accepted && response.StatusCode != HttpStatusCode.OK;
        }
    }
}
