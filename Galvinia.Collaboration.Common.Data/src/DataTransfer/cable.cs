/*
 * Cable is a data-transfer entity for a cable catalogue entry. It holds an Int32 key, a catalogue
 * number with format arguments, temperature limits in paired Fahrenheit and Celsius fields,
 * voltage, current, resistance and size figures, availability, six lists of records that refer to
 * the cable, and its CableFamily. Every member is a plain field-backed property with no checks or
 * derived values, and the DataMember orders run 1 to 32 in declaration order. The constructor
 * fills all six lists with empty instances. CableMeta, attached by MetadataType, declares nothing,
 * so the DtoSerialization attributes written on the class are the only ones it gets.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
namespace Galvinia.Collaboration.Common.DataTransfer
{
        [MetadataType(typeof(CableMeta))]
        public class Cable : ICompuTraceDataTransferEntity
    {
        /// <summary>
        /// All six collections start empty, so code building a cable can add child records without
        /// a null check. CableFamily is not created here and stays null until it is assigned.
        /// </summary>
        public Cable()
        {
            _CableCoefficients_CableID = new List<CableCoefficient>();
            _CableParts_CableID = new List<CablePart>();
            _CompatibilityCableSelectEntries_CableID = new List<CompatibilityCableSelectEntry>();
            _DesignMIQHeaters_CableID = new List<DesignMIQHeater>();
            _DesignSegments_SelectedCableID = new List<DesignSegment>();
            _Segments_CableID = new List<Segment>();
        }
        private Int32 _CableID;
        /// <summary>
        /// Only the key is marked Full with 1d. The related-record lists and CableFamily further
        /// down use KeyOnly with Double.MaxValue, or no DtoSerialization attribute at all.
        /// </summary>
        [DataMember(Order=1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1d)]
        public Int32 CableID
        {
            get
            {
                return _CableID;
            }
            set
            {
                _CableID = value;
            }
        }
        private String _CatalogNumber;
        [DataMember(Order=2)]
        public String CatalogNumber
        {
            get
            {
                return _CatalogNumber;
            }
            set
            {
                _CatalogNumber = value;
            }
        }
        /// <summary>
        /// The two catalogue format arguments are nullable and independent of CatalogNumber.
        /// Nothing in this class combines them with it.
        /// </summary>
        private Decimal? _CatalogFormatArg1;
        [DataMember(Order=3)]
        public Decimal? CatalogFormatArg1
        {
            get
            {
                return _CatalogFormatArg1;
            }
            set
            {
                _CatalogFormatArg1 = value;
            }
        }
        private Int32? _CatalogFormatArg2;
        [DataMember(Order=4)]
        public Int32? CatalogFormatArg2
        {
            get
            {
                return _CatalogFormatArg2;
            }
            set
            {
                _CatalogFormatArg2 = value;
            }
        }
        /// <summary>
        /// Each temperature limit is stored twice, once in Fahrenheit and once in Celsius, as
        /// separate fields. The setters don't convert between them, so code that changes one must
        /// set its pair too, or the two will disagree.
        /// </summary>
        private Int32 _MaxOpConductorTempF;
        [DataMember(Order=5)]
        public Int32 MaxOpConductorTempF
        {
            get
            {
                return _MaxOpConductorTempF;
            }
            set
            {
                _MaxOpConductorTempF = value;
            }
        }
        private Int32 _MaxOpConductorTempC;
        [DataMember(Order=6)]
        public Int32 MaxOpConductorTempC
        {
            get
            {
                return _MaxOpConductorTempC;
            }
            set
            {
                _MaxOpConductorTempC = value;
            }
        }
        /// <summary>
        /// The conductor limits are non-nullable and read 0 when never set. The sheath limits below
        /// are Int32? and can be null to mean no value was given.
        /// </summary>
        private Int32 _MaxHazConductorTempF;
        [DataMember(Order=7)]
        public Int32 MaxHazConductorTempF
        {
            get
            {
                return _MaxHazConductorTempF;
            }
            set
            {
                _MaxHazConductorTempF = value;
            }
        }
        private Int32 _MaxHazConductorTempC;
        [DataMember(Order=8)]
        public Int32 MaxHazConductorTempC
        {
            get
            {
                return _MaxHazConductorTempC;
            }
            set
            {
                _MaxHazConductorTempC = value;
            }
        }
        private Int32? _MaxHazSheathTempF;
        [DataMember(Order=9)]
        public Int32? MaxHazSheathTempF
        {
            get
            {
                return _MaxHazSheathTempF;
            }
            set
            {
                _MaxHazSheathTempF = value;
            }
        }
        private Int32? _MaxHazSheathTempC;
        [DataMember(Order=10)]
        public Int32? MaxHazSheathTempC
        {
            get
            {
                return _MaxHazSheathTempC;
            }
            set
            {
                _MaxHazSheathTempC = value;
            }
        }
        private Int32? _MaxSheathTempF;
        [DataMember(Order=11)]
        public Int32? MaxSheathTempF
        {
            get
            {
                return _MaxSheathTempF;
            }
            set
            {
                _MaxSheathTempF = value;
            }
        }
        private Int32? _MaxSheathTempC;
        [DataMember(Order=12)]
        public Int32? MaxSheathTempC
        {
            get
            {
                return _MaxSheathTempC;
            }
            set
            {
                _MaxSheathTempC = value;
            }
        }
        /// <summary>
        /// MinVAC is nullable but MaxVAC is not, so an unset minimum is null, whereas an unset
        /// maximum reads as 0.
        /// </summary>
        private Int32? _MinVAC;
        [DataMember(Order=13)]
        public Int32? MinVAC
        {
            get
            {
                return _MinVAC;
            }
            set
            {
                _MinVAC = value;
            }
        }
        private Int32 _MaxVAC;
        [DataMember(Order=14)]
        public Int32 MaxVAC
        {
            get
            {
                return _MaxVAC;
            }
            set
            {
                _MaxVAC = value;
            }
        }
        /// <summary>
        /// OperatingAmps and StartupAmps are whole-number Int32? values, so fractional currents
        /// cannot be held here.
        /// </summary>
        private Int32? _OperatingAmps;
        [DataMember(Order=15)]
        public Int32? OperatingAmps
        {
            get
            {
                return _OperatingAmps;
            }
            set
            {
                _OperatingAmps = value;
            }
        }
        private Int32? _StartupAmps;
        [DataMember(Order=16)]
        public Int32? StartupAmps
        {
            get
            {
                return _StartupAmps;
            }
            set
            {
                _StartupAmps = value;
            }
        }
        /// <summary>
        /// The resistance per foot at 68 F and AlphaCoefficient are kept as raw inputs. This class
        /// does no temperature correction with them.
        /// </summary>
        private Double? _OhmsPerFootAt68F;
        [DataMember(Order=17)]
        public Double? OhmsPerFootAt68F
        {
            get
            {
                return _OhmsPerFootAt68F;
            }
            set
            {
                _OhmsPerFootAt68F = value;
            }
        }
        private Double? _AlphaCoefficient;
        [DataMember(Order=18)]
        public Double? AlphaCoefficient
        {
            get
            {
                return _AlphaCoefficient;
            }
            set
            {
                _AlphaCoefficient = value;
            }
        }
        private Double? _DiameterFt;
        [DataMember(Order=19)]
        public Double? DiameterFt
        {
            get
            {
                return _DiameterFt;
            }
            set
            {
                _DiameterFt = value;
            }
        }
        /// <summary>
        /// CableArea is a non-nullable Double, unlike DiameterFt, and is stored as given rather
        /// than computed from the diameter.
        /// </summary>
        private Double _CableArea;
        [DataMember(Order=20)]
        public Double CableArea
        {
            get
            {
                return _CableArea;
            }
            set
            {
                _CableArea = value;
            }
        }
        private Int32? _MaxLengthFt;
        [DataMember(Order=21)]
        public Int32? MaxLengthFt
        {
            get
            {
                return _MaxLengthFt;
            }
            set
            {
                _MaxLengthFt = value;
            }
        }
        private Double? _WPCM;
        [DataMember(Order=22)]
        public Double? WPCM
        {
            get
            {
                return _WPCM;
            }
            set
            {
                _WPCM = value;
            }
        }
        /// <summary>
        /// CableNumber is a separate Int32 from the key CableID, and the class doesn't require the
        /// two to match.
        /// </summary>
        private Int32 _CableNumber;
        [DataMember(Order=23)]
        public Int32 CableNumber
        {
            get
            {
                return _CableNumber;
            }
            set
            {
                _CableNumber = value;
            }
        }
        /// <summary>
        /// IsAvailable defaults to false, so a Cable built without setting it reads as unavailable.
        /// </summary>
        private Boolean _IsAvailable;
        [DataMember(Order=24)]
        public Boolean IsAvailable
        {
            get
            {
                return _IsAvailable;
            }
            set
            {
                _IsAvailable = value;
            }
        }
        private Double? _OhmsPerZone;
        [DataMember(Order=25)]
        public Double? OhmsPerZone
        {
            get
            {
                return _OhmsPerZone;
            }
            set
            {
                _OhmsPerZone = value;
            }
        }
    private List<Galvinia.Collaboration.Common.DataTransfer.CableCoefficient> _CableCoefficients_CableID;
		/// <summary>
		/// EmitDefaultValue = false lets a serializer honouring DataMember omit this list when it
		/// is null. With KeyOnly, this list and the next two share the settings also used for
		/// CableFamily.
		/// </summary>
		[DataMember(Order=26, EmitDefaultValue = false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
    public List<CableCoefficient>				CableCoefficients_CableID				{
      get{ return _CableCoefficients_CableID; }
      set{ _CableCoefficients_CableID = value; }
    }
	private List<Galvinia.Collaboration.Common.DataTransfer.CablePart> _CableParts_CableID;
		[DataMember(Order=27, EmitDefaultValue = false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
    public List<CablePart>				CableParts_CableID				{
      get{ return _CableParts_CableID; }
      set{ _CableParts_CableID = value; }
    }
	private List<Galvinia.Collaboration.Common.DataTransfer.CompatibilityCableSelectEntry> _CompatibilityCableSelectEntries_CableID;
		[DataMember(Order=28, EmitDefaultValue = false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
    public List<CompatibilityCableSelectEntry>				CompatibilityCableSelectEntries_CableID				{
      get{ return _CompatibilityCableSelectEntries_CableID; }
      set{ _CompatibilityCableSelectEntries_CableID = value; }
    }
	private List<Galvinia.Collaboration.Common.DataTransfer.DesignMIQHeater> _DesignMIQHeaters_CableID;
		/// <summary>
		/// The last three lists, from DesignMIQHeaters onward, carry no DtoSerialization attribute,
		/// so they don't get the KeyOnly setting applied to the lists above.
		/// </summary>
		[DataMember(Order=29, EmitDefaultValue = false)]
    public List<DesignMIQHeater>				DesignMIQHeaters_CableID				{
      get{ return _DesignMIQHeaters_CableID; }
      set{ _DesignMIQHeaters_CableID = value; }
    }
	private List<Galvinia.Collaboration.Common.DataTransfer.DesignSegment> _DesignSegments_SelectedCableID;
		/// <summary>
		/// The name of this list ends in SelectedCableID rather than CableID, but it is held and
		/// initialised the same way as the others.
		/// </summary>
		[DataMember(Order=30, EmitDefaultValue = false)]
    public List<DesignSegment>				DesignSegments_SelectedCableID				{
      get{ return _DesignSegments_SelectedCableID; }
      set{ _DesignSegments_SelectedCableID = value; }
    }
	private List<Galvinia.Collaboration.Common.DataTransfer.Segment> _Segments_CableID;
		[DataMember(Order=31, EmitDefaultValue = false)]
    public List<Segment>				Segments_CableID				{
      get{ return _Segments_CableID; }
      set{ _Segments_CableID = value; }
    }
	private Galvinia.Collaboration.Common.DataTransfer.CableFamily _CableFamily;
		/// <summary>
		/// CableFamily is a single reference rather than a list and, like the first three lists, is
		/// marked KeyOnly. It is the only related object not created in the constructor.
		/// </summary>
		[DataMember(Order=32, EmitDefaultValue = false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
    public Galvinia.Collaboration.Common.DataTransfer.CableFamily CableFamily	{
      get{ return _CableFamily; }
      set{ _CableFamily = value; }
    }
  }
  /// <summary>
  /// CableMeta has no members, so the MetadataType link on Cable adds no attributes to any
  /// property.
  /// </summary>
  public class CableMeta 
  {
    }
}
