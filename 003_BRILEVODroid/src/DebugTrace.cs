using System;
using System.Diagnostics;
using Cirrious.CrossCore.Platform;

namespace BRILEVO.Droid
{
    public class DebugTrace : IMvxTrace
    {
        public DebugTrace()
        {
        }

        #region IMvxTrace implementation
        public void Trace (MvxTraceLevel level, string tag, Func<string> message)
        {
        }
        
        public void Trace (MvxTraceLevel level, string tag, string message)
        {
        }

        public void Trace(MvxTraceLevel level, string tag, string message, params object[] args)
        {
            try
            {
            }
            catch (FormatException)
            {
                Trace(MvxTraceLevel.Error, tag, "Exception during trace of {0} {1}", level, message);
            }
        }

        #endregion
    }
}
