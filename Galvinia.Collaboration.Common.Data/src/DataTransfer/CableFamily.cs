/*
 * Carries one cable family's catalogue and rating data as a plain object with a field-backed
 * property for each value, plus five lists of related records. Every property is a bare get/set
 * pair over its private field, so nothing is validated, converted or kept consistent between
 * values, and whoever fills the object owns those rules. The constructor gives all five lists an
 * empty instance, so children can be added to a new object at once, but any setter can later put
 * null back. Attributes on each property number it for serialization and tag the ID and four of
 * the lists for DtoSerialization, while CableFamilyMeta serves only as the MetadataType target.
 */
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    /// <summary>
    /// MetadataType points annotation lookup at CableFamilyMeta. That class declares no members, so
    /// no extra annotations reach these properties through it.
    /// </summary>
    [MetadataType(typeof(CableFamilyMeta))]
    public class CableFamily : ICompuTraceDataTransferEntity
    {
        #region Members

        /// <summary>
        /// Plain int, so it reads 0 until a caller assigns it. It is the only scalar here that also
        /// carries a DtoSerialization tag.
        /// </summary>
        private int m_CableFamilyID;
        private string m_CableFamilyName;
        private string m_Description;
        private bool m_IsParallel;
        private int m_NumberOfConductors;
        /// <summary>
        /// A bool? has three states, so null must be handled apart from false by any code that
        /// reads it.
        /// </summary>
        private bool? m_Zoned;
        /// <summary>
        /// Each temperature limit is stored twice, once per scale, as independent ints. Setting the
        /// F value never touches the C value or the reverse, so a change to one limit must set both
        /// fields or the pair will disagree.
        /// </summary>
        private int m_MaxMaintainTempF;
        private int m_MaxMaintainTempC;
        private int m_MaxExposureTempF;
        private int m_MaxExposureTempC;
        /// <summary>
        /// The intermittent limits are int? unlike the maintain and exposure limits, so an unset
        /// value reads as null here but as 0 in those plain int fields.
        /// </summary>
        private int? m_MaxIntermittentOffTempF;
        private int? m_MaxIntermittentOffTempC;
        private int? m_MaxIntermittentOnTempF;
        private int? m_MaxIntermittentOnTempC;
        /// <summary>
        /// These nullable doubles stay null until set, which keeps "no value" apart from an
        /// explicit 0.0.
        /// </summary>
        private double? m_MaxWattDensityPerFoot;
        private double? m_ConductorCoefficient1;
        private double? m_ConductorCoefficient2;
        private double? m_ConductorCoefficient3;
        private double? m_BusWireOhmsPerFootAt68F;
        private double? m_BusWireAlphaCoefficient;
        /// <summary>
        /// Non-nullable, so it defaults to 0.0, while SpiralChannelHeight below can be null.
        /// </summary>
        private double m_StandardChannelHeight;
        private double? m_SpiralChannelHeight;
        private bool m_IsUSPartNumber;
        private string m_CatalogFormatArg0;
        private bool m_HasOptionFOJ;
        private bool m_SupportsOrganicsExposure;
        /// <summary>
        /// The metallic factors are plain doubles that default to 0.0, whereas the non-metallic
        /// factor is nullable.
        /// </summary>
        private double m_MetallicPipeChannelDeratingFactor;
        private double? m_NonMetallicPipeChannelDeratingFactor;
        private bool m_IsValidForNonMetallicPipe;
        private string m_DescriptionShort;
        private double m_MetallicPipeChannelDeratingFactorTop;
        private bool m_Deprecated;
        /// <summary>
        /// The five related lists are created empty by the constructor, and each setter can replace
        /// or null them.
        /// </summary>
        private List<Cable> _Cables_CableFamilyID;
        private List<CableFamilyCertification> _CableFamilyCertifications_CableFamilyID;
        private List<CatalogPartCableFamilyCompatibility> _CatalogPartCableFamilyCompatibilities_CableFamilyID;
        private List<Compatibility> _Compatibilities_CableFamilyID;
        private List<Connection> _Connections_CableFamilyID;

        #endregion

        #region VirtualDataMembers

        /// <summary>
        /// Only the lists are created here. Strings start null, numbers 0, bools false and
        /// nullables null, so a caller must set every value it needs.
        /// </summary>
        public CableFamily()
        {
            _Cables_CableFamilyID = new List<Cable>();
            _CableFamilyCertifications_CableFamilyID = new List<CableFamilyCertification>();
            _CatalogPartCableFamilyCompatibilities_CableFamilyID = new List<CatalogPartCableFamilyCompatibility>();
            _Compatibilities_CableFamilyID = new List<Compatibility>();
            _Connections_CableFamilyID = new List<Connection>();
        }

        #endregion

        #region Data Properties
        /// <summary>
        /// The DataMember Order values on this class run from 1 to 37 in declaration order, one per
        /// property. A new property placed after Connections_CableFamilyID would take 38 and leave
        /// the existing numbers unchanged. This ID is tagged DtoSerialization Full with a second
        /// argument of 1.
        /// </summary>
        [DataMember(Order = 1), DtoSerialization(e_DtoSerializationType.Full, 1)]
        public int CableFamilyID
        {
            get { return m_CableFamilyID; }
            set { m_CableFamilyID = value; }
        }

        [DataMember(Order = 2)]
        public string CableFamilyName
        {
            get { return m_CableFamilyName; }
            set { m_CableFamilyName = value; }
        }

        [DataMember(Order = 3)]
        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }

        [DataMember(Order = 4)]
        public bool IsParallel
        {
            get { return m_IsParallel; }
            set { m_IsParallel = value; }
        }

        [DataMember(Order = 5)]
        public int NumberOfConductors
        {
            get { return m_NumberOfConductors; }
            set { m_NumberOfConductors = value; }
        }

        [DataMember(Order = 6)]
        public bool? Zoned
        {
            get { return m_Zoned; }
            set { m_Zoned = value; }
        }

        [DataMember(Order = 7)]
        public int MaxMaintainTempF
        {
            get { return m_MaxMaintainTempF; }
            set { m_MaxMaintainTempF = value; }
        }

        [DataMember(Order = 8)]
        public int MaxMaintainTempC
        {
            get { return m_MaxMaintainTempC; }
            set { m_MaxMaintainTempC = value; }
        }

        [DataMember(Order = 9)]
        public int MaxExposureTempF
        {
            get { return m_MaxExposureTempF; }
            set { m_MaxExposureTempF = value; }
        }

        [DataMember(Order = 10)]
        public int MaxExposureTempC
        {
            get { return m_MaxExposureTempC; }
            set { m_MaxExposureTempC = value; }
        }

        [DataMember(Order = 11)]
        public int? MaxIntermittentOffTempF
        {
            get { return m_MaxIntermittentOffTempF; }
            set { m_MaxIntermittentOffTempF = value; }
        }

        [DataMember(Order = 12)]
        public int? MaxIntermittentOffTempC
        {
            get { return m_MaxIntermittentOffTempC; }
            set { m_MaxIntermittentOffTempC = value; }
        }

        [DataMember(Order = 13)]
        public int? MaxIntermittentOnTempF
        {
            get { return m_MaxIntermittentOnTempF; }
            set { m_MaxIntermittentOnTempF = value; }
        }

        [DataMember(Order = 14)]
        public int? MaxIntermittentOnTempC
        {
            get { return m_MaxIntermittentOnTempC; }
            set { m_MaxIntermittentOnTempC = value; }
        }

        [DataMember(Order = 15)]
        public double? MaxWattDensityPerFoot
        {
            get { return m_MaxWattDensityPerFoot; }
            set { m_MaxWattDensityPerFoot = value; }
        }

        [DataMember(Order = 16)]
        public double? ConductorCoefficient1
        {
            get { return m_ConductorCoefficient1; }
            set { m_ConductorCoefficient1 = value; }
        }

        [DataMember(Order = 17)]
        public double? ConductorCoefficient2
        {
            get { return m_ConductorCoefficient2; }
            set { m_ConductorCoefficient2 = value; }
        }

        [DataMember(Order = 18)]
        public double? ConductorCoefficient3
        {
            get { return m_ConductorCoefficient3; }
            set { m_ConductorCoefficient3 = value; }
        }

        [DataMember(Order = 19)]
        public double? BusWireOhmsPerFootAt68F
        {
            get { return m_BusWireOhmsPerFootAt68F; }
            set { m_BusWireOhmsPerFootAt68F = value; }
        }

        [DataMember(Order = 20)]
        public double? BusWireAlphaCoefficient
        {
            get { return m_BusWireAlphaCoefficient; }
            set { m_BusWireAlphaCoefficient = value; }
        }

        [DataMember(Order = 21)]
        public double StandardChannelHeight
        {
            get { return m_StandardChannelHeight; }
            set { m_StandardChannelHeight = value; }
        }

        [DataMember(Order = 22)]
        public double? SpiralChannelHeight
        {
            get { return m_SpiralChannelHeight; }
            set { m_SpiralChannelHeight = value; }
        }

        [DataMember(Order = 23)]
        public bool IsUSPartNumber
        {
            get { return m_IsUSPartNumber; }
            set { m_IsUSPartNumber = value; }
        }

        [DataMember(Order = 24)]
        public string CatalogFormatArg0
        {
            get { return m_CatalogFormatArg0; }
            set { m_CatalogFormatArg0 = value; }
        }

        [DataMember(Order = 25)]
        public bool HasOptionFOJ
        {
            get { return m_HasOptionFOJ; }
            set { m_HasOptionFOJ = value; }
        }

        [DataMember(Order = 26)]
        public bool SupportsOrganicsExposure
        {
            get { return m_SupportsOrganicsExposure; }
            set { m_SupportsOrganicsExposure = value; }
        }

        [DataMember(Order = 27)]
        public double MetallicPipeChannelDeratingFactor
        {
            get { return m_MetallicPipeChannelDeratingFactor; }
            set { m_MetallicPipeChannelDeratingFactor = value; }
        }

        [DataMember(Order = 28)]
        public double? NonMetallicPipeChannelDeratingFactor
        {
            get { return m_NonMetallicPipeChannelDeratingFactor; }
            set { m_NonMetallicPipeChannelDeratingFactor = value; }
        }

        [DataMember(Order = 29)]
        public bool IsValidForNonMetallicPipe
        {
            get { return m_IsValidForNonMetallicPipe; }
            set { m_IsValidForNonMetallicPipe = value; }
        }

        [DataMember(Order = 30)]
        public string DescriptionShort
        {
            get { return m_DescriptionShort; }
            set { m_DescriptionShort = value; }
        }

        [DataMember(Order = 31)]
        public double MetallicPipeChannelDeratingFactorTop
        {
            get { return m_MetallicPipeChannelDeratingFactorTop; }
            set { m_MetallicPipeChannelDeratingFactorTop = value; }
        }

        [DataMember(Order = 32)]
        public bool Deprecated
        {
            get { return m_Deprecated; }
            set { m_Deprecated = value; }
        }

        /// <summary>
        /// EmitDefaultValue = false omits the member only when the list is null, so the empty list
        /// made by the constructor is still written. The KeyOnly tag's second argument,
        /// 1.7976931348623157E+308, equals double.MaxValue, and the same tag appears on each list
        /// and reference across these types.
        /// </summary>
        [DataMember(Order = 33, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public List<Cable> Cables_CableFamilyID
        {
            get { return _Cables_CableFamilyID; }
            // Replaces the whole list reference, so assigning null here removes the constructor's
            // guarantee of a non-null list.
            set { _Cables_CableFamilyID = value; }
        }

        [DataMember(Order = 34, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public List<CableFamilyCertification> CableFamilyCertifications_CableFamilyID
        {
            get { return _CableFamilyCertifications_CableFamilyID; }
            // Adding a certification to this list does not set that certification's CableFamily
            // property, and setting that property does not add it here, so the caller must keep
            // both sides in step.
            set { _CableFamilyCertifications_CableFamilyID = value; }
        }

        [DataMember(Order = 35, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public List<CatalogPartCableFamilyCompatibility> CatalogPartCableFamilyCompatibilities_CableFamilyID
        {
            get { return _CatalogPartCableFamilyCompatibilities_CableFamilyID; }
            set { _CatalogPartCableFamilyCompatibilities_CableFamilyID = value; }
        }

        [DataMember(Order = 36, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public List<Compatibility> Compatibilities_CableFamilyID
        {
            get { return _Compatibilities_CableFamilyID; }
            set { _Compatibilities_CableFamilyID = value; }
        }

        /// <summary>
        /// Unlike the other four lists, this one carries only a DataMember attribute and no
        /// DtoSerialization tag.
        /// </summary>
        [DataMember(Order = 37, EmitDefaultValue = false)]
        public List<Connection> Connections_CableFamilyID
        {
            get { return _Connections_CableFamilyID; }
            set { _Connections_CableFamilyID = value; }
        }

        #endregion
    }

    /// <summary>
    /// Declares no members and its constructor does nothing, so it adds no metadata for
    /// CableFamily.
    /// </summary>
    public class CableFamilyMeta
    {
        #region constructors

        public CableFamilyMeta()
        {
        }

        #endregion
    }
}
