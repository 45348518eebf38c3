// Stand-in for a person at the phone, who waits for the screen to settle: counts the app's web calls in
// flight, so the host can wait until their answers are in before it takes the next action.
using System;
using System.Threading;
using BRILEVO.Plugins.RestSharp;

namespace BRILEVO.DroidHost
{
    public class NetworkActivity : IMvxRestSharp
    {
        private readonly IMvxRestSharp _restSharp;
        private readonly object _lock = new object();
        private int _pending;

        public NetworkActivity(IMvxRestSharp restSharp)
        {
            _restSharp = restSharp;
        }

        public void Call<T>(string url, Action<RestSharpResult<T>> callback, HttpMethod method, object body = null) where T : new()
        {
            Begin();
            _restSharp.Call<T>(url, result => End(() => callback(result)), method, body);
        }

        public void Call(string url, Action<RestSharpResult> callback, HttpMethod method, object body = null)
        {
            Begin();
            _restSharp.Call(url, result => End(() => callback(result)), method, body);
        }

        public bool WaitUntilIdle(TimeSpan timeout)
        {
            var deadline = DateTime.UtcNow + timeout;
            lock (_lock)
            {
                while (_pending > 0)
                {
                    var left = deadline - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero || !Monitor.Wait(_lock, left))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        private void Begin()
        {
            lock (_lock)
            {
                _pending++;
            }
        }

        private void End(Action callback)
        {
            try
            {
                callback();
            }
            finally
            {
                lock (_lock)
                {
                    _pending--;
                    Monitor.PulseAll(_lock);
                }
            }
        }
    }
}
