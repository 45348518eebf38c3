/*
 * Declares error logging from a plain message, or from an exception together with the type it came
 * from.
 */
using System;
using System.Security.Cryptography;
using BRILEVO.Data.Repositories;

namespace BRILEVO.Business.Helpers
{
    public interface IHandleErrorHelper
    {
        void LogError(string message);
        void LogError(Type type, Exception exception);
    }
}
