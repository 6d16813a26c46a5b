/*
 * Represents a heat sink record and the per-pipe-size properties that belong to it. It can be
 * built three ways: from a reference data model, which fills backing fields directly; from an
 * import object plus a reference data store, which goes through the notifying setters; or empty.
 * Related objects (unit, type, cable calculation, owner) are either attached later through the
 * internal Set methods or stored as raw integer IDs that the ID properties fall back to. On top of
 * the stored state it decides which pipe-property fields apply to the chosen calculation mode,
 * finds equivalent-unit "sister" heat sinks, checks whether projects or circuits use it, and
 * copies itself into a new user-defined entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Utilities;
using Galvinia.Common.Resources;
using Galvinia.Server.Tools.Common;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// ID and Key both expose HeatSinkID, Owner exposes HeatSinkOwner and Name wraps HeatSinkName,
    /// so the interface members share state with the concrete properties rather than keeping their
    /// own.
    /// </summary>
    public class HeatSink : DataObjectsPropertyEvents<HeatSink>, DomainObjects.Interfaces.IKeyEntity<Guid>, DomainObjects.Interfaces.IKeyEntity, IOwnedEntity, DomainObjects.Interfaces.IUserDefinableEntity, ICompuTraceEntity, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Guards the null case because the model constructor reads other.Description at once and
        /// would throw a NullReferenceException on a null model.
        /// </summary>
        public static HeatSink CreateFromModel(global::Galvinia.Common.DomainObjects.DataModels.Reference.HeatSinkModel other)
        {
            if (other != null)
            {
                return new HeatSink(other);
            }
            return null;
        }

        /// <summary>
        /// Writes straight into backing fields, so no change notifications fire during
        /// construction. Only integer IDs are kept for the unit, type and cable calculation; the
        /// navigation properties stay null until the internal Set methods run. The pipe-property
        /// list still comes from its field initializer, so it is empty rather than null.
        /// </summary>
        public HeatSink(global::Galvinia.Common.DomainObjects.DataModels.Reference.HeatSinkModel other)
        {
            _Description = other.Description;
            _DescriptionShort = other.DescriptionShort;
            _DisplayName = other.DisplayName;
            _heatSinkCableCalculationID = other.HeatSinkCableCalculationID;
            _HeatSinkID = other.HeatSinkID;
            _HeatSinkName = other.HeatSinkName;
            _heatSinkTypeID = other.HeatSinkTypeID;
            _IsNotchedSupport = other.IsNotchedSupport;
            _LastModified = other.LastModified;
            _ParentID = other.ParentHeatSinkID;
            _ProjectID = other.ProjectID;
            _Promoted = other.Promoted;
            _unitID = other.UnitID;
            _UserDefined = other.UserDefined;
        }

        private int _heatSinkCableCalculationID;
        /// <summary>
        /// Prefers the attached object's ID over the stored integer: a model loaded with ID 3
        /// reports 3 until a cable calculation with ID 5 is attached, after which it reports 5. The
        /// same fallback applies to HeatSinkTypeID and UnitID below.
        /// </summary>
        public int HeatSinkCableCalculationID { get { return HeatSinkCableCalculation?.HeatSinkCableCalculationID ?? _heatSinkCableCalculationID; } }
        private int _heatSinkTypeID;
        public int HeatSinkTypeID { get { return HeatSinkType?.HeatSinkTypeID ?? _heatSinkTypeID; } }
        private int _unitID;
        public int UnitID { get { return Unit?.UnitID ?? _unitID; } }

        /// <summary>
        /// These internal setters assign fields without SendPropertyChanging or
        /// SendPropertyChanged, so wiring related objects after a load does not look like an edit.
        /// </summary>
        internal void SetUnit(Unit unit)
        {
            _Unit = unit;
        }

        internal void SetHeatSinkCableCalculation(HeatSinkCableCalculation heatSinkCableCalculation)
        {
            _HeatSinkCableCalculation = heatSinkCableCalculation;
        }

        internal void SetHeatSinkType(HeatSinkType heatSinkType)
        {
            _HeatSinkType = heatSinkType;
        }

        internal void SetHeatSinkOwner(HeatSinkOwner heatSinkOwner)
        {
            _HeatSinkOwner = heatSinkOwner;
        }

        /// <summary>
        /// Reassigns an empty list over the one the field initializer already made; either way, the
        /// collection starts out empty, not null.
        /// </summary>
        public HeatSink()
        {
            _HeatSinkPipeProperties = new System.Collections.Generic.List<HeatSinkPipeProperty>();
        }

        private System.Guid _HeatSinkID;
        public System.Guid HeatSinkID
        {
            get
            {
                return _HeatSinkID;
            }
            set
            {
                // Same pattern in every scalar setter: nothing happens when the value is
                // unchanged, and otherwise SendPropertyChanging runs before the field changes and
                // SendPropertyChanged after it, with the property name as a literal string that
                // must match the property if renamed.
                if ((_HeatSinkID != value))
                {
                    SendPropertyChanging();
                    _HeatSinkID = value;
                    SendPropertyChanged("HeatSinkID");
                }
            }
        }

        private string _HeatSinkName;
        public string HeatSinkName
        {
            get
            {
                // The stored text doubles as a resource key: a matching ExternalMessages entry is
                // returned instead of the raw value. The null check comes first because
                // ResourceManager.GetString throws ArgumentNullException for a null name. The
                // setter compares against the raw field, so the getter may return different text
                // from what was set.
                if (_HeatSinkName == null)
                {
                    return _HeatSinkName;
                }
                return ExternalMessages.ResourceManager.GetString(_HeatSinkName) ?? _HeatSinkName;
            }
            set
            {
                if ((_HeatSinkName != value))
                {
                    SendPropertyChanging();
                    _HeatSinkName = value;
                    SendPropertyChanged("HeatSinkName");
                }
            }
        }

        private string _DisplayName;
        public string DisplayName
        {
            get
            {
                if (_DisplayName == null)
                {
                    return _DisplayName;
                }
                return ExternalMessages.ResourceManager.GetString(_DisplayName) ?? _DisplayName;
            }
            set
            {
                if ((_DisplayName != value))
                {
                    SendPropertyChanging();
                    _DisplayName = value;
                    SendPropertyChanged("DisplayName");
                }
            }
        }

        private string _Description;
        public string Description
        {
            get
            {
                if (_Description == null)
                {
                    return _Description;
                }
                // Same resource-key lookup as HeatSinkName and DisplayName; DescriptionShort below
                // has no lookup and returns its stored text as is.
                return ExternalMessages.ResourceManager.GetString(_Description) ?? _Description;
            }
            set
            {
                if ((_Description != value))
                {
                    SendPropertyChanging();
                    _Description = value;
                    SendPropertyChanged("Description");
                }
            }
        }

        private bool _UserDefined;
        public bool UserDefined
        {
            get
            {
                return _UserDefined;
            }
            set
            {
                if ((_UserDefined != value))
                {
                    SendPropertyChanging();
                    _UserDefined = value;
                    SendPropertyChanged("UserDefined");
                }
            }
        }

        private bool _IsNotchedSupport;
        public bool IsNotchedSupport
        {
            get
            {
                return _IsNotchedSupport;
            }
            set
            {
                if ((_IsNotchedSupport != value))
                {
                    SendPropertyChanging();
                    _IsNotchedSupport = value;
                    SendPropertyChanged("IsNotchedSupport");
                }
            }
        }

        /// <summary>
        /// Defaults to the current UTC time when the object is created; both the model and import
        /// constructors then overwrite it with the source's timestamp.
        /// </summary>
        private System.DateTime _LastModified = System.DateTime.UtcNow;
        public System.DateTime LastModified
        {
            get
            {
                return _LastModified;
            }
            set
            {
                if ((_LastModified != value))
                {
                    SendPropertyChanging();
                    _LastModified = value;
                    SendPropertyChanged("LastModified");
                }
            }
        }

        private string _DescriptionShort;
        public string DescriptionShort
        {
            get
            {
                return _DescriptionShort;
            }
            set
            {
                if ((_DescriptionShort != value))
                {
                    SendPropertyChanging();
                    _DescriptionShort = value;
                    SendPropertyChanged("DescriptionShort");
                }
            }
        }

        /// <summary>
        /// CopyUserDefinedEntity sets this to the ID of the heat sink it was copied from.
        /// </summary>
        private System.Nullable<System.Guid> _ParentID;
        public System.Nullable<System.Guid> ParentID
        {
            get
            {
                return _ParentID;
            }
            set
            {
                if ((_ParentID != value))
                {
                    SendPropertyChanging();
                    _ParentID = value;
                    SendPropertyChanged("ParentID");
                }
            }
        }

        private bool _Promoted;
        public bool Promoted
        {
            get
            {
                return _Promoted;
            }
            set
            {
                if ((_Promoted != value))
                {
                    SendPropertyChanging();
                    _Promoted = value;
                    SendPropertyChanged("Promoted");
                }
            }
        }

        private System.Nullable<System.Guid> _ProjectID;
        public System.Nullable<System.Guid> ProjectID
        {
            get
            {
                return _ProjectID;
            }
            set
            {
                if ((_ProjectID != value))
                {
                    SendPropertyChanging();
                    _ProjectID = value;
                    SendPropertyChanged("ProjectID");
                }
            }
        }
        

        [Child]
        public HeatSinkOwner HeatSinkOwner
        {
            get
            {
                return _HeatSinkOwner;
            }
            set
            {
                if ((_HeatSinkOwner != value))
                {
                    SendPropertyChanging();
                    _HeatSinkOwner = value;
                    SendPropertyChanged("HeatSinkOwner");
                }
            }
        }
        /// <summary>
        /// Assigned directly by SetHeatSinkOwner, and replaced by NewOwner.
        /// </summary>
        private HeatSinkOwner _HeatSinkOwner;

        [Child]
        public System.Collections.Generic.List<HeatSinkPipeProperty> HeatSinkPipeProperties_HeatSinkID
        {
            get
            {
                // The setter swaps in a new list without any change notification, unlike the
                // scalar properties.
                return this._HeatSinkPipeProperties;
            }
            set
            {
                this._HeatSinkPipeProperties = value;
            }
        }
        private System.Collections.Generic.List<HeatSinkPipeProperty> _HeatSinkPipeProperties = new System.Collections.Generic.List<HeatSinkPipeProperty>();

        private void attach_HeatSinkPipeProperties_HeatSinkID(HeatSinkPipeProperty entity)
        {
            this.SendPropertyChanging();
            entity.HeatSink = this;
        }

        private void detach_HeatSinkPipeProperties_HeatSinkID(HeatSinkPipeProperty entity)
        {
            this.SendPropertyChanging();
            entity.HeatSink = null;
        }

        public HeatSinkCableCalculation HeatSinkCableCalculation
        {
            get
            {
                return _HeatSinkCableCalculation;
            }
            set
            {
                // Keeps the previous reference in a local so the change check and the
                // notifications all refer to the value from before the assignment.
                HeatSinkCableCalculation loc_valHeatSinkCableCalculation = _HeatSinkCableCalculation;
                if ((loc_valHeatSinkCableCalculation != value))
                {
                    SendPropertyChanging();
                    if ((loc_valHeatSinkCableCalculation != null))
                    {
                        _HeatSinkCableCalculation = null;
                    }
                    _HeatSinkCableCalculation = value;
                    SendPropertyChanged("HeatSinkCableCalculation");
                }
            }
        }

        private HeatSinkCableCalculation _HeatSinkCableCalculation;

        public HeatSinkType HeatSinkType
        {
            get
            {
                return _HeatSinkType;
            }
            set
            {
                HeatSinkType loc_valHeatSinkType = _HeatSinkType;
                if ((loc_valHeatSinkType != value))
                {
                    SendPropertyChanging();
                    if ((loc_valHeatSinkType != null))
                    {
                        _HeatSinkType = null;
                    }
                    _HeatSinkType = value;
                    SendPropertyChanged("HeatSinkType");
                }
            }
        }

        private HeatSinkType _HeatSinkType;

        public Unit Unit
        {
            get
            {
                return _Unit;
            }
            set
            {
                // Setting Unit to null raises only the changing notification;
                // SendPropertyChanged("Unit") fires only when the new value is non-null.
                if ((_Unit != value))
                {
                    SendPropertyChanging();
                    _Unit = value;
                    if ((value != null))
                    {
                        SendPropertyChanged("Unit");
                    }
                }
            }
        }

        private Unit _Unit;

        /// <summary>
        /// Returned as is by IsReferenced(IReferenceDataStore); nothing in this class assigns it,
        /// so it stays false unless set from outside.
        /// </summary>
        public bool _IsReferenced { get; set; }

        /// <summary>
        /// The owner is always the first entry, even when HeatSinkOwner is null, followed by every
        /// pipe property in list order.
        /// </summary>
        protected override IEnumerable<IDataObjectsPropertyEvents> GetFlattenedListOfChildDomainObjects()
        {
            List<IDataObjectsPropertyEvents> flatList = new List<IDataObjectsPropertyEvents>()
            {
                HeatSinkOwner
            };
            flatList.AddRange(this._HeatSinkPipeProperties);
            return flatList;
        }

        /// <summary>
        /// Chains to the default constructor and then uses the public setters, so each assignment
        /// raises notifications. Single throws InvalidOperationException unless exactly one type
        /// and exactly one cable calculation in the data store match the imported IDs.
        /// </summary>
        public HeatSink(global::Galvinia.Common.ImportExportObjects.Models.HeatSink ioObj, DataStores.IReferenceDataStore dataContext) : this()
        {
            HeatSinkID = ioObj.HeatSinkID;
            Unit = dataContext.GetUnitByID(ioObj.UnitID);
            HeatSinkName = ioObj.HeatSinkName;
            Description = ioObj.Description;
            DescriptionShort = ioObj.DescriptionShort;
            UserDefined = ioObj.UserDefined;
            ParentID = ioObj.ParentID;
            HeatSinkType = dataContext.HeatSinkTypes.Single(x => x.HeatSinkTypeID == ioObj.HeatSinkTypeID);
            HeatSinkCableCalculation = dataContext.HeatSinkCableCalculations.Single(x => x.HeatSinkCableCalculationID == ioObj.HeatSinkCableCalculationID);
            IsNotchedSupport = ioObj.IsNotchedSupport;
            LastModified = ioObj.LastModified;
            // Each imported pipe property is built with this heat sink passed in, and the
            // resulting list replaces the empty one from the default constructor.
            HeatSinkPipeProperties_HeatSinkID = ioObj.HeatSinkPipeProperties.Select(x => new HeatSinkPipeProperty(x, this)).ToList();
        }

        public List<HeatSinkPipeProperty.PropertyMembers> VisibleMembers
        {
            get
            {
                // With no cable calculation selected there are no editable pipe-property fields,
                // so an empty list is returned.
                if (HeatSinkCableCalculation == null)
                {
                    return new List<HeatSinkPipeProperty.PropertyMembers>();
                }

                // Example: a CalculateHeatLoss support with IsNotchedSupport true gets the
                // 8-member notched array, an unnotched support gets 6, a valve gets 7, and any
                // other type gets none. Every other mode is looked up in s_dictVisibleMembers,
                // which throws KeyNotFoundException for a mode it lacks. ToList returns a fresh
                // copy, so callers can change it without altering the static arrays. The heat-loss
                // branch needs HeatSinkType to be set.
                return (HeatSinkCableCalculation.EnumValue == e_HeatSinkCableCalculation.CalculateHeatLoss ?
                    (IsValve ? s_arrValveCalculateHeatLossVisibleMembers : (IsSupport ? (IsNotchedSupport ? s_arrNotchedSupportCalculateHeatLossVisibleMembers : s_arrUnnotchedSupportCalculateHeatLossVisibleMembers) : new HeatSinkPipeProperty.PropertyMembers[0])) :
                    s_dictVisibleMembers[HeatSinkCableCalculation.EnumValue]).ToList();
            }
        }

        /// <summary>
        /// Only user-defined heat sinks are editable.
        /// </summary>
        public bool ReadOnly { get { return !UserDefined; } }

        public string HeatSinkTypeName
        {
            get
            {
                return HeatSinkType.HeatSinkTypeName;
            }
        }

        /// <summary>
        /// Compares the type's ID with the enum value cast to int, so the HeatSinkType IDs in the
        /// data must line up with e_HeatSinkType; HeatSinkType must be non-null here and in
        /// IsValve.
        /// </summary>
        public bool IsSupport
        {
            get
            {
                return HeatSinkType.ID == (int)e_HeatSinkType.Support;
            }
        }

        public bool IsValve
        {
            get
            {
                return HeatSinkType.ID == (int)e_HeatSinkType.Valve;
            }
        }

        public HeatSinkPipeProperty GetDefaultPipeProperty(PipeSize pipeSize)
        {
            // Default is calculated as the nearest available PipeSize value to the one provided.
            if (pipeSize == null || !HeatSinkPipeProperties_HeatSinkID.Any())
            {
                return null;
            }
            // Picks the pipe property whose PipeSize is closest to the requested nominal diameter:
            // with sizes 2, 3 and 4 and a diameter of 3.4, the differences are 1.4, 0.4 and 0.6,
            // so size 3 wins. OrderBy is stable, so on a tie the entry that comes first in the
            // list wins.
            return HeatSinkPipeProperties_HeatSinkID
                .OrderBy(hspp => Math.Abs(hspp.PipeSize - pipeSize.NominalDiameter))
                .FirstOrDefault();
        }

        public IQueryable<HeatSink> GetSisterHeatSinks(IReferenceDataStore dataContext)
        {
            HeatSink originalHeatSink = this;
            // Heat sinks that are not user-defined never have sisters.
            if (!originalHeatSink.UserDefined)
            {
                return Enumerable.Empty<HeatSink>().AsQueryable<HeatSink>();
            }

            Unit originalHeatSinkUnit = originalHeatSink.Unit;
            // Sister units are the units reported as equivalent within the heat sink category,
            // minus this heat sink's own unit, so the result never includes heat sinks in the same
            // unit.
            List<e_Unit> lstUnits = originalHeatSinkUnit.EnumValue.GetEquivalentUnits(e_ApplicableUnitCategories.HeatSink).ToList();
            lstUnits.Remove(originalHeatSinkUnit.EnumValue);
            e_Unit[] arrSisterUnits = lstUnits.ToArray();

            // The anonymous delegates bind to the in-memory LINQ operators, so filtering happens
            // on the loaded collection. ToList fixes the result as a snapshot before it is wrapped
            // as IQueryable. Matching uses the resolved HeatSinkName, and each candidate's Unit
            // must be non-null. UnitID is cast to e_Unit, so unit IDs must match the enum values.
            return dataContext.HeatSinks
                .Where(delegate (HeatSink hs) { return (hs.UserDefined); })
                .Where(delegate (HeatSink hs) { return (hs.HeatSinkName.Equals(originalHeatSink.HeatSinkName)); })
                .Where(delegate (HeatSink hs) { return (arrSisterUnits.Contains((e_Unit)(hs.Unit.UnitID)));  })
                .ToList<HeatSink>().AsQueryable<HeatSink>();
        }

        public IEnumerable<HeatSinkPipeProperty> GetActiveHeatSinks(Project project)
        {
            // Deferred query: it is walked again for every Contains call below, and it sees the
            // project's circuits as they are when the result is enumerated, not when this method
            // was called.
            IEnumerable<Guid> deprecatedHeatSinksInUse = project.Circuits.SelectMany(c => c.Segments.SelectMany(s => s.SegmentHeatSinks.Select(shs => shs.HeatSinkPipeProperty.ID)));
            // Keeps every non-deprecated pipe property, and keeps a deprecated one only while some
            // segment heat sink in the project still points at it.
            return HeatSinkPipeProperties_HeatSinkID.Where(hspp => !hspp.Deprecated || deprecatedHeatSinksInUse.Contains(hspp.HeatSinkPipePropertyID));
        }


        public void AddNewSisterHeatSinkPipeProperty(HeatSinkPipeProperty sourceHSPP)
        {
            // Builds an empty destination with a new ID and its back-reference set; the source
            // pipe property then fills in its values through CopyAndConvertHeatSinkPipeProperties.
            HeatSinkPipeProperty hsppDestination = new HeatSinkPipeProperty()
            {
                HeatSinkPipePropertyID = Guid.NewGuid(),
                HeatSink = this,
            };
            sourceHSPP.CopyAndConvertHeatSinkPipeProperties(hsppDestination);
        }

        public void CopyHeatSinkProperties(HeatSink hsDestination)
        {
            // Copies through the destination's setters, so the destination raises notifications.
            // Name and Description are read through the getters, so they arrive already resolved
            // through the resource lookup. Type and cable calculation are shared by reference.
            // Unit, IDs, DescriptionShort, ParentID, ProjectID, owner and pipe properties are not
            // copied.
            hsDestination.HeatSinkName = this.HeatSinkName;
            hsDestination.Description = this.Description;
            hsDestination.HeatSinkType = this.HeatSinkType;
            hsDestination.IsNotchedSupport = this.IsNotchedSupport;
            hsDestination.LastModified = this.LastModified;
            hsDestination.UserDefined = this.UserDefined;
            hsDestination.HeatSinkCableCalculation = this.HeatSinkCableCalculation;
        }

        public Guid ID { get { return HeatSinkID; } }

        public Guid Key { get { return HeatSinkID; } }

        public IOwner Owner { get { return HeatSinkOwner; } }

        public string Name
        {
            get { return HeatSinkName; }
            set { HeatSinkName = value; }
        }

        public IOwner NewOwner()
        {
            // Replaces any existing owner with a new one and links it back to this heat sink
            // before returning it.
            HeatSinkOwner = new HeatSinkOwner();
            HeatSinkOwner.HeatSink = this;
            return HeatSinkOwner;
        }

        public bool IsReferenced(Project project)
        {
            // Only active circuits are searched, through connections and segments. The
            // null-conditional makes segment heat sinks with no pipe property count as
            // non-matching.
            return project.ActiveCircuits().SelectMany(c => c.Connections).SelectMany(cxn => cxn.Segments).SelectMany(s => s.SegmentHeatSinks).Any(shs => shs.HeatSinkPipeProperty?.HeatSink.ID == Key);         
        }

        public bool IsReferenced(Circuit circuit)
        {
            // Same check as the Project overload, limited to one circuit and covering all its
            // connections.
            return circuit.Connections.SelectMany(cxn => cxn.Segments).SelectMany(s => s.SegmentHeatSinks).Any(shs => shs.HeatSinkPipeProperty?.HeatSink.ID == Key);   
        }

        public bool IsReferenced(IReferenceDataStore context)
        {
            // Does not query the context; returns the stored flag.
            return this._IsReferenced;
        }

        [Obsolete("This is being subsumed by the more generic 'Reload the IReferenceDataStore'")]
        public void RefreshDetailEntitySets(IReferenceDataStore context)
        {
            throw new NotImplementedException();
        }

        public IUDEDataStore LoadDataStore(DataStoreFactory factory, Guid Id)
        {
            // Asks the factory for a heat sink data store keyed by the given ID.
            return factory.GetNewHeatSinkDataStore(Id);
        }

        public void ImportUDE(DataStoreFactory factory, Guid? childEntity = null)
        {
            var dataStore = factory.GetNewHeatSinkDataStore(childEntity);
            // When a child entity ID is supplied, the heat sink takes the ID of the data store's
            // active entity; otherwise it gets a new GUID. The ID is assigned before Save so the
            // saved record carries it.
            if(childEntity.HasValue)
            {
                this.HeatSinkID = dataStore.ActiveEntity.ID;
            }
            else
            {
                this.HeatSinkID = Guid.NewGuid();
            }
            dataStore.Save(this);
        }

        public DomainObjects.Interfaces.IUserDefinableEntity CopyUserDefinedEntity(Project project, User user, bool bLoadAssociations, bool bUpdateReferencingDataEntitySets)
        {
            // The copy is always user-defined, belongs to the given project and gets a new ID.
            // Unit, cable calculation and type are shared by reference, and Promoted is left at
            // false.
            HeatSink newHeatSink = new HeatSink()
            {
                HeatSinkID = Guid.NewGuid(),
                HeatSinkName = this.HeatSinkName,
                Description = this.Description,
                UserDefined = true,
                IsNotchedSupport = this.IsNotchedSupport,
                DescriptionShort = this.DescriptionShort,
                ProjectID = project.ProjectID,
                Unit = this.Unit,
                HeatSinkCableCalculation = this.HeatSinkCableCalculation,
                HeatSinkType = this.HeatSinkType
            };

            foreach(HeatSinkPipeProperty hspp in this.HeatSinkPipeProperties_HeatSinkID)
            {
                // Each pipe property is copied and then re-parented to the new heat sink through
                // ParentEntity.
                var loc_copyOfHSPP = (HeatSinkPipeProperty)hspp.CopyUserDefinedDetailEntity(project, bLoadAssociations, bUpdateReferencingDataEntitySets);
                loc_copyOfHSPP.ParentEntity = newHeatSink;
            }

            if(bUpdateReferencingDataEntitySets)
            {
                // When requested, every segment heat sink in the project that used this heat sink
                // is re-pointed to the copy's pipe property with the same PipeSize. If none
                // matches, FirstOrDefault leaves the segment with null.
                IEnumerable<SegmentHeatSink> segmentHeatSinks = project.Circuits.SelectMany(cir => cir.Connections).SelectMany(cxn => cxn.Segments).SelectMany(sm => sm.SegmentHeatSinks).Where(shs => shs.HeatSinkPipeProperty.HeatSink.HeatSinkID == this.HeatSinkID);
                foreach (SegmentHeatSink shs in segmentHeatSinks)
                {
                    HeatSinkPipeProperty oldHSPP = shs.HeatSinkPipeProperty;

                    shs.HeatSinkPipeProperty = newHeatSink.HeatSinkPipeProperties_HeatSinkID.FirstOrDefault(hspp => hspp.PipeSize == oldHSPP.PipeSize);
                }
            }

            // NewOwner must run before the Owner lines that follow, because Owner returns
            // HeatSinkOwner, which is null until then.
            newHeatSink.NewOwner();
            newHeatSink.Owner.ClientRevision = Guid.NewGuid();
            // Set after construction because the initializer leaves LastModified at creation time;
            // this makes the copy carry the source's timestamp.
            newHeatSink.LastModified = this.LastModified;
            newHeatSink.Owner.User = user;
            newHeatSink.ParentID = this.ID;

            return newHeatSink;
        }

        public string ProjectName { get; set; }

        /// <summary>
        /// Field lists for the three calculation modes that do not depend on heat sink type.
        /// CalculateHeatLoss is deliberately absent because VisibleMembers handles it by type.
        /// Every list, here and in the arrays below, starts with Deprecated and PipeSize and ends
        /// with MaxRecommendedLength.
        /// </summary>
        private static IDictionary<e_HeatSinkCableCalculation, HeatSinkPipeProperty.PropertyMembers[]> s_dictVisibleMembers = new Dictionary<e_HeatSinkCableCalculation, HeatSinkPipeProperty.PropertyMembers[]>()
        {
            {e_HeatSinkCableCalculation.SpecifyHeaterLength,
                new HeatSinkPipeProperty.PropertyMembers[]
                {
                    HeatSinkPipeProperty.PropertyMembers.Deprecated,
                    HeatSinkPipeProperty.PropertyMembers.PipeSize,
                    HeatSinkPipeProperty.PropertyMembers.HeaterLength,
                    HeatSinkPipeProperty.PropertyMembers.MaxRecommendedLength
                }
            },
            {e_HeatSinkCableCalculation.SpecifyPower,
                new HeatSinkPipeProperty.PropertyMembers[]
                {
                    HeatSinkPipeProperty.PropertyMembers.Deprecated,
                    HeatSinkPipeProperty.PropertyMembers.PipeSize,
                    HeatSinkPipeProperty.PropertyMembers.TotalWatts,
                    HeatSinkPipeProperty.PropertyMembers.MaxRecommendedLength
                }
            },
            {e_HeatSinkCableCalculation.SpecifyEquivalentPipeLength,
                new HeatSinkPipeProperty.PropertyMembers[]
                {
                    HeatSinkPipeProperty.PropertyMembers.Deprecated,
                    HeatSinkPipeProperty.PropertyMembers.PipeSize,
                    HeatSinkPipeProperty.PropertyMembers.EquivalentPipeLength,
                    HeatSinkPipeProperty.PropertyMembers.MaxRecommendedLength
                }
            }
        };

        /// <summary>
        /// Valve heat-loss fields: face-to-face dimension, fin conductivity, and stem and flange
        /// diameters between the shared leading and trailing members.
        /// </summary>
        private static HeatSinkPipeProperty.PropertyMembers[] s_arrValveCalculateHeatLossVisibleMembers = new HeatSinkPipeProperty.PropertyMembers[]
        {
            HeatSinkPipeProperty.PropertyMembers.Deprecated,
            HeatSinkPipeProperty.PropertyMembers.PipeSize,
            HeatSinkPipeProperty.PropertyMembers.FaceToFaceDimension,
            HeatSinkPipeProperty.PropertyMembers.FinThermalConductivity,
            HeatSinkPipeProperty.PropertyMembers.StemDiameter,
            HeatSinkPipeProperty.PropertyMembers.FlangeDiameter,
            HeatSinkPipeProperty.PropertyMembers.MaxRecommendedLength
        };

        /// <summary>
        /// Differs from the unnotched list only by NotchLength and NotchDepth; IsNotchedSupport
        /// picks between the two.
        /// </summary>
        private static HeatSinkPipeProperty.PropertyMembers[] s_arrNotchedSupportCalculateHeatLossVisibleMembers = new HeatSinkPipeProperty.PropertyMembers[]
        {
            HeatSinkPipeProperty.PropertyMembers.Deprecated,
            HeatSinkPipeProperty.PropertyMembers.PipeSize,
            HeatSinkPipeProperty.PropertyMembers.FinThermalConductivity,
            HeatSinkPipeProperty.PropertyMembers.SupportLength,
            HeatSinkPipeProperty.PropertyMembers.SupportThickness,
            HeatSinkPipeProperty.PropertyMembers.NotchLength,
            HeatSinkPipeProperty.PropertyMembers.NotchDepth,
            HeatSinkPipeProperty.PropertyMembers.MaxRecommendedLength
        };

        private static HeatSinkPipeProperty.PropertyMembers[] s_arrUnnotchedSupportCalculateHeatLossVisibleMembers = new HeatSinkPipeProperty.PropertyMembers[]
        {
            HeatSinkPipeProperty.PropertyMembers.Deprecated,
            HeatSinkPipeProperty.PropertyMembers.PipeSize,
            HeatSinkPipeProperty.PropertyMembers.FinThermalConductivity,
            HeatSinkPipeProperty.PropertyMembers.SupportLength,
            HeatSinkPipeProperty.PropertyMembers.SupportThickness,
            HeatSinkPipeProperty.PropertyMembers.MaxRecommendedLength
        };

        /// <summary>
        /// Names this class's own members, separate from the HeatSinkPipeProperty.PropertyMembers
        /// values used by VisibleMembers.
        /// </summary>
        public enum PropertyMembers
        {
            HeatSinkID,
            HeatSinkName,
            DisplayName,
            Description,
            UserDefined,
            IsNotchedSupport,
            LastModified,
            DescriptionShort,
            HeatSinkOwner,
            HeatSinkCableCalculation,
            HeatSinkType,
            HeatSinkPipeProperties,
            Unit,
            ParentID,
            Promoted,
            ProjectID,
            /// <summary>
            /// The explicit 16 equals what implicit numbering gives, since ProjectID is 15; a
            /// member inserted above would shift ProjectID to 16 and give two names the same value.
            /// </summary>
            IsSupport = 16,
        }
    }
}
