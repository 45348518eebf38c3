/*
 * Defines the HTTP verbs and a callback-based request contract: one overload yields a result typed
 * by T, which needs a parameterless constructor, and one yields status only.
 */
using System;

namespace BRILEVO.Plugins.RestSharp
{
    public enum HttpMethod
    {
        Get, Put, Post,Delete
    }
    

    public interface IMvxRestSharp
    {
        void Call<T>(string url, Action<RestSharpResult<T>> callback, HttpMethod method, object body = null) where T : new();

        void Call(string url, Action<RestSharpResult> callback, HttpMethod method, object body = null);
    }
}
