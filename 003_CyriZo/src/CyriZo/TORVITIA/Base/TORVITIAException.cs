using System;

namespace CyriZo.TORVITIA.Base
{
    /// <summary>
    /// The exception that is thrown when a fatal application error occurs.
    /// </summary>
    public class TORVITIAException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the Exception class.
        /// </summary>
        public TORVITIAException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the Exception class with a specified error message.
        /// </summary>
        /// <param name="message">A message that describes the error.</param>
        public TORVITIAException(string message)
            : base(message)
        {
        }

        /// <summary>
        ///  Initializes a new instance of the Exception class with a specified
        ///  error message and a reference to the inner exception that is the 
        ///  cause of this exception.
        /// </summary>
        /// <param name="message"> The error message that explains the reason for
        ///  the exception.</param>
        /// <param name="innerException">The exception that is the cause of the
        ///  current exception.</param>
        public TORVITIAException(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
