/*
 * Holds one catalog part as a plain data-transfer object: descriptive strings, nullable integer
 * limits kept as separate Fahrenheit and Celsius values, three boolean flags, and references to
 * related rows. Every member is a field behind a get/set property with no validation, conversion
 * or change notification, so whatever a caller or a serializer writes is kept exactly as given.
 * The DataMember Order numbers run 1 to 42 without gaps, and the DtoSerialization tags split the
 * members into the ID (Full, 1) and the related rows (KeyOnly, double.MaxValue). The constructor
 * gives the four collection members empty lists so they can be filled straight away.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    #region "Interface"
    //-------------------------------------------------------------------------------------------------
    //CatalogPart------------------------------------------------------------------------------------
    //-------------------------------------------------------------------------------------------------
    #region "Definition"

    /// <summary>
    /// CatalogPart
    /// </summary>
    [MetadataType(typeof(CatalogPartMeta))]
    public class CatalogPart : ICompuTraceDataTransferEntity
    {
        #region "Fields"

        /// <summary>
        /// The key value is a plain int, so it reads 0 until something sets it. It is the only
        /// scalar member with a DtoSerialization tag (Full, 1); the other scalars carry only a
        /// DataMember order.
        /// </summary>
        int _CatalogPartID;
        /// <summary>
        /// Both strings stay null until set, and nothing here checks, trims or relates
        /// CatalogNumber to PartNumber.
        /// </summary>
        string _CatalogNumber;
        string _PartNumber;
        string _Description;
        /// <summary>
        /// Each Fahrenheit/Celsius pair is stored as two independent values and nothing converts
        /// one to the other. For example, setting MaxPipeExposureTempF to 212 leaves
        /// MaxPipeExposureTempC as it was, which may still be null. Null means "no value" and is
        /// kept distinct from 0.
        /// </summary>
        Nullable<int> _MaxPipeExposureTempF;
        Nullable<int> _MaxPipeExposureTempC;
        /// <summary>
        /// Same independent F/C pairing as above. Either side of the pair can be null while the
        /// other holds a number.
        /// </summary>
        Nullable<int> _MinInstallTempF;
        Nullable<int> _MinInstallTempC;
        /// <summary>
        /// The minimum and maximum of the ambient range are not compared anywhere in this class. A
        /// minimum of 50 with a maximum of 10 is stored without complaint, so any ordering rule has
        /// to be enforced by whoever fills the object.
        /// </summary>
        Nullable<int> _MinAmbientTempRangeF;
        Nullable<int> _MinAmbientTempRangeC;
        Nullable<int> _MaxAmbientTempRangeF;
        Nullable<int> _MaxAmbientTempRangeC;
        /// <summary>
        /// Unlike the nullable limits, this flag is a plain bool that defaults to false, so "never
        /// set" and "set to false" cannot be told apart. Setting it does not require or clear the
        /// T6/T5/T4 ambient values that follow.
        /// </summary>
        bool _AmbientDependentForTRating;
        /// <summary>
        /// Three classes (T6, T5, T4), each with an F and a C value, give six independent nullable
        /// fields. Any subset may be filled.
        /// </summary>
        Nullable<int> _MaxAmbientT6RatingF;
        Nullable<int> _MaxAmbientT6RatingC;
        Nullable<int> _MaxAmbientT5RatingF;
        Nullable<int> _MaxAmbientT5RatingC;
        Nullable<int> _MaxAmbientT4RatingF;
        Nullable<int> _MaxAmbientT4RatingC;
        /// <summary>
        /// Whole amps only, because the type is int. A fractional rating such as 2.5 cannot be held
        /// here.
        /// </summary>
        Nullable<int> _MaxCurrentRatingAmps;
        /// <summary>
        /// A plain bool like AmbientDependentForTRating, defaulting to false. It is not linked in
        /// code to the current ratings.
        /// </summary>
        bool _CurrentDependentForTRating;
        /// <summary>
        /// The T6 and T4 current ratings are declared together, but the T5 current rating is
        /// declared further down and carries DataMember Order 27. The sequence comes from the Order
        /// numbers, not from where the members are grouped.
        /// </summary>
        Nullable<int> _MaxCurrentT6RatingAmps;
        Nullable<int> _MaxCurrentT4RatingAmps;
        /// <summary>
        /// Nullable, and the unit is not encoded in the name or checked anywhere in this class.
        /// </summary>
        Nullable<int> _MaxVoltageRating;
        /// <summary>
        /// A plain bool defaulting to false. Nothing in this class reacts to it.
        /// </summary>
        bool _IsPowerOutputDependent;
        /// <summary>
        /// Kept separately from Description, with no derivation from it and no length limit applied
        /// here.
        /// </summary>
        string _DescriptionShort;
        Nullable<int> _MaxCurrentT5RatingAmps;
        /// <summary>
        /// A further independent F/C pair. Nothing relates it to the ambient range bounds above.
        /// </summary>
        Nullable<int> _LowAmbientLimitTempF;
        Nullable<int> _LowAmbientLimitTempC;
        /// <summary>
        /// These three low-ambient current ratings mirror the T4/T5/T6 current ratings above as
        /// separate nullable values. Setting one pair does not touch the other.
        /// </summary>
        Nullable<int> _LowAmbientMaxCurrentT4RatingAmps;
        Nullable<int> _LowAmbientMaxCurrentT5RatingAmps;
        Nullable<int> _LowAmbientMaxCurrentT6RatingAmps;

        #endregion

        #region "Constructors"

        /// <summary>
        /// Member Creation Constructor.
        /// </summary>
        public CatalogPart()
        {
            // The four list members start empty so a caller can Add to them right after
            // construction without a null check. The setters still accept null, and a serializer
            // that skips constructors would leave these lists null.
            _CatalogPartCableFamilyCompatibilities_CatalogPartID = new List<CatalogPartCableFamilyCompatibility>();
            _CatalogPartCertificationCompatibilities_CatalogPartID = new List<CatalogPartCertificationCompatibility>();
            // The explicit null assignments only restate the field default. CatalogPartImage and
            // CatalogPartType are not mentioned here but start null all the same.
            _CatalogPartLocalControl = null;
            _CatalogPartSensor = null;
            _CompatibilityCableSelectEntries_CatalogPartID = new List<CompatibilityCableSelectEntry>();
            _CompatibilityCatalogPartEntry = null;
            _CompatibilityVoltageSelectEntry = null;
            // This is the last list initialised. Any new collection member needs its own line here
            // if it should start empty rather than null.
            _ComponentCatalogParts_CatalogPartID = new List<ComponentCatalogPart>();
        }

        #endregion

        #region "Properties"

        /// <summary>
        /// CatalogPartID: CatalogPartID (Property of type int) 
        /// </summary>
        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public int CatalogPartID
        {
            // Returns the stored field directly. Each scalar property in this class is the same
            // pass-through pair, so no value is range-checked, converted or defaulted on the way
            // in or out.
            get { return _CatalogPartID; }
            set { _CatalogPartID = value; }
        }

        /// <summary>
        /// CatalogNumber: CatalogNumber (Property of type string) 
        /// </summary>
        [DataMember(Order = 2)]
        public string CatalogNumber
        {
            get { return _CatalogNumber; }
            set { _CatalogNumber = value; }
        }

        /// <summary>
        /// PartNumber: PartNumber (Property of type string) 
        /// </summary>
        [DataMember(Order = 3)]
        public string PartNumber
        {
            get { return _PartNumber; }
            set { _PartNumber = value; }
        }

        /// <summary>
        /// Description: Description (Property of type string) 
        /// </summary>
        [DataMember(Order = 4)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// MaxPipeExposureTempF: MaxPipeExposureTempF (Property of type Nullable&lt;int&gt;) 
        /// </summary>
        [DataMember(Order = 5)]
        public Nullable<int> MaxPipeExposureTempF
        {
            get { return _MaxPipeExposureTempF; }
            set { _MaxPipeExposureTempF = value; }
        }

        /// <summary>
        /// MaxPipeExposureTempC: MaxPipeExposureTempC (Property of type Nullable&lt;int&gt;) 
        /// </summary>
        [DataMember(Order = 6)]
        public Nullable<int> MaxPipeExposureTempC
        {
            get { return _MaxPipeExposureTempC; }
            set { _MaxPipeExposureTempC = value; }
        }

        /// <summary>
        /// MinInstallTempF: MinInstallTempF (Property of type Nullable&lt;int&gt;) 
        /// </summary>
        [DataMember(Order = 7)]
        public Nullable<int> MinInstallTempF
        {
            get { return _MinInstallTempF; }
            set { _MinInstallTempF = value; }
        }

        /// <summary>
        /// MinInstallTempC: MinInstallTempC (Property of type Nullable&lt;int&gt;) 
        /// </summary>
        [DataMember(Order = 8)]
        public Nullable<int> MinInstallTempC
        {
            get { return _MinInstallTempC; }
            set { _MinInstallTempC = value; }
        }

        /// <summary>
        /// MinAmbientTempRangeF: MinAmbientTempRangeF (Property of type Nullable&lt;int&gt;) 
        /// </summary>
        [DataMember(Order = 9)]
        public Nullable<int> MinAmbientTempRangeF
        {
            get { return _MinAmbientTempRangeF; }
            set { _MinAmbientTempRangeF = value; }
        }

        /// <summary>
        /// MinAmbientTempRangeC: MinAmbientTempRangeC (Property of type Nullable&lt;int&gt;) 
        /// </summary>
        [DataMember(Order = 10)]
        public Nullable<int> MinAmbientTempRangeC
        {
            get { return _MinAmbientTempRangeC; }
            set { _MinAmbientTempRangeC = value; }
        }

        /// <summary>
        /// MaxAmbientTempRangeF: MaxAmbientTempRangeF (Property of type Nullable&lt;int&gt;) 
        /// </summary>
        [DataMember(Order = 11)]
        public Nullable<int> MaxAmbientTempRangeF
        {
            get { return _MaxAmbientTempRangeF; }
            set { _MaxAmbientTempRangeF = value; }
        }

        /// <summary>
        /// MaxAmbientTempRangeC: MaxAmbientTempRangeC (Property of type Nullable&lt;int&gt;) 
        /// </summary>
        [DataMember(Order = 12)]
        public Nullable<int> MaxAmbientTempRangeC
        {
            get { return _MaxAmbientTempRangeC; }
            set { _MaxAmbientTempRangeC = value; }
        }

        /// <summary>
        /// AmbientDependentForTRating: AmbientDependentForTRating (Property of type bool) 
        /// </summary>
        [DataMember(Order = 13)]
        public bool AmbientDependentForTRating
        {
            get { return _AmbientDependentForTRating; }
            set { _AmbientDependentForTRating = value; }
        }

        /// <summary>
        /// MaxAmbientT6RatingF: MaxAmbientT6RatingF (Property of type Nullable&lt;int&gt;) 
        /// </summary>
        [DataMember(Order = 14)]
        public Nullable<int> MaxAmbientT6RatingF
        {
            get { return _MaxAmbientT6RatingF; }
            set { _MaxAmbientT6RatingF = value; }
        }

        /// <summary>
        /// MaxAmbientT6RatingC: MaxAmbientT6RatingC (Property of type Nullable&lt;int&gt;) 
        /// </summary>
        [DataMember(Order = 15)]
        public Nullable<int> MaxAmbientT6RatingC
        {
            get { return _MaxAmbientT6RatingC; }
            set { _MaxAmbientT6RatingC = value; }
        }

        /// <summary>
        /// MaxAmbientT5RatingF: MaxAmbientT5RatingF (Property of type Nullable&lt;int&gt;) 
        /// </summary>
        [DataMember(Order = 16)]
        public Nullable<int> MaxAmbientT5RatingF
        {
            get { return _MaxAmbientT5RatingF; }
            set { _MaxAmbientT5RatingF = value; }
        }

        /// <summary>
        /// MaxAmbientT5RatingC: MaxAmbientT5RatingC (Property of type Nullable&lt;int&gt;) 
        /// </summary>
        [DataMember(Order = 17)]
        public Nullable<int> MaxAmbientT5RatingC
        {
            get { return _MaxAmbientT5RatingC; }
            set { _MaxAmbientT5RatingC = value; }
        }

        /// <summary>
        /// MaxAmbientT4RatingF: MaxAmbientT4RatingF (Property of type Nullable&lt;int&gt;) 
        /// </summary>
        [DataMember(Order = 18)]
        public Nullable<int> MaxAmbientT4RatingF
        {
            get { return _MaxAmbientT4RatingF; }
            set { _MaxAmbientT4RatingF = value; }
        }

        /// <summary>
        /// MaxAmbientT4RatingC: MaxAmbientT4RatingC (Property of type Nullable&lt;int&gt;) 
        /// </summary>
        [DataMember(Order = 19)]
        public Nullable<int> MaxAmbientT4RatingC
        {
            get { return _MaxAmbientT4RatingC; }
            set { _MaxAmbientT4RatingC = value; }
        }

        /// <summary>
        /// MaxCurrentRatingAmps: MaxCurrentRatingAmps (Property of type Nullable&lt;int&gt;) 
        /// </summary>
        [DataMember(Order = 20)]
        public Nullable<int> MaxCurrentRatingAmps
        {
            get { return _MaxCurrentRatingAmps; }
            set { _MaxCurrentRatingAmps = value; }
        }

        /// <summary>
        /// CurrentDependentForTRating: CurrentDependentForTRating (Property of type bool) 
        /// </summary>
        [DataMember(Order = 21)]
        public bool CurrentDependentForTRating
        {
            get { return _CurrentDependentForTRating; }
            set { _CurrentDependentForTRating = value; }
        }

        /// <summary>
        /// MaxCurrentT6RatingAmps: MaxCurrentT6RatingAmps (Property of type Nullable&lt;int&gt;) 
        /// </summary>
        [DataMember(Order = 22)]
        public Nullable<int> MaxCurrentT6RatingAmps
        {
            get { return _MaxCurrentT6RatingAmps; }
            set { _MaxCurrentT6RatingAmps = value; }
        }

        /// <summary>
        /// MaxCurrentT4RatingAmps: MaxCurrentT4RatingAmps (Property of type Nullable&lt;int&gt;) 
        /// </summary>
        [DataMember(Order = 23)]
        public Nullable<int> MaxCurrentT4RatingAmps
        {
            get { return _MaxCurrentT4RatingAmps; }
            set { _MaxCurrentT4RatingAmps = value; }
        }

        /// <summary>
        /// MaxVoltageRating: MaxVoltageRating (Property of type Nullable&lt;int&gt;) 
        /// </summary>
        [DataMember(Order = 24)]
        public Nullable<int> MaxVoltageRating
        {
            get { return _MaxVoltageRating; }
            set { _MaxVoltageRating = value; }
        }

        /// <summary>
        /// IsPowerOutputDependent: IsPowerOutputDependent (Property of type bool) 
        /// </summary>
        [DataMember(Order = 25)]
        public bool IsPowerOutputDependent
        {
            get { return _IsPowerOutputDependent; }
            set { _IsPowerOutputDependent = value; }
        }

        /// <summary>
        /// DescriptionShort: DescriptionShort (Property of type string) 
        /// </summary>
        [DataMember(Order = 26)]
        public string DescriptionShort
        {
            get { return _DescriptionShort; }
            set { _DescriptionShort = value; }
        }

        /// <summary>
        /// MaxCurrentT5RatingAmps: MaxCurrentT5RatingAmps (Property of type Nullable&lt;int&gt;) 
        /// </summary>
        [DataMember(Order = 27)]
        public Nullable<int> MaxCurrentT5RatingAmps
        {
            // DataMember Order 27 places this value after DescriptionShort (26), even though its
            // T6 and T4 counterparts are numbered 22 and 23.
            get { return _MaxCurrentT5RatingAmps; }
            set { _MaxCurrentT5RatingAmps = value; }
        }

        /// <summary>
        /// LowAmbientLimitTempF: LowAmbientLimitTempF (Property of type Nullable&lt;int&gt;) 
        /// </summary>
        [DataMember(Order = 28)]
        public Nullable<int> LowAmbientLimitTempF
        {
            get { return _LowAmbientLimitTempF; }
            set { _LowAmbientLimitTempF = value; }
        }

        /// <summary>
        /// LowAmbientLimitTempC: LowAmbientLimitTempC (Property of type Nullable&lt;int&gt;) 
        /// </summary>
        [DataMember(Order = 29)]
        public Nullable<int> LowAmbientLimitTempC
        {
            get { return _LowAmbientLimitTempC; }
            set { _LowAmbientLimitTempC = value; }
        }

        /// <summary>
        /// LowAmbientMaxCurrentT4RatingAmps: LowAmbientMaxCurrentT4RatingAmps (Property of type Nullable&lt;int&gt;) 
        /// </summary>
        [DataMember(Order = 30)]
        public Nullable<int> LowAmbientMaxCurrentT4RatingAmps
        {
            get { return _LowAmbientMaxCurrentT4RatingAmps; }
            set { _LowAmbientMaxCurrentT4RatingAmps = value; }
        }

        /// <summary>
        /// LowAmbientMaxCurrentT5RatingAmps: LowAmbientMaxCurrentT5RatingAmps (Property of type Nullable&lt;int&gt;) 
        /// </summary>
        [DataMember(Order = 31)]
        public Nullable<int> LowAmbientMaxCurrentT5RatingAmps
        {
            get { return _LowAmbientMaxCurrentT5RatingAmps; }
            set { _LowAmbientMaxCurrentT5RatingAmps = value; }
        }

        /// <summary>
        /// LowAmbientMaxCurrentT6RatingAmps: LowAmbientMaxCurrentT6RatingAmps (Property of type Nullable&lt;int&gt;) 
        /// </summary>
        [DataMember(Order = 32)]
        public Nullable<int> LowAmbientMaxCurrentT6RatingAmps
        {
            get { return _LowAmbientMaxCurrentT6RatingAmps; }
            set { _LowAmbientMaxCurrentT6RatingAmps = value; }
        }

        /// <summary>
        /// Each entry is a compatibility row whose own CatalogPart property can point back to this
        /// object. Adding an entry here does not set that back-reference, and setting it on the row
        /// does not add the row here.
        /// </summary>
        List<CatalogPartCableFamilyCompatibility> _CatalogPartCableFamilyCompatibilities_CatalogPartID;
        /// <summary>
        /// With EmitDefaultValue = false, a null list is left out when serialized. An empty list is
        /// not the default value, so a freshly constructed object still writes it out as an empty
        /// collection.
        /// </summary>
        [DataMember(Order = 33, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public List<CatalogPartCableFamilyCompatibility> CatalogPartCableFamilyCompatibilities_CatalogPartID
        {
            // Hands out the live list, so a caller that adds or removes items changes this
            // object's contents directly.
            get { return _CatalogPartCableFamilyCompatibilities_CatalogPartID; }
            // Stores the caller's list reference as given, null included. Later changes the caller
            // makes to that list show up here.
            set { _CatalogPartCableFamilyCompatibilities_CatalogPartID = value; }
        }

        List<CatalogPartCertificationCompatibility> _CatalogPartCertificationCompatibilities_CatalogPartID;
        [DataMember(Order = 34, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public List<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities_CatalogPartID
        {
            get { return _CatalogPartCertificationCompatibilities_CatalogPartID; }
            set { _CatalogPartCertificationCompatibilities_CatalogPartID = value; }
        }

        /// <summary>
        /// A single optional reference rather than a list. It stays null until assigned, and the
        /// null is omitted on output.
        /// </summary>
        CatalogPartLocalControl _CatalogPartLocalControl;
        [DataMember(Order = 35, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public CatalogPartLocalControl CatalogPartLocalControl
        {
            get { return _CatalogPartLocalControl; }
            set { _CatalogPartLocalControl = value; }
        }

        CatalogPartSensor _CatalogPartSensor;
        [DataMember(Order = 36, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public CatalogPartSensor CatalogPartSensor
        {
            get { return _CatalogPartSensor; }
            set { _CatalogPartSensor = value; }
        }

        /// <summary>
        /// Another live, caller-shared list that starts empty. Its DataMember and DtoSerialization
        /// tags are the same as the other relation members apart from the Order number.
        /// </summary>
        List<CompatibilityCableSelectEntry> _CompatibilityCableSelectEntries_CatalogPartID;
        [DataMember(Order = 37, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public List<CompatibilityCableSelectEntry> CompatibilityCableSelectEntries_CatalogPartID
        {
            get { return _CompatibilityCableSelectEntries_CatalogPartID; }
            set { _CompatibilityCableSelectEntries_CatalogPartID = value; }
        }

        /// <summary>
        /// A single optional related entry. Null both by default and after the constructor.
        /// </summary>
        CompatibilityCatalogPartEntry _CompatibilityCatalogPartEntry;
        [DataMember(Order = 38, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public CompatibilityCatalogPartEntry CompatibilityCatalogPartEntry
        {
            get { return _CompatibilityCatalogPartEntry; }
            set { _CompatibilityCatalogPartEntry = value; }
        }

        /// <summary>
        /// Same single-reference pattern as CompatibilityCatalogPartEntry: null unless assigned.
        /// </summary>
        CompatibilityVoltageSelectEntry _CompatibilityVoltageSelectEntry;
        [DataMember(Order = 39, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public CompatibilityVoltageSelectEntry CompatibilityVoltageSelectEntry
        {
            get { return _CompatibilityVoltageSelectEntry; }
            set { _CompatibilityVoltageSelectEntry = value; }
        }

        /// <summary>
        /// The fourth and last list that the constructor starts empty.
        /// </summary>
        List<ComponentCatalogPart> _ComponentCatalogParts_CatalogPartID;
        [DataMember(Order = 40, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public List<ComponentCatalogPart> ComponentCatalogParts_CatalogPartID
        {
            get { return _ComponentCatalogParts_CatalogPartID; }
            set { _ComponentCatalogParts_CatalogPartID = value; }
        }

        /// <summary>
        /// The constructor does not touch this field, so it keeps its default of null.
        /// </summary>
        CatalogPartImage _CatalogPartImage;
        [DataMember(Order = 41, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public CatalogPartImage CatalogPartImage
        {
            get { return _CatalogPartImage; }
            set { _CatalogPartImage = value; }
        }

        /// <summary>
        /// Also left null by the constructor. Order 42 is the highest number in the class, so a new
        /// member would take 43 to keep the existing sequence unchanged.
        /// </summary>
        CatalogPartType _CatalogPartType;
        [DataMember(Order = 42, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public CatalogPartType CatalogPartType
        {
            get { return _CatalogPartType; }
            set { _CatalogPartType = value; }
        }
        #endregion
    }

    /// <summary>
    /// CatalogPart
    /// </summary>
    public class CatalogPartMeta
    {
    }
    #endregion
    #endregion
}
