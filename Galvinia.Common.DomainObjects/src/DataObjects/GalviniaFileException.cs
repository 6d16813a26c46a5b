/*
 * Declares an exception type derived from GalviniaBaseException, which can be created bare or
 * wrapping a causing exception.
 */
using Galvinia.Common.Base.Exceptions;
using System;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class GalviniaFileException : GalviniaBaseException
    {

        public GalviniaFileException()
        {
        }

        /// <summary>
        /// Hands the message and inner exception unchanged to the base constructor.
        /// </summary>
        public GalviniaFileException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
