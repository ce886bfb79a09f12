/*
 * An ApplicationException subtype whose constructors take a message and an optional inner
 * exception.
 */
using System;

namespace DravoNex.renveTra.Services
{
    public class NotExistUserException : ApplicationException
    {
        public NotExistUserException(string message) : this(message, null) { }

        public NotExistUserException(string message, Exception innerException) : base(message, innerException) { }
    }
}
