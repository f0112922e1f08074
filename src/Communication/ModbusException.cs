using System;
using System.Runtime.Serialization;

namespace LORLEDOR.Communication
{
    /// <summary>
    /// Root type for every Modbus error, so one catch handles all of them.
    /// </summary>
    [Serializable]
    public class ModbusException : Exception
    {
        /// <summary>
        /// Constructors mirror the standard Exception set so callers can build it any way they
        /// like.
        /// </summary>
        public ModbusException()
        {
        }

        public ModbusException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Formats eagerly with string.Format, so a format string that does not match args throws
        /// FormatException instead of this type.
        /// </summary>
        public ModbusException(string format, params object[] args)
            : base(string.Format(format, args))
        {
        }

        public ModbusException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Same eager formatting as above, with the cause kept as InnerException.
        /// </summary>
        public ModbusException(string format, Exception innerException, params object[] args)
            : base(string.Format(format, args), innerException)
        {
        }

        /// <summary>
        /// Needed so the type can be rebuilt by serialization; removing it breaks deserialization.
        /// </summary>
        protected ModbusException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
    
    /// <summary>
    /// Link or server-side failures. The busy, acknowledge, server failure and gateway errors all
    /// derive from this type, so catching it covers them.
    /// </summary>
    [Serializable]
    public class ModbusCommunicationException : ModbusException
    {
        /// <summary>
        /// The only constructor that takes no parameters.
        /// </summary>
        public ModbusCommunicationException()
        {
        }

        /// <summary>
        /// Constructor that takes a message.
        /// </summary>
        /// <param name="message">a string message</param>
        public ModbusCommunicationException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor that takes a format string and a list of other parameters to fill
        /// in the format string.
        /// </summary>
        /// <param name="format">the string format</param>
        /// <param name="args">a list of other format string parameters</param>
        public ModbusCommunicationException(string format, params object[] args)
            : base(string.Format(format, args))
        {
        }

        /// <summary>
        /// Constructor that takes a message and an inner exception.
        /// </summary>
        /// <param name="message">a string message</param>
        /// <param name="innerException">an inner exception that has caused this exception</param>
        public ModbusCommunicationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Constructor that takes a format string, an inner exception and a list of other
        /// parameters to fill in the format string.
        /// </summary>
        /// <param name="format">the string format</param>
        /// <param name="innerException">an inner exception that has caused this exception</param>
        /// <param name="args">a list of other format string parameters</param>
        public ModbusCommunicationException(string format, Exception innerException, params object[] args)
            : base(string.Format(format, args), innerException)
        {
        }

        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// <param name="info">serialization info</param>
        /// <param name="context">streaming context</param>
        protected ModbusCommunicationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
    
    /// <summary>
    /// Errors from a rejected request: the illegal function, address and value errors derive from
    /// this type and not from the communication branch.
    /// </summary>
    [Serializable]
    public class ModbusOperationException : ModbusException
    {
        /// <summary>
        /// The only constructor that takes no parameters.
        /// </summary>
        public ModbusOperationException()
        {
        }

        /// <summary>
        /// Constructor that takes a message.
        /// </summary>
        /// <param name="message">a string message</param>
        public ModbusOperationException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor that takes a format string and a list of other parameters to fill
        /// in the format string.
        /// </summary>
        /// <param name="format">the string format</param>
        /// <param name="args">a list of other format string parameters</param>
        public ModbusOperationException(string format, params object[] args)
            : base(string.Format(format, args))
        {
        }

        /// <summary>
        /// Constructor that takes a message and an inner exception.
        /// </summary>
        /// <param name="message">a string message</param>
        /// <param name="innerException">an inner exception that has caused this exception</param>
        public ModbusOperationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Constructor that takes a format string, an inner exception and a list of other
        /// parameters to fill in the format string.
        /// </summary>
        /// <param name="format">the string format</param>
        /// <param name="innerException">an inner exception that has caused this exception</param>
        /// <param name="args">a list of other format string parameters</param>
        public ModbusOperationException(string format, Exception innerException, params object[] args)
            : base(string.Format(format, args), innerException)
        {
        }

        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// <param name="info">serialization info</param>
        /// <param name="context">streaming context</param>
        protected ModbusOperationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
    
    #region Modbus server defined exception codes (1-15)

    /// <summary>
    /// Function code is not supported or not valid.
    /// </summary>
    [Serializable]
    public class ModbusIllegalFunctionException : ModbusOperationException
    {
        /// <summary>
        /// The only constructor that takes no parameters.
        /// </summary>
        public ModbusIllegalFunctionException()
        {
        }

        /// <summary>
        /// Constructor that takes a message.
        /// </summary>
        /// <param name="message">a string message</param>
        public ModbusIllegalFunctionException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor that takes a format string and a list of other parameters to fill
        /// in the format string.
        /// </summary>
        /// <param name="format">the string format</param>
        /// <param name="args">a list of other format string parameters</param>
        public ModbusIllegalFunctionException(string format, params object[] args)
            : base(string.Format(format, args))
        {
        }

        /// <summary>
        /// Constructor that takes a message and an inner exception.
        /// </summary>
        /// <param name="message">a string message</param>
        /// <param name="innerException">an inner exception that has caused this exception</param>
        public ModbusIllegalFunctionException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Constructor that takes a format string, an inner exception and a list of other
        /// parameters to fill in the format string.
        /// </summary>
        /// <param name="format">the string format</param>
        /// <param name="innerException">an inner exception that has caused this exception</param>
        /// <param name="args">a list of other format string parameters</param>
        public ModbusIllegalFunctionException(string format, Exception innerException, params object[] args)
            : base(string.Format(format, args), innerException)
        {
        }

        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// <param name="info">serialization info</param>
        /// <param name="context">streaming context</param>
        protected ModbusIllegalFunctionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Data address is not valid – Starting Address = 0 and Number of Coils = 10 is invalid because the range does not exist in address map.
    /// </summary>
    [Serializable]
    public class ModbusIllegalDataAddressException : ModbusOperationException
    {
        /// <summary>
        /// The only constructor that takes no parameters.
        /// </summary>
        public ModbusIllegalDataAddressException()
        {
        }

        /// <summary>
        /// Constructor that takes a message.
        /// </summary>
        /// <param name="message">a string message</param>
        public ModbusIllegalDataAddressException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor that takes a format string and a list of other parameters to fill
        /// in the format string.
        /// </summary>
        /// <param name="format">the string format</param>
        /// <param name="args">a list of other format string parameters</param>
        public ModbusIllegalDataAddressException(string format, params object[] args)
            : base(string.Format(format, args))
        {
        }

        /// <summary>
        /// Constructor that takes a message and an inner exception.
        /// </summary>
        /// <param name="message">a string message</param>
        /// <param name="innerException">an inner exception that has caused this exception</param>
        public ModbusIllegalDataAddressException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Constructor that takes a format string, an inner exception and a list of other
        /// parameters to fill in the format string.
        /// </summary>
        /// <param name="format">the string format</param>
        /// <param name="innerException">an inner exception that has caused this exception</param>
        /// <param name="args">a list of other format string parameters</param>
        public ModbusIllegalDataAddressException(string format, Exception innerException, params object[] args)
            : base(string.Format(format, args), innerException)
        {
        }

        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// <param name="info">serialization info</param>
        /// <param name="context">streaming context</param>
        protected ModbusIllegalDataAddressException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Value in the request is not in range - for example write only one coil and value is not FF00 or 0000.
    /// </summary>
    [Serializable]
    public class ModbusIllegalDataValueException : ModbusOperationException
    {
        /// <summary>
        /// The only constructor that takes no parameters.
        /// </summary>
        public ModbusIllegalDataValueException()
        {
        }

        /// <summary>
        /// Constructor that takes a message.
        /// </summary>
        /// <param name="message">a string message</param>
        public ModbusIllegalDataValueException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor that takes a format string and a list of other parameters to fill
        /// in the format string.
        /// </summary>
        /// <param name="format">the string format</param>
        /// <param name="args">a list of other format string parameters</param>
        public ModbusIllegalDataValueException(string format, params object[] args)
            : base(string.Format(format, args))
        {
        }

        /// <summary>
        /// Constructor that takes a message and an inner exception.
        /// </summary>
        /// <param name="message">a string message</param>
        /// <param name="innerException">an inner exception that has caused this exception</param>
        public ModbusIllegalDataValueException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Constructor that takes a format string, an inner exception and a list of other
        /// parameters to fill in the format string.
        /// </summary>
        /// <param name="format">the string format</param>
        /// <param name="innerException">an inner exception that has caused this exception</param>
        /// <param name="args">a list of other format string parameters</param>
        public ModbusIllegalDataValueException(string format, Exception innerException, params object[] args)
            : base(string.Format(format, args), innerException)
        {
        }

        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// <param name="info">serialization info</param>
        /// <param name="context">streaming context</param>
        protected ModbusIllegalDataValueException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Unrecoverable error occurred while server was attempting to perform requested action.
    /// </summary>
    [Serializable]
    public class ModbusServerFailureException : ModbusCommunicationException
    {
        /// <summary>
        /// The only constructor that takes no parameters.
        /// </summary>
        public ModbusServerFailureException()
        {
        }

        /// <summary>
        /// Constructor that takes a message.
        /// </summary>
        /// <param name="message">a string message</param>
        public ModbusServerFailureException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor that takes a format string and a list of other parameters to fill
        /// in the format string.
        /// </summary>
        /// <param name="format">the string format</param>
        /// <param name="args">a list of other format string parameters</param>
        public ModbusServerFailureException(string format, params object[] args)
            : base(string.Format(format, args))
        {
        }

        /// <summary>
        /// Constructor that takes a message and an inner exception.
        /// </summary>
        /// <param name="message">a string message</param>
        /// <param name="innerException">an inner exception that has caused this exception</param>
        public ModbusServerFailureException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Constructor that takes a format string, an inner exception and a list of other
        /// parameters to fill in the format string.
        /// </summary>
        /// <param name="format">the string format</param>
        /// <param name="innerException">an inner exception that has caused this exception</param>
        /// <param name="args">a list of other format string parameters</param>
        public ModbusServerFailureException(string format, Exception innerException, params object[] args)
            : base(string.Format(format, args), innerException)
        {
        }

        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// <param name="info">serialization info</param>
        /// <param name="context">streaming context</param>
        protected ModbusServerFailureException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Specialized use with programming (download) commands. Server accepts command but not executing immediately.
    /// </summary>
    [Serializable]
    public class ModbusAcknowledgeException : ModbusCommunicationException
    {
        /// <summary>
        /// The only constructor that takes no parameters.
        /// </summary>
        public ModbusAcknowledgeException()
        {
        }

        /// <summary>
        /// Constructor that takes a message.
        /// </summary>
        /// <param name="message">a string message</param>
        public ModbusAcknowledgeException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor that takes a format string and a list of other parameters to fill
        /// in the format string.
        /// </summary>
        /// <param name="format">the string format</param>
        /// <param name="args">a list of other format string parameters</param>
        public ModbusAcknowledgeException(string format, params object[] args)
            : base(string.Format(format, args))
        {
        }

        /// <summary>
        /// Constructor that takes a message and an inner exception.
        /// </summary>
        /// <param name="message">a string message</param>
        /// <param name="innerException">an inner exception that has caused this exception</param>
        public ModbusAcknowledgeException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Constructor that takes a format string, an inner exception and a list of other
        /// parameters to fill in the format string.
        /// </summary>
        /// <param name="format">the string format</param>
        /// <param name="innerException">an inner exception that has caused this exception</param>
        /// <param name="args">a list of other format string parameters</param>
        public ModbusAcknowledgeException(string format, Exception innerException, params object[] args)
            : base(string.Format(format, args), innerException)
        {
        }

        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// <param name="info">serialization info</param>
        /// <param name="context">streaming context</param>
        protected ModbusAcknowledgeException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Specialized use with programming (download) commands. Server busy programming, try again later.
    /// </summary>
    [Serializable]
    public class ModbusServerBusyException : ModbusCommunicationException
    {
        /// <summary>
        /// The only constructor that takes no parameters.
        /// </summary>
        public ModbusServerBusyException()
        {
        }

        /// <summary>
        /// Constructor that takes a message.
        /// </summary>
        /// <param name="message">a string message</param>
        public ModbusServerBusyException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor that takes a format string and a list of other parameters to fill
        /// in the format string.
        /// </summary>
        /// <param name="format">the string format</param>
        /// <param name="args">a list of other format string parameters</param>
        public ModbusServerBusyException(string format, params object[] args)
            : base(string.Format(format, args))
        {
        }

        /// <summary>
        /// Constructor that takes a message and an inner exception.
        /// </summary>
        /// <param name="message">a string message</param>
        /// <param name="innerException">an inner exception that has caused this exception</param>
        public ModbusServerBusyException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Constructor that takes a format string, an inner exception and a list of other
        /// parameters to fill in the format string.
        /// </summary>
        /// <param name="format">the string format</param>
        /// <param name="innerException">an inner exception that has caused this exception</param>
        /// <param name="args">a list of other format string parameters</param>
        public ModbusServerBusyException(string format, Exception innerException, params object[] args)
            : base(string.Format(format, args), innerException)
        {
        }

        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// <param name="info">serialization info</param>
        /// <param name="context">streaming context</param>
        protected ModbusServerBusyException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Specialized use with gateways. Indicates gateway problem - local path unavailable.
    /// </summary>
    [Serializable]
    public class ModbusGatewayPathException : ModbusCommunicationException
    {
        /// <summary>
        /// The only constructor that takes no parameters.
        /// </summary>
        public ModbusGatewayPathException()
        {
        }

        /// <summary>
        /// Constructor that takes a message.
        /// </summary>
        /// <param name="message">a string message</param>
        public ModbusGatewayPathException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor that takes a format string and a list of other parameters to fill
        /// in the format string.
        /// </summary>
        /// <param name="format">the string format</param>
        /// <param name="args">a list of other format string parameters</param>
        public ModbusGatewayPathException(string format, params object[] args)
            : base(string.Format(format, args))
        {
        }

        /// <summary>
        /// Constructor that takes a message and an inner exception.
        /// </summary>
        /// <param name="message">a string message</param>
        /// <param name="innerException">an inner exception that has caused this exception</param>
        public ModbusGatewayPathException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Constructor that takes a format string, an inner exception and a list of other
        /// parameters to fill in the format string.
        /// </summary>
        /// <param name="format">the string format</param>
        /// <param name="innerException">an inner exception that has caused this exception</param>
        /// <param name="args">a list of other format string parameters</param>
        public ModbusGatewayPathException(string format, Exception innerException, params object[] args)
            : base(string.Format(format, args), innerException)
        {
        }

        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// <param name="info">serialization info</param>
        /// <param name="context">streaming context</param>
        protected ModbusGatewayPathException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Specialized use with gateways. Indicates that the targeted device failed to respond.
    /// </summary>
    [Serializable]
    public class ModbusGatewayTargetException : ModbusCommunicationException
    {
        /// <summary>
        /// The only constructor that takes no parameters.
        /// </summary>
        public ModbusGatewayTargetException()
        {
        }

        /// <summary>
        /// Constructor that takes a message.
        /// </summary>
        /// <param name="message">a string message</param>
        public ModbusGatewayTargetException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor that takes a format string and a list of other parameters to fill
        /// in the format string.
        /// </summary>
        /// <param name="format">the string format</param>
        /// <param name="args">a list of other format string parameters</param>
        public ModbusGatewayTargetException(string format, params object[] args)
            : base(string.Format(format, args))
        {
        }

        /// <summary>
        /// Constructor that takes a message and an inner exception.
        /// </summary>
        /// <param name="message">a string message</param>
        /// <param name="innerException">an inner exception that has caused this exception</param>
        public ModbusGatewayTargetException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Constructor that takes a format string, an inner exception and a list of other
        /// parameters to fill in the format string.
        /// </summary>
        /// <param name="format">the string format</param>
        /// <param name="innerException">an inner exception that has caused this exception</param>
        /// <param name="args">a list of other format string parameters</param>
        public ModbusGatewayTargetException(string format, Exception innerException, params object[] args)
            : base(string.Format(format, args), innerException)
        {
        }

        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// <param name="info">serialization info</param>
        /// <param name="context">streaming context</param>
        protected ModbusGatewayTargetException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
    #endregion
}
