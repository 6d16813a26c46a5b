/*
 * Holds one category record for series cable as a plain data-transfer object: an ArrayPosition, a
 * cable number range given by cable_num_start and cable_num_end, two channel heights, temperature
 * limits, a cable_cover value and two current limits. Properties only store and return their
 * backing fields, so the class enforces nothing and callers must supply and check every value.
 * DataMember Order numbers 1 to 11 follow declaration order.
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
	/// ArrayPosition is the only member carrying the DtoSerialization tag (Full, 1.0); the other
	/// ten are marked with DataMember alone.
	/// </summary>
	[MetadataType(typeof(STATICDATA_SeriesCableCategory_CTMeta))]
	public class STATICDATA_SeriesCableCategory_CT : ICompuTraceDataTransferEntity
	{	public STATICDATA_SeriesCableCategory_CT()
		{
		}
		private System.Int32 _ArrayPosition;
		[DataMember(Order=1)]
		[DtoSerialization(e_DtoSerializationType.Full, 1.0)]
        public System.Int32 ArrayPosition
        {
        	[DebuggerStepThrough]
            get { return _ArrayPosition; }
            set { _ArrayPosition = value; }
        }
		/// <summary>
		/// Nothing ties cable_num_start to cable_num_end, so any pair is accepted, including a
		/// start above the end, and both read as 0 on a new instance.
		/// </summary>
		private System.Int32 _cable_num_start;
		[DataMember(Order=2)]
        public System.Int32 cable_num_start
        {
        	[DebuggerStepThrough]
            get { return _cable_num_start; }
            set { _cable_num_start = value; }
        }
		private System.Int32 _cable_num_end;
		[DataMember(Order=3)]
        public System.Int32 cable_num_end
        {
        	[DebuggerStepThrough]
            get { return _cable_num_end; }
            set { _cable_num_end = value; }
        }
		private System.Double _actual_channel_height;
		[DataMember(Order=4)]
        public System.Double actual_channel_height
        {
        	[DebuggerStepThrough]
            get { return _actual_channel_height; }
            set { _actual_channel_height = value; }
        }
		private System.Double _spiral_channel_height;
		[DataMember(Order=5)]
        public System.Double spiral_channel_height
        {
        	[DebuggerStepThrough]
            get { return _spiral_channel_height; }
            set { _spiral_channel_height = value; }
        }
		private System.Double _hazardous_temp_limit;
		[DataMember(Order=6)]
        public System.Double hazardous_temp_limit
        {
        	[DebuggerStepThrough]
            get { return _hazardous_temp_limit; }
            set { _hazardous_temp_limit = value; }
        }
		/// <summary>
		/// cable_cover is an Int32 among otherwise double-valued limits, so it holds a whole number
		/// that this class never interprets.
		/// </summary>
		private System.Int32 _cable_cover;
		[DataMember(Order=7)]
        public System.Int32 cable_cover
        {
        	[DebuggerStepThrough]
            get { return _cable_cover; }
            set { _cable_cover = value; }
        }
		private System.Double _max_conductor_temp;
		[DataMember(Order=8)]
        public System.Double max_conductor_temp
        {
        	[DebuggerStepThrough]
            get { return _max_conductor_temp; }
            set { _max_conductor_temp = value; }
        }
		private System.Double _max_sheath_temp;
		[DataMember(Order=9)]
        public System.Double max_sheath_temp
        {
        	[DebuggerStepThrough]
            get { return _max_sheath_temp; }
            set { _max_sheath_temp = value; }
        }
		/// <summary>
		/// Neither amps limit is checked against the other or against zero, and a limit that was
		/// never set reads as 0.0.
		/// </summary>
		private System.Double _op_amps_limit;
		[DataMember(Order=10)]
        public System.Double op_amps_limit
        {
        	[DebuggerStepThrough]
            get { return _op_amps_limit; }
            set { _op_amps_limit = value; }
        }
		private System.Double _startup_amps_limit;
		[DataMember(Order=11)]
        public System.Double startup_amps_limit
        {
        	[DebuggerStepThrough]
            get { return _startup_amps_limit; }
            set { _startup_amps_limit = value; }
        }
	}
	public class STATICDATA_SeriesCableCategory_CTMeta
	{	
		public STATICDATA_SeriesCableCategory_CTMeta()
		{
		}
	}
}
