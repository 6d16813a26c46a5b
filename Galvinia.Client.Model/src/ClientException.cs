/*
 * Defines a serializable client-side exception with a Displayable flag: the message constructors
 * set it to true unless told otherwise, the parameterless one sets it to false, and serialization
 * carries the flag across under its own key.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using Galvinia.Common.Base.Exceptions;
using Galvinia.Common.Resources;

namespace Galvinia.Client.Model
{
    [Serializable]
    public class ClientException : GalviniaBaseException
    {
        /// <summary>
        /// A single shared instance built from a resource message, so it is displayable.
        /// </summary>
        public static readonly ClientException UnexpectedError = new ClientException(ExternalMessages.UI_Message_UnknownException_Text);

        private const string cs_Displayable = "Displayable";

        public bool Displayable { get; protected set; }

        public ClientException() { Displayable = false; }
        public ClientException(string sMessage, bool displayable) : base(sMessage) { Displayable = displayable; }
        public ClientException(string sMessage, bool displayable, Exception innerException) : base(sMessage, innerException) { Displayable = displayable; }
        public ClientException(string sMessage) : this(sMessage, true) { }
        public ClientException(string sMessage, Exception innerException) : this(sMessage, true, innerException) { }
        /// <summary>
        /// Reads the flag under the same key that GetObjectData writes, so both depend on
        /// cs_Displayable.
        /// </summary>
        protected ClientException(SerializationInfo oSinfo, StreamingContext oContext) : base(oSinfo, oContext) { Displayable = oSinfo.GetBoolean(cs_Displayable); }

        [SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base data is written first, then the flag is added alongside it.
            base.GetObjectData(info, context);

            info.AddValue(cs_Displayable, Displayable);
        }
    }
}
