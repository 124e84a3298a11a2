using System;
using System.Runtime.Serialization;

namespace Velnotro.Common.Exceptions
{
    /// <summary>
    /// The base of the exceptions raised by the Velnotro system, optionally naming the type that raised it.
    /// </summary>
    [Serializable()]
    public class VelnotroException : Exception
    {
        private readonly Type sourceType;

        public VelnotroException(string message) : base(message)
        {
        }

        public VelnotroException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public VelnotroException(Type sourceType, string message) : base(message)
        {
            this.sourceType = sourceType;
        }

        public VelnotroException(Type sourceType, string message, Exception innerException) : base(message, innerException)
        {
            this.sourceType = sourceType;
        }

        protected VelnotroException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Gets the type that raised the exception, if one was given.
        /// </summary>
        public Type SourceType
        {
            get { return sourceType; }
        }
    }
}
