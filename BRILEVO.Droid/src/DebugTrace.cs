/*
 * Implements the MvvmCross trace interface by writing each entry to System.Diagnostics.Debug as
 * tag:level:message, with the lazy and formatted overloads both routed into the plain string
 * overload.
 */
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
            // The message factory is called at once, so it is always evaluated, whatever the
            // level.
            Trace(level, tag, message());
        }
        
        public void Trace (MvxTraceLevel level, string tag, string message)
        {
            Debug.WriteLine(tag + ":" + level + ":" + message);
        }

        public void Trace(MvxTraceLevel level, string tag, string message, params object[] args)
        {
            try
            {
                Trace(level, tag, string.Format(message, args));
            }
            catch (FormatException)
            {
                // A message such as "{1}" with one argument lands here. The replacement format has
                // two slots and two arguments, so this call formats cleanly and cannot loop back.
                Trace(MvxTraceLevel.Error, tag, "Exception during trace of {0} {1}", level, message);
            }
        }

        #endregion
    }
}
