/*
 * Represents a pipe material shared across projects, with its physical properties, a list of pipe
 * sizes and one owner record that holds revision and user data. An instance is filled in one of
 * three ways: from a data model (CreateFromModel or the model constructor), from an import object,
 * or by CopyUserDefinedEntity, which makes a project-scoped, user-defined copy. The model
 * constructor fills only plain fields, so Unit and the owner stay null until
 * SetUnit/SetPipeTypeOwner or the public setters attach them. Every public setter shown except
 * PipeSizes raises SendPropertyChanging and SendPropertyChanged, and only when the new value
 * differs. The unit-dependent UI properties read Unit directly. Reference checks walk circuits,
 * then connections, then segments, and compare each segment's PipeType ID with Key.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.Resources;
using Galvinia.Server.Tools.Common;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// Domain Object for a Pipe Type.
    /// Pipe types are constant across projects.
    /// </summary>
    public class PipeType : DataObjectsPropertyEvents<PipeType>, IKeyEntity<Guid>, IUserDefinableEntity, ICompuTraceEntity
    {
        public enum PropertyMembers
        {
            PipeTypeID,
            PipeTypeName,
            DisplayName,
            UserDefined,
            Description,
            Density,
            SpecificHeat,
            MaxTemp,
            ThermalConductivity,
            LastModified,
            PipeSizes,
            PipeTypeOwner,
            Unit,
            ParentID,
            Promoted,
            ProjectID
        }

        #region General Functions
        /// <summary> 
        /// Creates an instance of class PipeType by converting an instance of a datamodel object
        /// </summary>
        /// <param name="other"> An instance of a data model object </param>
        /// <returns> An instance of the converted domain object </returns>
        public new static PipeType CreateFromModel(PipeTypeModel other)
        {
            // A null model gives null instead of reaching the constructor, which would dereference
            // it.
            return other == null ? null : new PipeType(other);
        }
        #endregion General Functions

        #region Private Members

        /// <summary>
        /// Fallback unit key from the model; UnitID returns it only while _Unit is null.
        /// </summary>
        private int _unitID = default(int);
        private Guid _PipeTypeID;
        private string _PipeTypeName;
        private string _DisplayName;
        private bool _UserDefined;
        private string _Description;
        private double _Density;
        private double _SpecificHeat;
        private int _MaxTemp;
        private double _ThermalConductivity;
        /// <summary>
        /// Default-constructed instances get the current UTC time; the model and import
        /// constructors overwrite it.
        /// </summary>
        private DateTime _LastModified = DateTime.UtcNow;
        private Guid? _ParentID;
        private bool _Promoted;
        private Guid? _ProjectID;
        /// <summary>
        /// Starts empty, so the child enumeration and PipeSizes_Supported work before any sizes are
        /// assigned.
        /// </summary>
        private List<PipeSize> _PipeSizes = new List<PipeSize>();
        private PipeTypeOwner _PipeTypeOwner = default(PipeTypeOwner);
        private Unit _Unit;
        #endregion Private Members

        /// <summary> 
        /// Creates an instance of the DomainObject from a data model object
        /// </summary>
        /// <param name="other"> An instance of the generated data model object </param>
        public PipeType(PipeTypeModel other)
        {
            // Writes fields directly, so no change notifications fire while loading; Unit, the
            // owner and the size list are not filled here, and the model's ParentPipeTypeID
            // becomes ParentID.
            _Density = other.Density;
            _Description = other.Description;
            _DisplayName = other.DisplayName;
            _LastModified = other.LastModified;
            _MaxTemp = other.MaxTemp;
            _PipeTypeID = other.PipeTypeID;
            _PipeTypeName = other.PipeTypeName;
            _ParentID = other.ParentPipeTypeID;
            _ProjectID = other.ProjectID;
            _Promoted = other.Promoted;
            _SpecificHeat = other.SpecificHeat;
            _ThermalConductivity = other.ThermalConductivity;
            _unitID = other.UnitID;
            _UserDefined = other.UserDefined;
        }

        public int UnitID
        {
            // The attached Unit wins over the stored key. For example, with Unit null and model
            // UnitID 3, this gives 3; a default-constructed instance with no Unit gives 0.
            get { return Unit?.UnitID ?? _unitID; }
        }

        /// <summary>
        /// Attaches the unit without the change events that the Unit setter raises.
        /// </summary>
        internal void SetUnit(Unit unit)
        {
            _Unit = unit;
        }

        /// <summary>
        /// Attaches the owner silently; the PipeTypeOwner setter raises change events instead.
        /// </summary>
        internal void SetPipeTypeOwner(PipeTypeOwner pipeTypeOwner)
        {
            _PipeTypeOwner = pipeTypeOwner;
        }

        #region Public Properties
        [Attributes.Child]
        public List<PipeSize> PipeSizes
        {
            get
            {
                return _PipeSizes;
            }
            // Unlike the other properties, replacing the list raises no change events.
            set
            {
                _PipeSizes = value;
            }
        }

        [Attributes.Child]
        public PipeTypeOwner PipeTypeOwner { get { return _PipeTypeOwner; } set { if (_PipeTypeOwner != value) { SendPropertyChanging(); if (_PipeTypeOwner != null) { _PipeTypeOwner = null; } _PipeTypeOwner = value; SendPropertyChanged(nameof(PipeTypeOwner)); } } }

        public Guid PipeTypeID { get { return _PipeTypeID; } set { if (_PipeTypeID != value) { SendPropertyChanging(); _PipeTypeID = value; SendPropertyChanged(nameof(PipeTypeID)); } } }

        public string PipeTypeName { get { return _PipeTypeName; } set { if (_PipeTypeName != value) { SendPropertyChanging(); _PipeTypeName = value; SendPropertyChanged(nameof(PipeTypeName)); } } }
        /// <summary>
        /// The stored value is treated as a resource key. When ExternalMessages has an entry for
        /// it, the localized text is returned; otherwise the raw value is returned, and null stays
        /// null. The setter compares against the raw field, not against the localized text.
        /// </summary>
        public string DisplayName { get { return _DisplayName == null ? _DisplayName : ExternalMessages.ResourceManager.GetString(_DisplayName) ?? _DisplayName; } set { if (_DisplayName != value) { SendPropertyChanging(); _DisplayName = value; SendPropertyChanged(nameof(DisplayName)); } } }
        public bool UserDefined { get { return _UserDefined; } set { if (_UserDefined != value) { SendPropertyChanging(); _UserDefined = value; SendPropertyChanged(nameof(UserDefined)); } } }

        /// <summary>
        /// Resolved like DisplayName, so CopyUserDefinedEntity, which reads this getter, stores the
        /// localized text in the copy rather than the key.
        /// </summary>
        public string Description { get { return _Description == null ? _Description : ExternalMessages.ResourceManager.GetString(_Description) ?? _Description; } set { if (_Description != value) { SendPropertyChanging(); _Description = value; SendPropertyChanged(nameof(Description)); } } }
        public double Density { get { return _Density; } set { if (_Density != value) { SendPropertyChanging(); _Density = value; SendPropertyChanged(nameof(Density)); } } }
        public double SpecificHeat { get { return _SpecificHeat; } set { if (_SpecificHeat != value) { SendPropertyChanging(); _SpecificHeat = value; SendPropertyChanged(nameof(SpecificHeat)); } } }
        public int MaxTemp { get { return _MaxTemp; } set { if (_MaxTemp != value) { SendPropertyChanging(); _MaxTemp = value; SendPropertyChanged(nameof(MaxTemp)); } } }
        public double ThermalConductivity { get { return _ThermalConductivity; } set { if (_ThermalConductivity != value) { SendPropertyChanging(); _ThermalConductivity = value; SendPropertyChanged(nameof(ThermalConductivity)); } } }
        public DateTime LastModified { get { return _LastModified; } set { if (_LastModified != value) { SendPropertyChanging(); _LastModified = value; SendPropertyChanged(nameof(LastModified)); } } }
        public Guid? ParentID { get { return _ParentID; } set { if (_ParentID != value) { SendPropertyChanging(); _ParentID = value; SendPropertyChanged(nameof(ParentID)); } } }
        public bool Promoted { get { return _Promoted; } set { if (_Promoted != value) { SendPropertyChanging(); _Promoted = value; SendPropertyChanged(nameof(Promoted)); } } }
        public Guid? ProjectID { get { return _ProjectID; } set { if (_ProjectID != value) { SendPropertyChanging(); _ProjectID = value; SendPropertyChanged(nameof(ProjectID)); } } }

        public Unit Unit { get { return _Unit; } set { if (_Unit != value) { SendPropertyChanging(); if (_Unit != null) { _Unit = null; } _Unit = value; SendPropertyChanged(nameof(Unit)); } } }

        #endregion Public Properties
        /// <summary>
        /// Lists the owner first, then each pipe size. If no owner is attached, the first entry is
        /// null.
        /// </summary>
        protected override IEnumerable<IDataObjectsPropertyEvents> GetFlattenedListOfChildDomainObjects()
        {
            var childDomainObjects = new List<IDataObjectsPropertyEvents>() { PipeTypeOwner };
            childDomainObjects.AddRange(PipeSizes);
            return childDomainObjects;
        }

        /// <summary>
        /// Flag set from outside; IsReferenced(IReferenceDataStore) returns it unchanged.
        /// </summary>
        public bool _IsReferenced { get; set; } 

        #region Default Constructors
        public PipeType()
        {
            PipeSizes = new List<PipeSize>();
        }
        #endregion Default Constructors

        #region IKeyEntity stuff
        /// <summary>
        /// ID and Key both return PipeTypeID, so changing PipeTypeID changes both.
        /// </summary>
        public Guid ID => PipeTypeID;
        #endregion IKeyEntity stuff

        #region IOwnedEntity
        public Guid Key => PipeTypeID;

        public IOwner Owner => PipeTypeOwner;

        public string Name
        {
            get => PipeTypeName;
            set => PipeTypeName = value;
        }

        /// <summary>
        /// Links both directions: the owner is assigned through the change-raising setter, then
        /// points back at this instance. The caller can then read it through Owner.
        /// </summary>
        public IOwner NewOwner()
        {
            var owner = new PipeTypeOwner();
            PipeTypeOwner = owner;
            owner.PipeType = this;
            return owner;
        }


        public bool IsReferenced(Project project)
        {
            // Only active circuits count. A segment with a null PipeType does not match, as with the
            // null-conditional check in CopyUserDefinedEntity.
            return project.ActiveCircuits().SelectMany(c => c.Connections).SelectMany(cxn => cxn.Segments).Any(s => s.PipeType?.ID == Key);
        }

        /// <summary>
        /// Unlike the Project overload, this checks every connection in the circuit, with no
        /// active-only filter.
        /// </summary>
        public bool IsReferenced(Circuit circuit)
        {
            return circuit.Connections.SelectMany(cxn => cxn.Segments).Any(s => s.PipeType?.ID == Key);
        }
        #endregion IOwnedEntity

        #region IUDE Entities Stuff

        /// <summary>
        /// The context is ignored; the answer comes only from the cached _IsReferenced flag.
        /// </summary>
        public bool IsReferenced(IReferenceDataStore context)
        {
            return this._IsReferenced;
        }

        [Obsolete("This is being subsumed by the more generic 'Reload the IReferenceDataStore'")]
        public void RefreshDetailEntitySets(IReferenceDataStore context)
        {
            throw new NotImplementedException();
        }
        #endregion IUDE Entities Stuff

        #region IUserDefinableEntity

        /// <summary>
        /// Asks the factory for a pipe-type data store keyed by Id.
        /// </summary>
        public IUDEDataStore LoadDataStore(DataStoreFactory factory, Guid Id)
        {
            return factory.GetNewPipeTypeDataStore(Id);
        }

        public void ImportUDE(DataStoreFactory factory, Guid? childEntity = null)
        {
            // The ID has to be assigned before Save. It comes from the store's active entity when
            // a child ID is given; otherwise it is a fresh Guid.
            var dataStore = factory.GetNewPipeTypeDataStore(childEntity);
            if (childEntity != null)
                PipeTypeID = dataStore.ActiveEntity.ID;
            else
                PipeTypeID = Guid.NewGuid();

            dataStore.Save(this);
        }

        /// <summary>
        /// Builds a user-defined copy tied to the project. The copy gets a new ID and keeps the
        /// source's ID as ParentID. Optionally, it redirects the project's segments to the copy.
        /// </summary>
        public IUserDefinableEntity CopyUserDefinedEntity(Project project, User user, bool bLoadAssociations,
            bool bUpdateReferencingDataEntitySets)
        {
            var copyOfThisEntity = new PipeType
            {
                PipeTypeID = Guid.NewGuid(),
                PipeTypeName = PipeTypeName,
                UserDefined = true,
                Description = Description,
                Density = Density,
                SpecificHeat = SpecificHeat,
                MaxTemp = MaxTemp,
                ThermalConductivity = ThermalConductivity,
                ProjectID = project.ProjectID
            };
            // Shares the same Unit instance instead of creating a new one.
            copyOfThisEntity.Unit = Unit;


            if (bUpdateReferencingDataEntitySets)
            {
                // Covers all project circuits, not only active ones. Segments whose PipeType is
                // null are skipped by the null-conditional compare.
                var segments = project.Circuits.SelectMany(c => c.Connections).SelectMany(cxn => cxn.Segments)
                    .Where(c => c.PipeType?.PipeTypeID == PipeTypeID);
                foreach (var s in segments)
                {
                    s.PipeType = copyOfThisEntity;
                }
            }

            // Each size is copied, and the copy points at the new type only through ParentEntity;
            // this loop does not add it to the copy's PipeSizes.
            foreach (var ps in PipeSizes)
            {

                var newPs = (PipeSize) ps.CopyUserDefinedDetailEntity(project, bLoadAssociations, bUpdateReferencingDataEntitySets);
                newPs.ParentEntity = copyOfThisEntity;
            }

            // NewOwner must run first; before it, Owner is null and the next lines would fail.
            copyOfThisEntity.NewOwner();
            copyOfThisEntity.Owner.ClientRevision = Guid.NewGuid();
            // Keeps the source's timestamp rather than the creation time set by the field
            // initializer.
            copyOfThisEntity.LastModified = LastModified;
            copyOfThisEntity.Owner.User = user;
            copyOfThisEntity.ParentID = ID;

            return copyOfThisEntity;
        }

        public string ProjectName { get; set; }
        #endregion IUserDefinableEntity

        #region ImportExport
        /// <summary>
        /// Chains to the default constructor and assigns through the setters, so change events
        /// fire. Unit is looked up in dataContext by UnitID. DisplayName, Promoted and ProjectID
        /// keep their defaults.
        /// </summary>
        public PipeType(Galvinia.Common.ImportExportObjects.Models.PipeType ioObj,
            IReferenceDataStore dataContext) : this()
        {
            PipeTypeID = ioObj.PipeTypeID;
            PipeTypeName = ioObj.PipeTypeName;
            UserDefined = ioObj.UserDefined;
            Description = ioObj.Description;
            Density = ioObj.Density;
            SpecificHeat = ioObj.SpecificHeat;
            MaxTemp = ioObj.MaxTemp;
            ThermalConductivity = ioObj.ThermalConductivity;
            LastModified = ioObj.LastModified;
            Unit = dataContext.GetUnitByID(ioObj.UnitID);
            ParentID = ioObj.ParentID;
            // Each imported size is built with this instance as its parent.
            PipeSizes = ioObj.PipeSizes.Select(x => new PipeSize(x, this)).ToList();

        }
        #endregion ImportExport



        #region UI Stuff

        /// <summary> 
        /// Property to determine if the Pipe Size is user defined
        /// </summary>
        /// <value>
        /// true if read only, false otherwise
        /// </value>
        public bool ReadOnly => !UserDefined;


        /// <summary>
        /// Gets the density imperial for this pipe type
        /// </summary>
        /// <value>
        /// The density imperial.
        /// </value>
        public double DensityImperial
        {
            // Reads Unit.GeneralMetric, so the unit has to be attached first.
            get
            {
                // Divides kg/m³ by this factor to get lb/ft³. For example, 7850 / 16.01846 ≈
                // 490.1.
                // Unit must be set, or this throws. Non-metric values are assumed to be imperial
                // already.
                if (Unit.GeneralMetric)
                    return Density / Base.Constants.KILOGRAMS_PER_CUBIC_METER_IN_ONE_POUND_PER_CUBIC_FOOT;
                else
                    return Density;
            }
        }

        /// <summary>
        /// Gets the Thermal Conductivity Imperial for this pipe type
        /// </summary>
        /// <value>
        /// Thermal Conductivity as Imperial.
        /// </value>
        public double ThermalConductivityImperial
        {
            get
            {
                // Here the factor multiplies rather than divides, because the constant gives
                // imperial units per one metric unit. Non-metric values are returned unchanged.
                if (Unit.GeneralMetric)
                    return ThermalConductivity * Base.Constants.BTU_INCH_PER_HOUR_SQUARE_FOOT_DEGREE_F_IN_ONE_WATT_PER_METER_DEGREE_C;
                else
                    return ThermalConductivity;
            }
        }

        /// <summary> 
        /// Determines if the pipe is metallic or not
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is metallic; otherwise, <c>false</c>.
        /// </value>
        public bool IsMetallic => ThermalConductivity >= (Unit.GeneralMetric ? Base.Constants.PIPE_THERMAL_CONDUCTIVITY_THRESHOLD_METRIC : Base.Constants.PIPE_THERMAL_CONDUCTIVITY_THRESHOLD_IMPERIAL);

        /// <summary>
        /// Gets the maximum nominal diameter for a plastic pipe. 
        /// Nominal Diameter is in mm unless Imperial units are used
        /// </summary>
        /// <value>
        /// The maximum nominal diameter for a plastic pipe.
        /// </value>
        public decimal MaxSupportedPlasticPipeNominalDiameter => Unit.PipeMetric ? 300 : 12;

        /// <summary>
        /// A list of pipe sizes that can be supported.
        /// If it is a plastic type, only sizes up to the MaxSupportedPlasticPipeNominalDiameter are supported.
        /// </summary>
        public IEnumerable<PipeSize> PipeSizes_Supported => IsMetallic ? _PipeSizes : _PipeSizes.Where(ps => ps.NominalDiameter <= (double)MaxSupportedPlasticPipeNominalDiameter);

        #endregion UI Stuff  

        public static PipeType GetPipeTypeByID(Guid gPipeTypeID, IReferenceDataStore dataContext = null)
        {
            // SingleOrDefault returns null when no pipe type matches and throws when more than one
            // matches.
            return dataContext.PipeTypes.SingleOrDefault(pt => pt.PipeTypeID == gPipeTypeID);
        }
    }
}
