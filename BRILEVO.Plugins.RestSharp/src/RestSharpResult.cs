/*
 * Holds a call's outcome in plain settable properties, with a generic form and a non-generic one.
 */
namespace BRILEVO.Plugins.RestSharp
{
    public class RestSharpResult<T>
    {
        public RestSharpResult()
        {
        }

        /// <summary>
        /// Present only in the generic form, along with Content.
        /// </summary>
        public T Data { get; set; }

        public bool IsSuccessful { get; set; }

        public string StatusCode { get; set; }

        public string Description { get; set; }

        public string Content { get; set; }

    }

    /// <summary>
    /// The non-generic form carries only success, status and description, with no Data or Content.
    /// </summary>
    public class RestSharpResult
    {
        public RestSharpResult()
        {
        }

        public bool IsSuccessful { get; set; }

        public string StatusCode { get; set; }

        public string Description { get; set; }
    }
}
