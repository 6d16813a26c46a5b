/*
 * Holds one pipe-size row of a heat sink for transfer. Each property reads and writes its private
 * backing field with no check, so any value is kept exactly as given, including a negative size or
 * a null list. Members carry DataMember orders 1 to 17 in declaration order, and only the ID is
 * also tagged DtoSerialization. Two reference members tie the row to its parent HeatSink and to
 * the SegmentHeatSink rows that use it.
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
    /// Per pipe-size data for a heat sink; a heat sink holds one of these for each pipe size it
    /// supports.
    /// </summary>
    [MetadataType(typeof(HeatSinkPipePropertyMeta))]
    public class HeatSinkPipeProperty : ICompuTraceDataTransferEntity
{
        /// <summary>
        /// Nothing in this class assigns the key, so it keeps the Guid default until a caller sets
        /// it.
        /// </summary>
        private System.Guid _HeatSinkPipePropertyID;
        [DataMember(Order=1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1.0D)]
        public System.Guid  HeatSinkPipePropertyID
        {
            // DebuggerStepThrough sits on the getters only, so the debugger steps over reads while
            // setters stay steppable and a breakpoint there still catches writes; every property
            // below follows the same pattern.
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._HeatSinkPipePropertyID;
			}

            set
            {
				this._HeatSinkPipePropertyID = value;
			}
        }

        /// <summary>
        /// PipeSize, MaxRecommendedLength and Deprecated are non-nullable, so an unset value sends
        /// 0 or false instead of being left out.
        /// </summary>
        private System.Double _PipeSize;
        /// <summary>
        /// No rounding, range check or unit conversion happens here, so a zero or negative size is
        /// kept as set.
        /// </summary>
        [DataMember(Order=2)]
        public System.Double  PipeSize
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._PipeSize;
			}

            set
            {
				this._PipeSize = value;
			}
        }

        /// <summary>
        /// Nullable dimensional and thermal values let a row leave unused fields empty; notch
        /// fields relate to HeatSink.IsNotchedSupport.
        /// </summary>
        private System.Nullable<System.Double> _HeaterLength;
        /// <summary>
        /// A null here means no value was given; reading .Value without checking HasValue throws
        /// InvalidOperationException, as it does for every nullable member below.
        /// </summary>
        [DataMember(Order=3)]
        public System.Nullable<System.Double>  HeaterLength
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._HeaterLength;
			}

            set
            {
				this._HeaterLength = value;
			}
        }

        /// <summary>
        /// Integer watts, so fractional values cannot be stored.
        /// </summary>
        private System.Nullable<System.Int32> _TotalWatts;
        [DataMember(Order=4)]
        public System.Nullable<System.Int32>  TotalWatts
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._TotalWatts;
			}

            set
            {
				this._TotalWatts = value;
			}
        }

        /// <summary>
        /// Null and 0 are different here: null means the length is absent, while 0 is a stored zero
        /// length.
        /// </summary>
        private System.Nullable<System.Double> _EquivalentPipeLength;
        [DataMember(Order=5)]
        public System.Nullable<System.Double>  EquivalentPipeLength
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._EquivalentPipeLength;
			}

            set
            {
				this._EquivalentPipeLength = value;
			}
        }

        private System.Nullable<System.Double> _FaceToFaceDimension;
        [DataMember(Order=6)]
        public System.Nullable<System.Double>  FaceToFaceDimension
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._FaceToFaceDimension;
			}

            set
            {
				this._FaceToFaceDimension = value;
			}
        }

        /// <summary>
        /// No check ties FlangeDiameter to StemDiameter or FaceToFaceDimension, so any mix of null
        /// and set values, or a stem wider than the flange, is stored as given.
        /// </summary>
        private System.Nullable<System.Double> _FlangeDiameter;
        [DataMember(Order=7)]
        public System.Nullable<System.Double>  FlangeDiameter
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._FlangeDiameter;
			}

            set
            {
				this._FlangeDiameter = value;
			}
        }

        private System.Nullable<System.Double> _StemDiameter;
        [DataMember(Order=8)]
        public System.Nullable<System.Double>  StemDiameter
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._StemDiameter;
			}

            set
            {
				this._StemDiameter = value;
			}
        }

        private System.Nullable<System.Double> _FinThermalConductivity;
        [DataMember(Order=9)]
        public System.Nullable<System.Double>  FinThermalConductivity
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._FinThermalConductivity;
			}

            set
            {
				this._FinThermalConductivity = value;
			}
        }

        /// <summary>
        /// SupportLength and SupportThickness are independent, so either may be null while the
        /// other holds a value.
        /// </summary>
        private System.Nullable<System.Double> _SupportLength;
        [DataMember(Order=10)]
        public System.Nullable<System.Double>  SupportLength
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._SupportLength;
			}

            set
            {
				this._SupportLength = value;
			}
        }

        private System.Nullable<System.Double> _SupportThickness;
        [DataMember(Order=11)]
        public System.Nullable<System.Double>  SupportThickness
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._SupportThickness;
			}

            set
            {
				this._SupportThickness = value;
			}
        }

        private System.Nullable<System.Double> _NotchLength;
        [DataMember(Order=12)]
        public System.Nullable<System.Double>  NotchLength
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._NotchLength;
			}

            set
            {
				this._NotchLength = value;
			}
        }

        private System.Nullable<System.Double> _NotchDepth;
        [DataMember(Order=13)]
        public System.Nullable<System.Double>  NotchDepth
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._NotchDepth;
			}

            set
            {
				this._NotchDepth = value;
			}
        }

        /// <summary>
        /// Unlike the nullable lengths, this cannot show absence, so a deliberate limit of 0 and a
        /// value that was never set look the same.
        /// </summary>
        private System.Double _MaxRecommendedLength;
        [DataMember(Order=14)]
        public System.Double  MaxRecommendedLength
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._MaxRecommendedLength;
			}

            set
            {
				this._MaxRecommendedLength = value;
			}
        }

        /// <summary>
        /// Rows are flagged deprecated rather than removed, which keeps existing SegmentHeatSink
        /// references valid.
        /// </summary>
        private System.Boolean _Deprecated;
        /// <summary>
        /// Defaults to false, so a newly built row counts as not deprecated.
        /// </summary>
        [DataMember(Order=15)]
        public System.Boolean  Deprecated
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._Deprecated;
			}

            set
            {
				this._Deprecated = value;
			}
        }

    /// <summary>
    /// Starts empty; a null value is omitted from the payload because EmitDefaultValue is false.
    /// </summary>
    private System.Collections.Generic.List<SegmentHeatSink> _SegmentHeatSinks_HeatSinkPipePropertyID = new System.Collections.Generic.List<SegmentHeatSink>();
    /// <summary>
    /// Orders 16 and 17 place both reference members after all fifteen scalar values in the
    /// declared member order.
    /// </summary>
    [DataMember(Order=16, EmitDefaultValue= false)]
		public System.Collections.Generic.List<SegmentHeatSink> SegmentHeatSinks_HeatSinkPipePropertyID
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._SegmentHeatSinks_HeatSinkPipePropertyID;} 
            // The setter stores the caller's list reference without copying it, so later changes
            // made through either reference show on both; otherwise each new instance starts with
            // its own empty list.
            set { this._SegmentHeatSinks_HeatSinkPipePropertyID = value;}
		}
    
    /// <summary>
    /// Nothing in this class adds this row to the parent heat sink, so setting this pointer links
    /// only one direction.
    /// </summary>
    private HeatSink _HeatSink;
    /// <summary>
    /// Back-pointer to the parent heat sink; HeatSinkPipePropertyMeta marks it Ignore to avoid a
    /// parent to child to parent loop.
    /// </summary>
    [DataMember(Order=17, EmitDefaultValue= false)]
		public HeatSink HeatSink
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._HeatSink;} 
            set { this._HeatSink = value;}
		}
    }
}
