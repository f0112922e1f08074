/*
 * DconException is the base of an exception hierarchy, with communication, operation and
 * invalid-response subclasses. Each class offers the same six constructors: empty, message, format
 * with arguments, message with inner exception, format with inner exception and arguments, and the
 * serialization constructor. Callers can catch DconException to handle all of them, or catch a
 * subclass to handle one kind of failure.
 */
using System;
using System.Runtime.Serialization;

namespace LORLEDOR.Communication
{
    [Serializable]
    public class DconException : Exception
    {
        public DconException()
        {
        }

        public DconException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// The format is applied once, here. A null format throws ArgumentNullException, and a
        /// placeholder index past the end of args throws FormatException.
        /// </summary>
        public DconException(string format, params object[] args)
            : base(string.Format(format, args))
        {
        }

        public DconException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// A call such as new DconException("Failed {0}", ex) binds to the message-plus-inner
        /// overload, not this one, so ex becomes the inner exception and "{0}" stays unformatted.
        /// </summary>
        public DconException(string format, Exception innerException, params object[] args)
            : base(string.Format(format, args), innerException)
        {
        }

        /// <summary>
        /// Needed so that a [Serializable] exception can be rebuilt by formatter-based
        /// deserialization.
        /// </summary>
        protected DconException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    [Serializable]
    public class DconCommunicationException : DconException
    {
        public DconCommunicationException()
        {
        }

        public DconCommunicationException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// base(string) binds to DconException(string message) because the normal form beats the
        /// params form. A formatted result that contains braces is therefore not formatted again.
        /// </summary>
        public DconCommunicationException(string format, params object[] args)
            : base(string.Format(format, args))
        {
        }

        public DconCommunicationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public DconCommunicationException(string format, Exception innerException, params object[] args)
            : base(string.Format(format, args), innerException)
        {
        }

        protected DconCommunicationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    [Serializable]
    public class DconOperationException : DconException
    {
        public DconOperationException()
        {
        }

        public DconOperationException(string message)
            : base(message)
        {
        }

        public DconOperationException(string format, params object[] args)
            : base(string.Format(format, args))
        {
        }

        public DconOperationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public DconOperationException(string format, Exception innerException, params object[] args)
            : base(string.Format(format, args), innerException)
        {
        }

        protected DconOperationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    [Serializable]
    public class DconInvalidResponseException : DconException
    {
        public DconInvalidResponseException()
        {
        }

        public DconInvalidResponseException(string message)
            : base(message)
        {
        }

        public DconInvalidResponseException(string format, params object[] args)
            : base(string.Format(format, args))
        {
        }

        public DconInvalidResponseException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public DconInvalidResponseException(string format, Exception innerException, params object[] args)
            : base(string.Format(format, args), innerException)
        {
        }

        protected DconInvalidResponseException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
