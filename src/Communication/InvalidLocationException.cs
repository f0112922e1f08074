/*
 * Exception for an invalid location, with the usual message, format, inner-exception and
 * serialization constructors.
 */
using System;
using System.Runtime.Serialization;

namespace LORLEDOR.Communication
{
    [Serializable]
    public class InvalidLocationException : Exception
    {
        public InvalidLocationException(){}
        
        public InvalidLocationException(string message)
            : base(message)
        { }
        
        /// <summary>
        /// Here the message is used as a format string, so a literal brace in it must be doubled,
        /// or string.Format throws FormatException.
        /// </summary>
        public InvalidLocationException(string message, params object[] args)
            : base(string.Format(message, args))
        { }
        
        public InvalidLocationException(string message, Exception innerException)
            : base(message, innerException) { }
        
        /// <summary>
        /// Arguments come after the inner exception. A call with only (string, Exception) binds to
        /// the message overload and is not formatted.
        /// </summary>
        public InvalidLocationException(string format, Exception innerException, params object[] args)
            : base(string.Format(format, args), innerException) { }

        protected InvalidLocationException(SerializationInfo info, StreamingContext context)
            : base(info, context){ }
    }
}
