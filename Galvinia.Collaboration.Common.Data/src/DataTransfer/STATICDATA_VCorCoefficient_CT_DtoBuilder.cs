/*
 * Holds one coefficient row as a plain transfer object: a class name, a field name and an array
 * position, then five double coefficients, coef1 to coef5. Each property is a bare get and set
 * over its own backing field, with no checks, so null strings and any double value are stored as
 * given. DataMember Order fixes the member order from 1 to 8. Only the first three members carry
 * the DtoSerialization Full hint at weight 1.0. The MetadataType attribute points at an empty
 * companion class.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Data.Linq;
using System.ComponentModel.DataAnnotations;
using Galvinia.Collaboration.Common.DataTransfer;
using Galvinia.Common.Base;
using NLog;
using Entrance;
using Galvinia.Common.Resources;

namespace Galvinia.Collaboration.Common.DataTransfer
{
	/// <summary>
	/// Same shape as the Q coefficient row up to coef5; the two types are separate, so a change to
	/// one needs repeating in the other.
	/// </summary>
	[MetadataType(typeof(STATICDATA_VCorCoefficient_CTMeta))]
	public class STATICDATA_VCorCoefficient_CT : ICompuTraceDataTransferEntity
	{	public STATICDATA_VCorCoefficient_CT()
		{
		}
		private System.String _ClassName;
		/// <summary>
		/// The Order values run from 1 to 8 across the class and set the order of members in the
		/// serialized output.
		/// </summary>
		[DataMember(Order=1)]
		[DtoSerialization(e_DtoSerializationType.Full, 1.0)]
        public System.String ClassName
        {
        	[DebuggerStepThrough]
            get { return _ClassName; }
            set { _ClassName = value; }
        }
		private System.String _FieldName;
		[DataMember(Order=2)]
		[DtoSerialization(e_DtoSerializationType.Full, 1.0)]
        public System.String FieldName
        {
        	[DebuggerStepThrough]
            get { return _FieldName; }
            set { _FieldName = value; }
        }
		/// <summary>
		/// There is no range check here, so a negative position is kept as it is.
		/// </summary>
		private System.Int32 _ArrayPosition;
		[DataMember(Order=3)]
		[DtoSerialization(e_DtoSerializationType.Full, 1.0)]
        public System.Int32 ArrayPosition
        {
        	[DebuggerStepThrough]
            get { return _ArrayPosition; }
            set { _ArrayPosition = value; }
        }
		/// <summary>
		/// The five coefficients have no DtoSerialization hint, unlike the three members above. An
		/// unset coefficient reads 0.0, so it can't be told apart from a real zero.
		/// </summary>
		private System.Double _coef1;
		[DataMember(Order=4)]
        public System.Double coef1
        {
        	[DebuggerStepThrough]
            get { return _coef1; }
            set { _coef1 = value; }
        }
		private System.Double _coef2;
		[DataMember(Order=5)]
        public System.Double coef2
        {
        	[DebuggerStepThrough]
            get { return _coef2; }
            set { _coef2 = value; }
        }
		private System.Double _coef3;
		[DataMember(Order=6)]
        public System.Double coef3
        {
        	[DebuggerStepThrough]
            get { return _coef3; }
            set { _coef3 = value; }
        }
		private System.Double _coef4;
		[DataMember(Order=7)]
        public System.Double coef4
        {
        	[DebuggerStepThrough]
            get { return _coef4; }
            set { _coef4 = value; }
        }
		private System.Double _coef5;
		[DataMember(Order=8)]
        public System.Double coef5
        {
        	[DebuggerStepThrough]
            get { return _coef5; }
            set { _coef5 = value; }
        }
	}
	/// <summary>
	/// Empty metadata companion for the VCor row.
	/// </summary>
	public class STATICDATA_VCorCoefficient_CTMeta
	{	
		public STATICDATA_VCorCoefficient_CTMeta()
		{
		}
	}
}
