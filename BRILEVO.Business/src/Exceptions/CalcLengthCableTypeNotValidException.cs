/*
 * Exception type that carries only a message supplied by the thrower.
 */
using System;

namespace BRILEVO.Business.Exceptions
{
    public class CalcLengthCableTypeNotValidException : Exception
    {
        public CalcLengthCableTypeNotValidException(string message)
            : base(message)
        {
        }
    }
}
