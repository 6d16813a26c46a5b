using System;
using Galvinia.Collaboration.Common.Data;
using Galvinia.Common.Base.Exceptions;

namespace Galvinia.Collaboration.Common.Exceptions
{
    /// <summary>
    /// Base class for all collaboration exceptions
    /// </summary>
    public class CollaborationException : GalviniaBaseException
    {
        /// <summary>
        /// Gets or sets the type of the collaboration exception.
        /// </summary>
        /// <value>
        /// The type of the collaboration exception.
        /// </value>
        public CollaborationExceptionType CollaborationExceptionType { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CollaborationException"/> class.
        /// </summary>
        /// <param name="type">The type.</param>
        public CollaborationException(CollaborationExceptionType type)
            : base()
        {
            // Set default values...
            CollaborationExceptionType = type;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CollaborationException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public CollaborationException(string message) : base(message)
        {
            // Set default values...
            CollaborationExceptionType = CollaborationExceptionType.General;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CollaborationException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="innerException">The exception that is the cause of the current exception. If the innerException parameter is not a null reference, the current exception is raised in a catch block that handles the inner exception.</param>
        public CollaborationException(string message, Exception innerException) : base(message, innerException)
        {
            // Set default values...
            CollaborationExceptionType = CollaborationExceptionType.General;
        }
    }
}
