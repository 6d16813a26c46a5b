/*
 * Carries one row of coefficient data between layers as a plain property bag: a ClassName,
 * FieldName and ArrayPosition triple followed by seven double coefficients, coef1 to coef7. Every
 * property only stores and returns a private field, with no validation, defaulting or computed
 * values, so a new instance holds null for both strings and zero for every number. The DataMember
 * Order values run from 1 to 10 in the order the properties are declared.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations;
using Galvinia.Collaboration.Common.DataTransfer;

namespace Galvinia.Collaboration.Common.DataTransfer
{
	/// <summary>
	/// Only ClassName, FieldName and ArrayPosition carry the DtoSerialization tag (Full, 1.0); the
	/// seven coefficients are marked with DataMember alone, so any logic that reads that tag finds
	/// three tagged members here, not ten.
	/// </summary>
	[MetadataType(typeof(STATICDATA_QCoefficient_CTMeta))]
	public class STATICDATA_QCoefficient_CT : ICompuTraceDataTransferEntity
	{	public STATICDATA_QCoefficient_CT()
		{
		}
		private System.String _ClassName;
		[DataMember(Order=1)]
		[DtoSerialization(e_DtoSerializationType.Full, 1.0)]
        public System.String ClassName
        {
        	// DebuggerStepThrough sits on the getter alone, so the debugger steps over reads but
        	// still stops inside setters; every property in these files follows the same pattern.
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
		/// coef1 through coef7 share one shape, and a value that was never set reads as 0.0, which
		/// cannot be told apart from a real zero coefficient.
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
		private System.Double _coef6;
		[DataMember(Order=9)]
        public System.Double coef6
        {
        	[DebuggerStepThrough]
            get { return _coef6; }
            set { _coef6 = value; }
        }
		private System.Double _coef7;
		[DataMember(Order=10)]
        public System.Double coef7
        {
        	[DebuggerStepThrough]
            get { return _coef7; }
            set { _coef7 = value; }
        }
	}
	public class STATICDATA_QCoefficient_CTMeta
	{	
		public STATICDATA_QCoefficient_CTMeta()
		{
		}
	}
}
