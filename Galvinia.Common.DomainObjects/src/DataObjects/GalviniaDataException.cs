/*
 * Defines an exception that carries a GalviniaDataExceptionType along with the message and
 * optional inner exception handed to GalviniaBaseException. Each constructor either sets
 * ExceptionType itself or chains to one that does. Overloads that take no type fall back to
 * GalviniaDataExceptionType.Unknown.
 */
using System;
using Galvinia.Common.Base.Exceptions;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.Interfaces;
using System.Security.Permissions;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// This Class represents a serializable data exception.
    /// </summary>
    [Serializable]
    public class GalviniaDataException : GalviniaBaseException
    {
        #region "Interface"

        /// @brief Constructor.
        /// 
        public GalviniaDataException()
        {
            // The parameterless constructor still sets a definite type, so ExceptionType is never
            // left at the enum's default value.
            ExceptionType = GalviniaDataExceptionType.Unknown;
        }


        /// @brief Constructor.
        /// 
        /// @param sMessage
        /// @param exceptionType
        public GalviniaDataException(string sMessage, GalviniaDataExceptionType exceptionType) : base(sMessage)
        {
            ExceptionType = exceptionType;
            
        }

        /// @brief Constructor.
        /// 
        /// @param sMessage
        /// @param exceptionType
        /// @param innerException
        public GalviniaDataException(string sMessage, GalviniaDataExceptionType exceptionType, Exception innerException) : base(sMessage, innerException)
        {
            ExceptionType = exceptionType;

        }
        /// <summary>
        /// The message comes from innerException.Message, so innerException must not be null; it is
        /// dereferenced before any base constructor runs.
        /// </summary>
        public GalviniaDataException(GalviniaDataExceptionType exceptionType, Exception innerException) : this(innerException.Message, exceptionType, innerException)
        {

        }
        /// <summary>
        /// Chains twice: first to the overload above, then to the three-argument constructor, with
        /// Unknown as the type.
        /// </summary>
        public GalviniaDataException(Exception innerException) : this(GalviniaDataExceptionType.Unknown, innerException)
        {
        }
        public GalviniaDataException(string sMessage) : this(sMessage, GalviniaDataExceptionType.Unknown)
        {
        }

        public GalviniaDataException(string sMessage, Exception innerException) : this(sMessage, GalviniaDataExceptionType.Unknown, innerException)
        {
        }
        #endregion

        /// <summary>
        /// Only the constructors here assign it; the protected setter lets derived exceptions
        /// change it.
        /// </summary>
        public GalviniaDataExceptionType ExceptionType { get; protected set; }


        #region Serialization


        const string cs_ExceptionType = "ExceptionType";

        #endregion
    }
}
