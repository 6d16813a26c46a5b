/*
 * A serializable data-access exception that carries a GalviniaDataExceptionType alongside the
 * message and inner exception handled by its base class. Constructors that omit the type set it to
 * Unknown. Constructors given only an inner exception reuse that exception's message, so they need
 * a non-null inner exception. GetObjectData stores the type under a fixed key, and the
 * serialization constructor reads it back, so the two must stay in step.
 */
#region namespace using(s)

using System;
using System.Security;
using System.Runtime.Serialization;

#endregion

namespace Galvinia.Common.DataAccess
{
    /// <summary>
    /// Galvinia Data Exception Class
    /// 
    /// </summary>
    [Serializable]
    public class GalviniaDataException : Galvinia.Common.Base.Exceptions.GalviniaBaseException
    {
        #region private const string member(s)
        /// <summary>
        /// The key under which the exception type is stored in SerializationInfo. Both
        /// GetObjectData and the serialization constructor use it, so renaming it on one side only
        /// breaks the round trip.
        /// </summary>
        private const string cs_ExceptionType = "ExceptionType";
        #endregion

        #region public GalviniaDataExceptionType member(s)
        /// <summary>
        /// get's the galvinia data exception type
        /// </summary>
        public GalviniaDataExceptionType ExceptionType
        {
            get;
            // The setter is protected, so only this class and derived classes can change the type
            // after construction.
            protected set;
        }
        #endregion

        #region Constructor(s)
        /// <summary>
        /// Default Constructor
        /// </summary>
        public GalviniaDataException()
        {
            // The parameterless constructor leaves the message to the base class and marks the
            // type as Unknown.
            ExceptionType = GalviniaDataExceptionType.Unknown;
        }

        /// <summary>
        /// Constructor
        /// 
        /// </summary>
        public GalviniaDataException(string sMessage, GalviniaDataExceptionType exceptionType)
            : base(sMessage)
        {
            // The message goes to the base class, and only the type is kept here.
            ExceptionType = exceptionType;
        }

        /// <summary>
        /// Constructor
        /// 
        /// </summary>
        public GalviniaDataException(string sMessage, GalviniaDataExceptionType exceptionType, Exception innerException)
            : base(sMessage, innerException)
        {
            ExceptionType = exceptionType;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public GalviniaDataException(GalviniaDataExceptionType exceptionType, Exception innerException)
            : this(innerException.Message, exceptionType, innerException)
        {

        }


        /// <summary>
        /// Constructor
        /// 
        /// </summary>
        public GalviniaDataException(Exception innerException)
            : this(GalviniaDataExceptionType.Unknown, innerException)
        {

        }

        /// <summary>
        /// Constructor
        /// 
        /// </summary>
        public GalviniaDataException(string sMessage)
            : this(sMessage, GalviniaDataExceptionType.Unknown)
        {
        }

        /// <summary>
        /// Constructor
        /// 
        /// </summary>
        public GalviniaDataException(string sMessage, Exception innerException)
            : this(sMessage, GalviniaDataExceptionType.Unknown, innerException)
        {
        }


        /// <summary>
        /// Protected constructor.  Required for serialization.
        /// </summary>        
        /// <param name="oSinfo">Serialization info.</param>
        /// <param name="oContext">Streaming context.</param>
        protected GalviniaDataException(SerializationInfo oSinfo, StreamingContext oContext)
            : base(oSinfo, oContext)
        {
            // Unboxes the stored enum. SerializationInfo.GetValue throws a SerializationException
            // if the key is missing.
            ExceptionType = (GalviniaDataExceptionType)oSinfo.GetValue(cs_ExceptionType, typeof(GalviniaDataExceptionType));
        }
        #endregion
        [SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Lets the base class write its own state first, then adds the type under the shared
            // key.
            base.GetObjectData(info, context);
            info.AddValue(cs_ExceptionType, ExceptionType);
        }
    }
}
