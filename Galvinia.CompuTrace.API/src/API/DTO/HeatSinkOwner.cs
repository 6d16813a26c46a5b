/*
 * Transfer objects for five record types move values between the domain data objects and the API's
 * JSON shape. Each class fills itself from a domain object through Copy or Map(source). Both set
 * the same fields and differ only in the base helper they call first. Each returns the filled
 * instance, so a new object can be filled in one expression. The parameterless Map() goes the
 * other way: it builds a new domain object from some of the fields and maps nested transfer
 * objects back through MapIfNotNull. Properties marked JsonIgnore hold in-process links that
 * Newtonsoft.Json neither writes nor reads.
 */
namespace Galvinia.CompuTrace.API.DTO
{
	/// <summary>
	/// Carries the link between one heat sink and one user, keyed by the pair HeatSinkID and
	/// UserID. JSON for an owner includes the nested User. It leaves out HeatSink, OwnedEntity and
	/// LastValidationResult, because those three are JsonIgnore.
	/// </summary>
	public class HeatSinkOwner : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IHeatSinkOwner
	{
		/// <summary>
		/// Fills this instance from a domain record and returns it. When source is null it returns
		/// null and leaves this instance untouched, so new HeatSinkOwner().Copy(null) yields null
		/// and any chained member access on that result throws a NullReferenceException.
		/// </summary>
		public HeatSinkOwner Copy(Galvinia.Common.DomainObjects.DataObjects.HeatSinkOwner source)
		{
			if (source == null)
			{
				return null;
			}

            // This base call runs before any field is set. It is the only line where Copy differs
            // from Map(source), which calls AddTypeIDValue instead.
            base.CopyTypeIDValue(source);
            HeatSinkID = source.HeatSinkID;
            UserID = source.UserID;
            ServerRevision = source.ServerRevision;
            ServerRevisionDate = source.ServerRevisionDate;
            HashValue = source.HashValue;
            ClientRevision = source.ClientRevision;
            // ID and InstanceID are read straight from the source; they are not derived from
            // HeatSinkID or UserID.
            ID = source.ID;
            // The same interface reference the source holds is assigned here, so both objects
            // point at one owned entity.
            OwnedEntity = source.OwnedEntity;
            InstanceID = source.InstanceID;

            // Nested conversions come after every scalar field is set. The domain type is the
            // first type argument and the transfer type the second; Map() below reverses that
            // order.
            User = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.User, User>(source.User);
            HeatSink = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.HeatSink, HeatSink>(source.HeatSink);

			return this;
		}

        /// <summary>
        /// Performs the same field-by-field fill as Copy with the same null rule, but starts with
        /// AddTypeIDValue. The two assignment lists are kept separately, so a new field must be
        /// added to both or the two entry points drift apart.
        /// </summary>
        public HeatSinkOwner Map(Galvinia.Common.DomainObjects.DataObjects.HeatSinkOwner source)
        {
            if (source == null)
            {
                return null;
            }

            base.AddTypeIDValue(source);
            HeatSinkID = source.HeatSinkID;
            UserID = source.UserID;
            ServerRevision = source.ServerRevision;
            ServerRevisionDate = source.ServerRevisionDate;
            HashValue = source.HashValue;
            ClientRevision = source.ClientRevision;
            ID = source.ID;
            OwnedEntity = source.OwnedEntity;
            InstanceID = source.InstanceID;

            User = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.User, User>(source.User);
            HeatSink = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.HeatSink, HeatSink>(source.HeatSink);

            return this;
        }

        /// <summary>
        /// Builds a fresh domain record from this transfer object. Only the HeatSinkID and UserID
        /// keys, the revision fields, the hash and the navigation objects are written back. The
        /// other copied fields are not set here.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.HeatSinkOwner Map()
        {
            // The two Guids form the key handed through the model to the domain constructor; for
            // example, HeatSinkID A and UserID B give a record keyed by the pair (A, B).
            var _Object = new Galvinia.Common.DomainObjects.DataObjects.HeatSinkOwner(new Galvinia.Common.DomainObjects.DataModels.Reference.HeatSinkOwnerModel { HeatSinkID = HeatSinkID, UserID = UserID });
            // The revision and hash values are set after construction, so the constructor sees
            // only the key model.
            _Object.ClientRevision = ClientRevision;
            _Object.HashValue = HashValue;
            _Object.ServerRevision = ServerRevision;
            _Object.ServerRevisionDate = ServerRevisionDate;
            // Registration runs once the key, revision and hash values are on the new record and
            // before the HeatSink and User navigation objects are mapped back.
            AddTargetToInstanceRepository<HeatSinkOwner, Galvinia.Common.DomainObjects.DataObjects.HeatSinkOwner>(_Object);

            // Nested transfer objects are turned back into domain objects through MapIfNotNull,
            // with the transfer type first and the domain type second.
            _Object.HeatSink = MapIfNotNull<HeatSink, Galvinia.Common.DomainObjects.DataObjects.HeatSink>(HeatSink);
            // LastValidationResult is JsonIgnore, so on an instance built by deserialization it is
            // null unless code assigned it, and that null is what the domain record receives.
            _Object.LastValidationResult = LastValidationResult;
            _Object.User = MapIfNotNull<User, Galvinia.Common.DomainObjects.DataObjects.User>(User);
            return _Object;
        }

        /// <summary>
        /// These two Guids are the composite key and the only values passed to the domain model
        /// constructor in Map().
        /// </summary>
        public System.Guid HeatSinkID { get; set; }
		public System.Guid UserID { get; set; }
		public System.Nullable<System.Guid> ServerRevision { get; set; }
		public System.Nullable<System.DateTime> ServerRevisionDate { get; set; }
		public System.Data.Linq.Binary HashValue { get; set; }
		public System.Nullable<System.Guid> ClientRevision { get; set; }
		public System.Guid ID { get; set; }
		public System.Guid InstanceID { get; set; }
		/// <summary>
		/// These tracking flags override the base class with plain auto-properties. No method in
		/// this class sets them, so each holds false unless a caller or the JSON payload supplies a
		/// value.
		/// </summary>
		public override bool IsNew { get; set; }
		public override bool IsSelfDirty { get; set; }
		public override bool IsDirty { get; set; }
		public bool PropertyChangeEventsEnabled { get; set; }
		public override bool IsDeleted { get; set; }
		/// <summary>
		/// Neither Copy, Map(source) nor Map() reads or writes CorrelationID, IsReference or
		/// IsReferenceDto.
		/// </summary>
		public System.Guid CorrelationID { get; set; }
		public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }

        /// <summary>
        /// This property is serialized normally, unlike HeatSink below, so an owner's JSON carries
        /// the nested user.
        /// </summary>
        public User User { get; set; }

        /// <summary>
        /// Newtonsoft.Json skips this property in both directions, so an owner built from JSON has
        /// no HeatSink until code sets one.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
		public HeatSink HeatSink { get; set; }

		/// <summary>
		/// OwnedEntity is an interface reference that exists only in memory; Map() does not pass it
		/// to the domain record.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IOwnedEntity OwnedEntity { get; set; }

		[Newtonsoft.Json.JsonIgnore]
		public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
	}
}
namespace Galvinia.CompuTrace.API.DTO
{
	/// <summary>
	/// Holds one pipe-size entry of a heat sink: the base dimensions plus Imperial and Metric
	/// variants of most of them. Unlike HeatSinkOwner, its HeatSink navigation is included in JSON.
	/// </summary>
	public class HeatSinkPipeProperty : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IHeatSinkPipeProperty
	{
		/// <summary>
		/// Copies the base values and then the unit variants in one pass. Nothing is converted
		/// between units; each variant is read from the source as it stands. When source is null it
		/// returns null and leaves this instance untouched.
		/// </summary>
		public HeatSinkPipeProperty Copy(Galvinia.Common.DomainObjects.DataObjects.HeatSinkPipeProperty source)
		{
			if (source == null)
			{
				return null;
			}

            base.CopyTypeIDValue(source);
            HeatSinkID = source.HeatSinkID;
            HeatSinkPipePropertyID = source.HeatSinkPipePropertyID;
            // PipeSize and MaxRecommendedLength are non-nullable doubles, while the other
            // dimensions may be null. A null HeaterLength on the source therefore stays null here
            // and later in the domain record built by Map().
            PipeSize = source.PipeSize;
            HeaterLength = source.HeaterLength;
            TotalWatts = source.TotalWatts;
            EquivalentPipeLength = source.EquivalentPipeLength;
            FaceToFaceDimension = source.FaceToFaceDimension;
            FlangeDiameter = source.FlangeDiameter;
            StemDiameter = source.StemDiameter;
            FinThermalConductivity = source.FinThermalConductivity;
            SupportLength = source.SupportLength;
            SupportThickness = source.SupportThickness;
            NotchLength = source.NotchLength;
            NotchDepth = source.NotchDepth;
            MaxRecommendedLength = source.MaxRecommendedLength;
            Deprecated = source.Deprecated;
            _IsReferenced = source._IsReferenced;
            MaxRecommendedLengthImperial = source.MaxRecommendedLengthImperial;
            MaxRecommendedLengthMetric = source.MaxRecommendedLengthMetric;
            HeaterLengthImperial = source.HeaterLengthImperial;
            HeaterLengthMetric = source.HeaterLengthMetric;
            EquivalentPipeLengthImperial = source.EquivalentPipeLengthImperial;
            EquivalentPipeLengthMetric = source.EquivalentPipeLengthMetric;
            StemDiameterImperial = source.StemDiameterImperial;
            StemDiameterMetric = source.StemDiameterMetric;
            FlangeDiameterImperial = source.FlangeDiameterImperial;
            FaceToFaceDimensionImperial = source.FaceToFaceDimensionImperial;
            FaceToFaceDimensionMetric = source.FaceToFaceDimensionMetric;
            FinThermalConductivityImperial = source.FinThermalConductivityImperial;
            FinThermalConductivityMetric = source.FinThermalConductivityMetric;
            SupportLengthImperial = source.SupportLengthImperial;
            SupportLengthMetric = source.SupportLengthMetric;
            SupportThicknessImperial = source.SupportThicknessImperial;
            SupportThicknessMetric = source.SupportThicknessMetric;
            NotchDepthImperial = source.NotchDepthImperial;
            NotchDepthMetric = source.NotchDepthMetric;
            NotchLengthImperial = source.NotchLengthImperial;
            NotchLengthMetric = source.NotchLengthMetric;
            ID = source.ID;
            // ParentEntity is assigned as the same interface reference the source holds. Because
            // it is JsonIgnore, it exists only in memory.
            ParentEntity = source.ParentEntity;
            InstanceID = source.InstanceID;

            // HeatSink is the only nested conversion here; the SegmentHeatSinks list is not
            // touched.
            HeatSink = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.HeatSink, HeatSink>(source.HeatSink);

			return this;
		}

        /// <summary>
        /// Mirrors Copy line for line, except that it calls AddTypeIDValue first. The null rule and
        /// the returned instance are the same.
        /// </summary>
        public HeatSinkPipeProperty Map(Galvinia.Common.DomainObjects.DataObjects.HeatSinkPipeProperty source)
        {
            if (source == null)
            {
                return null;
            }

            base.AddTypeIDValue(source);
            HeatSinkID = source.HeatSinkID;
            HeatSinkPipePropertyID = source.HeatSinkPipePropertyID;
            PipeSize = source.PipeSize;
            HeaterLength = source.HeaterLength;
            TotalWatts = source.TotalWatts;
            EquivalentPipeLength = source.EquivalentPipeLength;
            FaceToFaceDimension = source.FaceToFaceDimension;
            FlangeDiameter = source.FlangeDiameter;
            StemDiameter = source.StemDiameter;
            FinThermalConductivity = source.FinThermalConductivity;
            SupportLength = source.SupportLength;
            SupportThickness = source.SupportThickness;
            NotchLength = source.NotchLength;
            NotchDepth = source.NotchDepth;
            MaxRecommendedLength = source.MaxRecommendedLength;
            Deprecated = source.Deprecated;
            _IsReferenced = source._IsReferenced;
            MaxRecommendedLengthImperial = source.MaxRecommendedLengthImperial;
            MaxRecommendedLengthMetric = source.MaxRecommendedLengthMetric;
            HeaterLengthImperial = source.HeaterLengthImperial;
            HeaterLengthMetric = source.HeaterLengthMetric;
            EquivalentPipeLengthImperial = source.EquivalentPipeLengthImperial;
            EquivalentPipeLengthMetric = source.EquivalentPipeLengthMetric;
            StemDiameterImperial = source.StemDiameterImperial;
            StemDiameterMetric = source.StemDiameterMetric;
            FlangeDiameterImperial = source.FlangeDiameterImperial;
            FaceToFaceDimensionImperial = source.FaceToFaceDimensionImperial;
            FaceToFaceDimensionMetric = source.FaceToFaceDimensionMetric;
            FinThermalConductivityImperial = source.FinThermalConductivityImperial;
            FinThermalConductivityMetric = source.FinThermalConductivityMetric;
            SupportLengthImperial = source.SupportLengthImperial;
            SupportLengthMetric = source.SupportLengthMetric;
            SupportThicknessImperial = source.SupportThicknessImperial;
            SupportThicknessMetric = source.SupportThicknessMetric;
            NotchDepthImperial = source.NotchDepthImperial;
            NotchDepthMetric = source.NotchDepthMetric;
            NotchLengthImperial = source.NotchLengthImperial;
            NotchLengthMetric = source.NotchLengthMetric;
            ID = source.ID;
            ParentEntity = source.ParentEntity;
            InstanceID = source.InstanceID;
            HeatSink = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.HeatSink, HeatSink>(source.HeatSink);

            return this;
        }

        /// <summary>
        /// Builds a new domain record from the base values only. The Imperial and Metric variants,
        /// and the tracking flags are not written back by this method.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.HeatSinkPipeProperty Map()
        {
            // The model passed to the constructor carries only HeatSinkID. HeatSinkPipePropertyID
            // and the dimensions come through the object initializer, which C# runs after the
            // constructor returns. Unlike the other Map() methods in this file, this one does not
            // call AddTargetToInstanceRepository.
            var _Object = new Galvinia.Common.DomainObjects.DataObjects.HeatSinkPipeProperty(new Galvinia.Common.DomainObjects.DataModels.Reference.HeatSinkPipePropertyModel { HeatSinkID = HeatSinkID })
            {
                Deprecated = Deprecated,
                EquivalentPipeLength = EquivalentPipeLength,
                FaceToFaceDimension = FaceToFaceDimension,
                FinThermalConductivity = FinThermalConductivity,
                FlangeDiameter = FlangeDiameter,
                HeaterLength = HeaterLength,
                HeatSinkPipePropertyID = HeatSinkPipePropertyID,
                MaxRecommendedLength = MaxRecommendedLength,
                NotchDepth = NotchDepth,
                NotchLength = NotchLength,
                PipeSize = PipeSize,
                StemDiameter = StemDiameter,
                SupportLength = SupportLength,
                SupportThickness = SupportThickness,
                TotalWatts = TotalWatts
            };
            // The validation result and parent link are assigned after construction. Both are
            // JsonIgnore, so after a JSON round trip they reach the domain record as null unless
            // code set them.
            _Object.LastValidationResult = LastValidationResult;
            _Object.ParentEntity = ParentEntity;
            // The nested heat sink is mapped last, once every scalar value is on the new record.
            _Object.HeatSink = MapIfNotNull<HeatSink, Galvinia.Common.DomainObjects.DataObjects.HeatSink>(HeatSink);

            return _Object;
        }

        public System.Guid HeatSinkID { get; set; }
		public System.Guid HeatSinkPipePropertyID { get; set; }
		/// <summary>
		/// PipeSize is the one required dimension; a payload that omits it deserializes to 0.0
		/// rather than null.
		/// </summary>
		public double PipeSize { get; set; }
		public System.Nullable<double> HeaterLength { get; set; }
		public System.Nullable<int> TotalWatts { get; set; }
		public System.Nullable<double> EquivalentPipeLength { get; set; }
		public System.Nullable<double> FaceToFaceDimension { get; set; }
		public System.Nullable<double> FlangeDiameter { get; set; }
		public System.Nullable<double> StemDiameter { get; set; }
		public System.Nullable<double> FinThermalConductivity { get; set; }
		public System.Nullable<double> SupportLength { get; set; }
		public System.Nullable<double> SupportThickness { get; set; }
		public System.Nullable<double> NotchLength { get; set; }
		public System.Nullable<double> NotchDepth { get; set; }
		public double MaxRecommendedLength { get; set; }
		public bool Deprecated { get; set; }
		public bool _IsReferenced { get; set; }
		/// <summary>
		/// Most base dimensions have an Imperial and a Metric twin that match the nullability of
		/// their base field; PipeSize and TotalWatts have none.
		/// </summary>
		public double MaxRecommendedLengthImperial { get; set; }
		public double MaxRecommendedLengthMetric { get; set; }
		public System.Nullable<double> HeaterLengthImperial { get; set; }
		public System.Nullable<double> HeaterLengthMetric { get; set; }
		public System.Nullable<double> EquivalentPipeLengthImperial { get; set; }
		public System.Nullable<double> EquivalentPipeLengthMetric { get; set; }
		public System.Nullable<double> StemDiameterImperial { get; set; }
		public System.Nullable<double> StemDiameterMetric { get; set; }
		public System.Nullable<double> FlangeDiameterImperial { get; set; }
		public System.Nullable<double> FaceToFaceDimensionImperial { get; set; }
		public System.Nullable<double> FaceToFaceDimensionMetric { get; set; }
		public System.Nullable<double> FinThermalConductivityImperial { get; set; }
		public System.Nullable<double> FinThermalConductivityMetric { get; set; }
		public System.Nullable<double> SupportLengthImperial { get; set; }
		public System.Nullable<double> SupportLengthMetric { get; set; }
		public System.Nullable<double> SupportThicknessImperial { get; set; }
		public System.Nullable<double> SupportThicknessMetric { get; set; }
		public System.Nullable<double> NotchDepthImperial { get; set; }
		public System.Nullable<double> NotchDepthMetric { get; set; }
		public System.Nullable<double> NotchLengthImperial { get; set; }
		public System.Nullable<double> NotchLengthMetric { get; set; }
		public System.Guid ID { get; set; }
		public System.Guid InstanceID { get; set; }
		/// <summary>
		/// These tracking flags override the base class. No method in this class assigns them, so
		/// they default to false.
		/// </summary>
		public override bool IsNew { get; set; }
		public override bool IsSelfDirty { get; set; }
		public override bool IsDirty { get; set; }
		public bool PropertyChangeEventsEnabled { get; set; }
		public override bool IsDeleted { get; set; }
		public System.Guid CorrelationID { get; set; }
		public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }

        /// <summary>
        /// Serialized with the entry, unlike the JsonIgnore properties below.
        /// </summary>
        public HeatSink HeatSink { get; set; }

		[Newtonsoft.Json.JsonIgnore]
		public Galvinia.Common.DomainObjects.Interfaces.IUserDefinableEntity ParentEntity { get; set; }

		[Newtonsoft.Json.JsonIgnore]
		public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }

		/// <summary>
		/// No method here fills this list, so it stays null unless a caller or the JSON payload
		/// sets it.
		/// </summary>
		public System.Collections.Generic.List<SegmentHeatSink> SegmentHeatSinks_HeatSinkPipePropertyID { get; set; }
	}
}
namespace Galvinia.CompuTrace.API.DTO
{
	/// <summary>
	/// A lookup entry for a kind of heat sink. It is keyed by an int rather than a Guid and carries
	/// an enum counterpart in EnumValue.
	/// </summary>
	public class HeatSinkType : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IHeatSinkType
	{
		/// <summary>
		/// Copies scalars only, because this type has no navigation objects. A null source gives
		/// null, otherwise this instance is returned.
		/// </summary>
		public HeatSinkType Copy(Galvinia.Common.DomainObjects.DataObjects.HeatSinkType source)
		{
			if (source == null)
			{
				return null;
			}

            base.CopyTypeIDValue(source);
            HeatSinkTypeID = source.HeatSinkTypeID;
            HeatSinkTypeName = source.HeatSinkTypeName;
            // EnumValue is taken from the source as given; it is not computed from HeatSinkTypeID
            // here.
            EnumValue = source.EnumValue;
            IsHeatLossCalculationSupported = source.IsHeatLossCalculationSupported;
            ID = source.ID;
            InstanceID = source.InstanceID;


			return this;
		}

        /// <summary>
        /// Identical to Copy apart from starting with AddTypeIDValue.
        /// </summary>
        public HeatSinkType Map(Galvinia.Common.DomainObjects.DataObjects.HeatSinkType source)
        {
            if (source == null)
            {
                return null;
            }

            base.AddTypeIDValue(source);
            HeatSinkTypeID = source.HeatSinkTypeID;
            HeatSinkTypeName = source.HeatSinkTypeName;
            EnumValue = source.EnumValue;
            IsHeatLossCalculationSupported = source.IsHeatLossCalculationSupported;
            ID = source.ID;
            InstanceID = source.InstanceID;

            return this;
        }

        /// <summary>
        /// Builds the domain entry with its parameterless constructor. Only the ID and name come
        /// from this object before the entry is registered and the validation result attached.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.HeatSinkType Map()
        {
            var _Object = new Galvinia.Common.DomainObjects.DataObjects.HeatSinkType();
            _Object.HeatSinkTypeID = HeatSinkTypeID;
            _Object.HeatSinkTypeName = HeatSinkTypeName;
            AddTargetToInstanceRepository<HeatSinkType, Galvinia.Common.DomainObjects.DataObjects.HeatSinkType>(_Object);
            _Object.LastValidationResult = LastValidationResult;
            return _Object;
        }

        public int HeatSinkTypeID { get; set; }
		public string HeatSinkTypeName { get; set; }
		public bool IsHeatLossCalculationSupported { get; set; }
		/// <summary>
		/// ID is an int here, like HeatSinkTypeID, and both are copied from the source
		/// independently.
		/// </summary>
		public int ID { get; set; }
		public System.Guid InstanceID { get; set; }
		public override bool IsNew { get; set; }
		public override bool IsSelfDirty { get; set; }
		public override bool IsDirty { get; set; }
		public bool PropertyChangeEventsEnabled { get; set; }
		public override bool IsDeleted { get; set; }
		public System.Guid CorrelationID { get; set; }
		public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }
        public Galvinia.Common.Base.e_HeatSinkType EnumValue { get; set; }


		[Newtonsoft.Json.JsonIgnore]
		public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
	
		/// <summary>
		/// None of the methods here fills this list; it stays null unless assigned.
		/// </summary>
		public System.Collections.Generic.List<HeatSink> HeatSinks_HeatSinkTypeID { get; set; }
	}
}
namespace Galvinia.CompuTrace.API.DTO
{
	/// <summary>
	/// A lookup entry for an installation method, shaped like HeatSinkType: an int key, a name, an
	/// enum counterpart and one flag.
	/// </summary>
	public class InstallationMethod : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IInstallationMethod
	{
		/// <summary>
		/// Follows the HeatSinkType.Copy pattern: it copies scalars only, returns null for a null
		/// source and otherwise returns this instance.
		/// </summary>
		public InstallationMethod Copy(Galvinia.Common.DomainObjects.DataObjects.InstallationMethod source)
		{
			if (source == null)
			{
				return null;
			}

            base.CopyTypeIDValue(source);
            InstallationMethodID = source.InstallationMethodID;
            InstallationMethodName = source.InstallationMethodName;
            EnumValue = source.EnumValue;
            IsAluminumTape = source.IsAluminumTape;
            ID = source.ID;
            InstanceID = source.InstanceID;


			return this;
		}

        /// <summary>
        /// Same fill as Copy, preceded by AddTypeIDValue instead of CopyTypeIDValue.
        /// </summary>
        public InstallationMethod Map(Galvinia.Common.DomainObjects.DataObjects.InstallationMethod source)
        {
            if (source == null)
            {
                return null;
            }

            base.AddTypeIDValue(source);
            InstallationMethodID = source.InstallationMethodID;
            InstallationMethodName = source.InstallationMethodName;
            EnumValue = source.EnumValue;
            IsAluminumTape = source.IsAluminumTape;
            ID = source.ID;
            InstanceID = source.InstanceID;

            return this;
        }

        /// <summary>
        /// Only the ID and name are set from this object before the new domain entry is registered.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.InstallationMethod Map()
        {
            var _Object = new Galvinia.Common.DomainObjects.DataObjects.InstallationMethod();
            _Object.InstallationMethodID = InstallationMethodID;
            _Object.InstallationMethodName = InstallationMethodName;
            AddTargetToInstanceRepository<InstallationMethod, Galvinia.Common.DomainObjects.DataObjects.InstallationMethod>(_Object);
            // The validation result is attached after registration, matching the order in
            // HeatSinkType.Map().
            _Object.LastValidationResult = LastValidationResult;
            return _Object;
        }

        public int InstallationMethodID { get; set; }
		public string InstallationMethodName { get; set; }
		public bool IsAluminumTape { get; set; }
		public int ID { get; set; }
		public System.Guid InstanceID { get; set; }
		public override bool IsNew { get; set; }
		public override bool IsSelfDirty { get; set; }
		public override bool IsDirty { get; set; }
		public bool PropertyChangeEventsEnabled { get; set; }
		public override bool IsDeleted { get; set; }
		public System.Guid CorrelationID { get; set; }
		public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }
        public Galvinia.Common.Base.e_InstallationMethod EnumValue { get; set; }


		[Newtonsoft.Json.JsonIgnore]
		public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
	
		/// <summary>
		/// None of the methods here fills this list, so it stays null unless assigned.
		/// </summary>
		public System.Collections.Generic.List<Connection> Connections_InstallationMethodID { get; set; }
	}
}
namespace Galvinia.CompuTrace.API.DTO
{
	/// <summary>
	/// One size row of an insulation type, keyed by Guid. It holds the nominal size, the inner and
	/// outer diameters, the thickness and Imperial variants of these.
	/// </summary>
	public class InsulationDimension : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IInsulationDimension
	{
		/// <summary>
		/// Copies dimensions, their Imperial variants, the type name and the parent link, then
		/// converts the nested InsulationType. A null source returns null and leaves this instance
		/// untouched.
		/// </summary>
		public InsulationDimension Copy(Galvinia.Common.DomainObjects.DataObjects.InsulationDimension source)
		{
			if (source == null)
			{
				return null;
			}

            base.CopyTypeIDValue(source);
            InsulationTypeID = source.InsulationTypeID;
            InsulationDimensionID = source.InsulationDimensionID;
            NominalInsulationSize = source.NominalInsulationSize;
            Thickness = source.Thickness;
            ActualInnerDiameter = source.ActualInnerDiameter;
            ActualOuterDiameter = source.ActualOuterDiameter;
            _IsReferenced = source._IsReferenced;
            // InsulationTypeName is a separate string from the source; it is not read from the
            // nested InsulationType.
            InsulationTypeName = source.InsulationTypeName;
            ThicknessImperial = source.ThicknessImperial;
            ActualOuterDiameterImperial = source.ActualOuterDiameterImperial;
            ActualInnerDiameterImperial = source.ActualInnerDiameterImperial;
            ActualThicknessImperial = source.ActualThicknessImperial;
            // ActualThickness is copied as given and not calculated from the diameters. For
            // example, with an outer diameter of 60 and an inner diameter of 40, the value stays
            // whatever the source held.
            ActualThickness = source.ActualThickness;
            ID = source.ID;
            ParentEntity = source.ParentEntity;
            InstanceID = source.InstanceID;

            InsulationType = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.InsulationType, InsulationType>(source.InsulationType);

			return this;
		}

        /// <summary>
        /// Same fill as Copy with AddTypeIDValue first. The two lists must gain new fields
        /// together.
        /// </summary>
        public InsulationDimension Map(Galvinia.Common.DomainObjects.DataObjects.InsulationDimension source)
        {
            if (source == null)
            {
                return null;
            }

            base.AddTypeIDValue(source);
            InsulationTypeID = source.InsulationTypeID;
            InsulationDimensionID = source.InsulationDimensionID;
            NominalInsulationSize = source.NominalInsulationSize;
            Thickness = source.Thickness;
            ActualInnerDiameter = source.ActualInnerDiameter;
            ActualOuterDiameter = source.ActualOuterDiameter;
            _IsReferenced = source._IsReferenced;
            InsulationTypeName = source.InsulationTypeName;
            ThicknessImperial = source.ThicknessImperial;
            ActualOuterDiameterImperial = source.ActualOuterDiameterImperial;
            ActualInnerDiameterImperial = source.ActualInnerDiameterImperial;
            ActualThicknessImperial = source.ActualThicknessImperial;
            ActualThickness = source.ActualThickness;
            ID = source.ID;
            ParentEntity = source.ParentEntity;
            InstanceID = source.InstanceID;
            InsulationType = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.InsulationType, InsulationType>(source.InsulationType);

            return this;
        }

        /// <summary>
        /// The object initializer sets six base values. The record is then registered, and only
        /// after that is the nested type mapped back. The Imperial values, ActualThickness and the
        /// type name are not written.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.InsulationDimension Map()
        {
            var _Object = new Galvinia.Common.DomainObjects.DataObjects.InsulationDimension()
            {
                ActualInnerDiameter = ActualInnerDiameter,
                ActualOuterDiameter = ActualOuterDiameter,
                InsulationDimensionID = InsulationDimensionID,
                InsulationTypeID = InsulationTypeID,
                NominalInsulationSize = NominalInsulationSize,
                Thickness = Thickness
            };
            // Registration happens after the initializer has filled the base values and before the
            // nested InsulationType is mapped.
            AddTargetToInstanceRepository<InsulationDimension, Galvinia.Common.DomainObjects.DataObjects.InsulationDimension>(_Object);
            _Object.InsulationType = MapIfNotNull<InsulationType, Galvinia.Common.DomainObjects.DataObjects.InsulationType>(InsulationType);
            _Object.LastValidationResult = LastValidationResult;
            // ParentEntity is JsonIgnore, so on an instance built from JSON this assigns null
            // unless code set it.
            _Object.ParentEntity = ParentEntity;
            return _Object;
        }

        public System.Guid InsulationTypeID { get; set; }
		public System.Guid InsulationDimensionID { get; set; }
		public double NominalInsulationSize { get; set; }
		public double Thickness { get; set; }
		public double ActualInnerDiameter { get; set; }
		public double ActualOuterDiameter { get; set; }
		public bool _IsReferenced { get; set; }
		public string InsulationTypeName { get; set; }
		public double ThicknessImperial { get; set; }
		public double ActualOuterDiameterImperial { get; set; }
		public double ActualInnerDiameterImperial { get; set; }
		public double ActualThicknessImperial { get; set; }
		public double ActualThickness { get; set; }
		public System.Guid ID { get; set; }
		public System.Guid InstanceID { get; set; }
		public override bool IsNew { get; set; }
		public override bool IsSelfDirty { get; set; }
		public override bool IsDirty { get; set; }
		public bool PropertyChangeEventsEnabled { get; set; }
		public override bool IsDeleted { get; set; }
		public System.Guid CorrelationID { get; set; }
		public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }

        /// <summary>
        /// Serialized with the dimension, unlike the parent link and validation result below.
        /// </summary>
        public InsulationType InsulationType { get; set; }

		[Newtonsoft.Json.JsonIgnore]
		public Galvinia.Common.DomainObjects.Interfaces.IUserDefinableEntity ParentEntity { get; set; }

		[Newtonsoft.Json.JsonIgnore]
		public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
	
		/// <summary>
		/// None of these three lists is filled by the methods in this class; each stays null unless
		/// a caller or the payload sets it.
		/// </summary>
		public System.Collections.Generic.List<DesignSegment> DesignSegments_ChosenInsulationDimensionID { get; set; }
		public System.Collections.Generic.List<Segment> Segments_NonPipeTouchingInsulationDimensionID { get; set; }
		public System.Collections.Generic.List<Segment> Segments_PipeTouchingInsulationDimensionID { get; set; }
	}
}
