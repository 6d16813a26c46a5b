namespace Galvinia.Common.Base.Exceptions
{
    #region Namespace References
    using System;
    using System.Runtime.Serialization;
    #endregion

    /// <summary>
    /// Summary description for GalviniaBaseException.
    /// </summary>
    [Serializable]
    public class GalviniaBaseException : Exception
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="GalviniaBaseException"/> class.
        /// </summary>
        /// <param name="oSinfo">The o sinfo.</param>
        /// <param name="oContext">The o context.</param>
        protected GalviniaBaseException(SerializationInfo oSinfo, StreamingContext oContext)
            : base(oSinfo, oContext)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GalviniaBaseException"/> class.
        /// </summary>
        public GalviniaBaseException()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GalviniaBaseException"/> class.
        /// </summary>
        /// <param name="sMessage">The s message.</param>
        public GalviniaBaseException(string sMessage)
            : base(sMessage)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GalviniaBaseException"/> class.
        /// </summary>
        /// <param name="sMessage">The s message.</param>
        /// <param name="innerException">The inner exception.</param>
        public GalviniaBaseException(string sMessage, Exception innerException)
            : base(sMessage, innerException)
        {
        }
        #endregion
    }
}
