/*
 * Error logging helper. The overload that takes a type and an exception puts the type's namespace,
 * the type's name and the exception message into one string and passes it to the string overload.
 */
using System;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Platform;

namespace BRILEVO.Business.Helpers
{
    public class HandleErrorHelper : IHandleErrorHelper
    {
        public HandleErrorHelper()
        { }

        public void LogError(string message)
        {
            Mvx.Trace(MvxTraceLevel.Error, message);
        }

        public void LogError(Type type, Exception exception)
        {
            var message = string.Format("Class: {0}.{1}, Error Message: {2}", type.Namespace, type.Name,
            exception.Message);
            LogError(message);
        }
    }
}
