using System;
using Galvinia.Common.Base.Exceptions;

namespace Galvinia.Common.DomainObjects.DataHelpers
{
    /// <summary>
    /// Exception for when there is an error in the Domain (Data) layer
    /// </summary>
    public class GalviniaDomainDataException : GalviniaBaseException
    {
        /// <summary>
        /// The type of exception
        /// </summary>
        public GalviniaDomainDataExceptionType ExceptionType { get; protected set; }

        /// <summary>
        /// This constructor leaves ExceptionType at the enum's default value.
        /// </summary>
        public GalviniaDomainDataException()
            : base()
        {
        }

    }
}
