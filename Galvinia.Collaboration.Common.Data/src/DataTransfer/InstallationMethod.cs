/*
 * Holds one installation-method lookup row, made of an integer ID and a name, together with the
 * list of Connection rows that refer to it. Each property stores exactly what it is given.
 */
namespace Galvinia.Collaboration.Common.DataTransfer
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;

    /// <summary>
    /// Lookup record for an installation method, referenced from connections.
    /// </summary>
    [MetadataType(typeof(InstallationMethodMeta))]
    public class InstallationMethod : ICompuTraceDataTransferEntity
{
        /// <summary>
        /// Nothing here assigns the key, so it stays 0 until a caller sets it.
        /// </summary>
        private System.Int32 _InstallationMethodID;
        [DataMember(Order=1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1.0D)]
        public System.Int32  InstallationMethodID
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._InstallationMethodID;
			}

            set
            {
				this._InstallationMethodID = value;
			}
        }

        /// <summary>
        /// The name is stored as given, and null or empty is not rejected.
        /// </summary>
        private System.String _InstallationMethodName;
        [DataMember(Order=2)]
        public System.String  InstallationMethodName
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._InstallationMethodName;
			}

            set
            {
				this._InstallationMethodName = value;
			}
        }

    /// <summary>
    /// Each new instance gets its own empty list, so adding connections to one method never changes
    /// another method's list.
    /// </summary>
    private System.Collections.Generic.List<Connection> _Connections_InstallationMethodID = new System.Collections.Generic.List<Connection>();
    /// <summary>
    /// Starts as an empty list; a null list is omitted from the payload because EmitDefaultValue is
    /// false.
    /// </summary>
    [DataMember(Order=3, EmitDefaultValue= false)]
		public System.Collections.Generic.List<Connection> Connections_InstallationMethodID
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._Connections_InstallationMethodID;} 
            // Assigning replaces the reference without copying, and after null is set the getter
            // returns null to callers.
            set { this._Connections_InstallationMethodID = value;}
		}
    }
}
