/*
 * Holds one external load circuit as an entity whose property setters raise changing and changed
 * notifications only when the stored value actually differs. It can be built from a storage model,
 * which copies the columns and keeps only the related rows' IDs so the Set methods can attach the
 * objects later without events. It can also be built from an import model, which goes through the
 * setters with events off and looks the standards and T-class up in the reference data. An owner
 * and a breaker hang below the load with back references, and the owner's changes are re-raised as
 * this load's own. Bill-of-materials handling, conflict and delete logic, regulated-entity checks
 * and update bracketing are layered on top of these columns and links.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using System.ComponentModel;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// A load fed from a panel breaker that is not designed here (a heater of another make, a pump, ...), with its tags, temperatures and electrical data.
    /// </summary>
    public partial class ExternalLoadCircuit : DataObjectsPropertyEvents<ExternalLoadCircuit>, IKeyEntity<Guid>, IKeyEntity, IBoMOwner, IElectricalCircuitEntity, IOwnedEntity, IRegulatedEntity, ICoreEntity, IValidatableEntity
    {
        #region Private Member Variable Declaration

        /// <summary>
        /// Backing fields for the columns. The model constructor writes them directly, so filling a
        /// load from storage raises no change events.
        /// </summary>
        private Guid _ExternalLoadCircuitID;
        private String _PipeIDNumber;
        private String _ProjectHeaterNumber;
        private String _PowerBoxTag;
        private String _RTDTag;
        private String _TeeSpliceTag;
        private String _InlineSpliceTag;
        private String _CustomerReferenceDrawing;
        private String _GalviniaISODrawing;
        private String _PIDNumber;
        private String _InsulationType;
        private String _ProductDescription;
        /// <summary>
        /// Temperatures, sizes and electrical values are nullable, so null stands for a value that
        /// was never entered and stays distinct from zero.
        /// </summary>
        private Int32? _MaintenanceTemp;
        private Int32? _MinAmbientTemp;
        private Int32? _DesignExposureTemp;
        private Double? _InsulationThickness;
        private Double? _TotalHeaterLength;
        private Double? _OperatingAmps;
        private Double? _MaxAmps;
        private Double? _OperatingWatts;
        private Double? _MaxWatts;
        private Double? _Volts;
        private Int32? _AutoignitionTemp;
        private Double? _OverVoltage;
        private Int32? _MaxAmbientTemp;
        private Int32? _HiLimitSetPoint;
        private String _Name;
        private Int32 _EntityOrder;
        private DateTime _LastModified;
        private Boolean _IsProjectDefault;
        private String _DrawingNumber;
        private String _DrawingRevision;
        private Int32? _DrawingSheet;
        private Int32? _DrawingSheets;
        private String _Module;
        private String _WorkPackage;
        private String _Area;
        private Int32? _CircuitBreakerSize;
        /// <summary>
        /// Links to related objects. The model constructor leaves them null; until they are
        /// attached, the matching ID properties fall back to the IDs kept in the private ID fields.
        /// </summary>
        private Project _Project;
        private ElectricalStandardsClass _ElectricalStandardsClass;
        private ElectricalStandardsDivisionOrZone _ElectricalStandardsDivisionOrZone;
        private ElectricalStandardsGroup _ElectricalStandardsGroup;
        private TClass _TClass;
        /// <summary>
        /// Starts as an empty list, so a new load has no BoM entries and
        /// GetFlattenedListOfChildDomainObjects can add its contents without a null check.
        /// </summary>
        private List<BillOfMaterialsExternalLoadEntry> _BillOfMaterialsExternalLoadEntries = new List<BillOfMaterialsExternalLoadEntry>();

        #endregion

        #region Constructor
        /// <summary>
        /// Leaves every field at its default: the ID is Guid.Empty, the nullable values are null
        /// and no project, owner or breaker is linked.
        /// </summary>
        public ExternalLoadCircuit() { }

        /// <summary>
        /// A null model gives a null load instead of reaching the constructor, which reads the
        /// model without checking it.
        /// </summary>
        public static ExternalLoadCircuit CreateFromModel(ExternalLoadCircuitModel other)
        {
            if (other == null)
                return null;

            return new ExternalLoadCircuit(other);
        }

        /// <summary>
        /// Copies the columns only; the project, owner, standards, T-class and BoM entries are attached later through the Set methods.
        /// </summary>
        public ExternalLoadCircuit(ExternalLoadCircuitModel other)
        {
            // Fields are written directly rather than through the setters, so no changing or
            // changed notification fires while the object is being filled.
            _ExternalLoadCircuitID = other.ExternalLoadCircuitID;
            _PipeIDNumber = other.PipeIDNumber;
            _ProjectHeaterNumber = other.ProjectHeaterNumber;
            _PowerBoxTag = other.PowerBoxTag;
            _RTDTag = other.RTDTag;
            _TeeSpliceTag = other.TeeSpliceTag;
            _InlineSpliceTag = other.InlineSpliceTag;
            _CustomerReferenceDrawing = other.CustomerReferenceDrawing;
            _GalviniaISODrawing = other.GalviniaISODrawing;
            _PIDNumber = other.PIDNumber;
            _InsulationType = other.InsulationType;
            _ProductDescription = other.ProductDescription;
            _MaintenanceTemp = other.MaintenanceTemp;
            _MinAmbientTemp = other.MinAmbientTemp;
            _DesignExposureTemp = other.DesignExposureTemp;
            _InsulationThickness = other.InsulationThickness;
            _TotalHeaterLength = other.TotalHeaterLength;
            _OperatingAmps = other.OperatingAmps;
            _MaxAmps = other.MaxAmps;
            _OperatingWatts = other.OperatingWatts;
            _MaxWatts = other.MaxWatts;
            _Volts = other.Volts;
            _AutoignitionTemp = other.AutoignitionTemp;
            _OverVoltage = other.OverVoltage;
            _MaxAmbientTemp = other.MaxAmbientTemp;
            _HiLimitSetPoint = other.HiLimitSetPoint;
            _Name = other.Name;
            _EntityOrder = other.EntityOrder;
            _LastModified = other.LastModified;
            _IsProjectDefault = other.IsProjectDefault;
            _DrawingNumber = other.DrawingNumber;
            _DrawingRevision = other.DrawingRevision;
            _DrawingSheet = other.DrawingSheet;
            _DrawingSheets = other.DrawingSheets;
            _Module = other.Module;
            _WorkPackage = other.WorkPackage;
            _Area = other.Area;
            _CircuitBreakerSize = other.CircuitBreakerSize;
            // Only the foreign keys are kept here. The ID properties return these until
            // SetProject, SetElectricalStandardsClass and the other Set methods attach the
            // objects.
            _projectID = other.ProjectID;
            _electricalStandardsClassID = other.ElectricalStandardsClassID;
            _electricalStandardsDivisionOrZoneID = other.ElectricalStandardsDivisionOrZoneID;
            _electricalStandardsGroupID = other.ElectricalStandardsGroupID;
            _tClassID = other.TClassID;
        }
        #endregion

        /// <summary>
        /// Builds the load for an imported file with change events off; the standards and T-class
        /// are looked up in the reference data and the BoM entries are copied. Assigning Project
        /// also adds the load to project.ExternalLoadCircuits.
        /// </summary>
        public ExternalLoadCircuit(Galvinia.Common.ImportExportObjects.Models.ExternalLoadCircuit elc, Project project, IReferenceDataStore dataStore)
        {
            // Events are switched off for the whole build. The setters still run their equality
            // checks and side effects, such as the project list update and OnTClassChanged.
            PropertyChangeEventsEnabled = false;
            // Going through the setters means each value is compared with the current one; on a
            // fresh instance most reference fields start null, so nearly every assignment counts
            // as a change.
            ExternalLoadCircuitID = elc.ExternalLoadCircuitID;
            PipeIDNumber = elc.PipeIDNumber;
            ProjectHeaterNumber = elc.ProjectHeaterNumber;
            PowerBoxTag = elc.PowerBoxTag;
            RTDTag = elc.RTDTag;
            TeeSpliceTag = elc.TeeSpliceTag;
            InlineSpliceTag = elc.InlineSpliceTag;
            CustomerReferenceDrawing = elc.CustomerReferenceDrawing;
            GalviniaISODrawing = elc.GalviniaISODrawing;
            PIDNumber = elc.PIDNumber;
            InsulationType = elc.InsulationType;
            ProductDescription = elc.ProductDescription;
            MaintenanceTemp = elc.MaintenanceTemp;
            MinAmbientTemp = elc.MinAmbientTemp;
            DesignExposureTemp = elc.DesignExposureTemp;
            InsulationThickness = elc.InsulationThickness;
            TotalHeaterLength = elc.TotalHeaterLength;
            OperatingAmps = elc.OperatingAmps;
            MaxAmps = elc.MaxAmps;
            OperatingWatts = elc.OperatingWatts;
            MaxWatts = elc.MaxWatts;
            Volts = elc.Volts;
            AutoignitionTemp = elc.AutoignitionTemp;
            OverVoltage = elc.OverVoltage;
            MaxAmbientTemp = elc.MaxAmbientTemp;
            HiLimitSetPoint = elc.HiLimitSetPoint;
            Name = elc.Name;
            EntityOrder = elc.EntityOrder;
            LastModified = elc.LastModified;
            IsProjectDefault = elc.IsProjectDefault;
            DrawingNumber = elc.DrawingNumber;
            DrawingRevision = elc.DrawingRevision;
            DrawingSheet = elc.DrawingSheet;
            DrawingSheets = elc.DrawingSheets;
            Module = elc.Module;
            WorkPackage = elc.WorkPackage;
            Area = elc.Area;
            CircuitBreakerSize = elc.CircuitBreakerSize;
            // The Project setter adds this load to project.ExternalLoadCircuits. A null project
            // leaves the load outside any list, and later Unit or IsExternalLoadNameUnique calls
            // would then fail.
            Project = project;
            // SingleOrDefault returns null when no reference row has the imported ID, which leaves
            // the link empty, and throws InvalidOperationException if more than one row matches.
            ElectricalStandardsClass = dataStore.ElectricalStandardsClasses.SingleOrDefault(x => x.ElectricalStandardsClassID == elc.ElectricalStandardsClassID);
            ElectricalStandardsDivisionOrZone = dataStore.ElectricalStandardsDivisionOrZones.SingleOrDefault(x => x.ElectricalStandardsDivisionOrZoneID == elc.ElectricalStandardsDivisionOrZoneID);
            ElectricalStandardsGroup = dataStore.ElectricalStandardsGroups.SingleOrDefault(x => x.ElectricalStandardsGroupID == elc.ElectricalStandardsGroupID);
            // Assigning TClass also calls OnTClassChanged, so the regulated-entity extension runs
            // during the import with events still off.
            TClass = dataStore.TClasses.SingleOrDefault(x => x.TClassID == elc.TClassID);
            // A null list from the import is skipped by the null-conditional call. Each imported
            // entry is passed to the BillOfMaterialsExternalLoadEntry constructor together with
            // this load, and the loop itself keeps no reference to the created objects.
            elc.BillOfMaterialsExternalLoadEntries?.ForEach(bom => new BillOfMaterialsExternalLoadEntry(bom, this));
            // Events are turned back on unconditionally once the load, its links and its BoM
            // entries are in place.
            PropertyChangeEventsEnabled = true;
        }

        public Guid ExternalLoadCircuitID
        {
            get
            {
                return _ExternalLoadCircuitID;
            }
            set
            {
                // Guid compares by value, so assigning an equal ID built from another instance
                // raises no events.
                if (this._ExternalLoadCircuitID != value)
                {
                    SendPropertyChanging();
                    this._ExternalLoadCircuitID = value;
                    SendPropertyChanged("ExternalLoadCircuitID");
                }
            }
        }
        public String PipeIDNumber
        {
            get
            {
                return _PipeIDNumber;
            }
            set
            {
                // String != compares contents ordinally, so the same text in a new string object
                // is not a change, while null and an empty string are different values and do
                // raise events.
                if (this._PipeIDNumber != value)
                {
                    SendPropertyChanging();
                    this._PipeIDNumber = value;
                    SendPropertyChanged("PipeIDNumber");
                }
            }
        }
        public String ProjectHeaterNumber
        {
            get
            {
                return _ProjectHeaterNumber;
            }
            set
            {
                if (this._ProjectHeaterNumber != value)
                {
                    SendPropertyChanging();
                    this._ProjectHeaterNumber = value;
                    SendPropertyChanged("ProjectHeaterNumber");
                }
            }
        }
        public String PowerBoxTag
        {
            get
            {
                return _PowerBoxTag;
            }
            set
            {
                if (this._PowerBoxTag != value)
                {
                    SendPropertyChanging();
                    this._PowerBoxTag = value;
                    SendPropertyChanged("PowerBoxTag");
                }
            }
        }
        public String RTDTag
        {
            get
            {
                return _RTDTag;
            }
            set
            {
                if (this._RTDTag != value)
                {
                    SendPropertyChanging();
                    this._RTDTag = value;
                    SendPropertyChanged("RTDTag");
                }
            }
        }
        public String TeeSpliceTag
        {
            get
            {
                return _TeeSpliceTag;
            }
            set
            {
                if (this._TeeSpliceTag != value)
                {
                    SendPropertyChanging();
                    this._TeeSpliceTag = value;
                    SendPropertyChanged("TeeSpliceTag");
                }
            }
        }
        public String InlineSpliceTag
        {
            get
            {
                return _InlineSpliceTag;
            }
            set
            {
                if (this._InlineSpliceTag != value)
                {
                    SendPropertyChanging();
                    this._InlineSpliceTag = value;
                    SendPropertyChanged("InlineSpliceTag");
                }
            }
        }
        public String CustomerReferenceDrawing
        {
            get
            {
                return _CustomerReferenceDrawing;
            }
            set
            {
                if (this._CustomerReferenceDrawing != value)
                {
                    SendPropertyChanging();
                    this._CustomerReferenceDrawing = value;
                    SendPropertyChanged("CustomerReferenceDrawing");
                }
            }
        }
        public String GalviniaISODrawing
        {
            get
            {
                return _GalviniaISODrawing;
            }
            set
            {
                if (this._GalviniaISODrawing != value)
                {
                    SendPropertyChanging();
                    this._GalviniaISODrawing = value;
                    SendPropertyChanged("GalviniaISODrawing");
                }
            }
        }
        public String PIDNumber
        {
            get
            {
                return _PIDNumber;
            }
            set
            {
                if (this._PIDNumber != value)
                {
                    SendPropertyChanging();
                    this._PIDNumber = value;
                    SendPropertyChanged("PIDNumber");
                }
            }
        }
        public String InsulationType
        {
            get
            {
                return _InsulationType;
            }
            set
            {
                if (this._InsulationType != value)
                {
                    SendPropertyChanging();
                    this._InsulationType = value;
                    SendPropertyChanged("InsulationType");
                }
            }
        }
        public String ProductDescription
        {
            get
            {
                return _ProductDescription;
            }
            set
            {
                if (this._ProductDescription != value)
                {
                    SendPropertyChanging();
                    this._ProductDescription = value;
                    SendPropertyChanged("ProductDescription");
                }
            }
        }
        public Int32? MaintenanceTemp
        {
            get
            {
                return _MaintenanceTemp;
            }
            set
            {
                // Lifted nullable comparison: null to null is equal and raises nothing, while null
                // to 60 or 60 to null counts as a change and fires both notifications.
                if (this._MaintenanceTemp != value)
                {
                    SendPropertyChanging();
                    this._MaintenanceTemp = value;
                    SendPropertyChanged("MaintenanceTemp");
                }
            }
        }
        public Int32? MinAmbientTemp
        {
            get
            {
                return _MinAmbientTemp;
            }
            set
            {
                if (this._MinAmbientTemp != value)
                {
                    SendPropertyChanging();
                    this._MinAmbientTemp = value;
                    SendPropertyChanged("MinAmbientTemp");
                }
            }
        }
        public Int32? DesignExposureTemp
        {
            get
            {
                return _DesignExposureTemp;
            }
            set
            {
                if (this._DesignExposureTemp != value)
                {
                    SendPropertyChanging();
                    this._DesignExposureTemp = value;
                    SendPropertyChanged("DesignExposureTemp");
                }
            }
        }
        public Double? InsulationThickness
        {
            get
            {
                return _InsulationThickness;
            }
            set
            {
                // For doubles NaN never equals itself, so assigning NaN raises the notifications
                // every time, even when the field already holds NaN.
                if (this._InsulationThickness != value)
                {
                    SendPropertyChanging();
                    this._InsulationThickness = value;
                    SendPropertyChanged("InsulationThickness");
                }
            }
        }
        public Double? TotalHeaterLength
        {
            get
            {
                return _TotalHeaterLength;
            }
            set
            {
                if (this._TotalHeaterLength != value)
                {
                    SendPropertyChanging();
                    this._TotalHeaterLength = value;
                    SendPropertyChanged("TotalHeaterLength");
                }
            }
        }
        public Double? OperatingAmps
        {
            get
            {
                return _OperatingAmps;
            }
            set
            {
                if (this._OperatingAmps != value)
                {
                    SendPropertyChanging();
                    this._OperatingAmps = value;
                    SendPropertyChanged("OperatingAmps");
                }
            }
        }
        public Double? MaxAmps
        {
            get
            {
                return _MaxAmps;
            }
            set
            {
                if (this._MaxAmps != value)
                {
                    SendPropertyChanging();
                    this._MaxAmps = value;
                    SendPropertyChanged("MaxAmps");
                }
            }
        }
        public Double? OperatingWatts
        {
            get
            {
                return _OperatingWatts;
            }
            set
            {
                if (this._OperatingWatts != value)
                {
                    SendPropertyChanging();
                    this._OperatingWatts = value;
                    SendPropertyChanged("OperatingWatts");
                }
            }
        }
        public Double? MaxWatts
        {
            get
            {
                return _MaxWatts;
            }
            set
            {
                if (this._MaxWatts != value)
                {
                    SendPropertyChanging();
                    this._MaxWatts = value;
                    SendPropertyChanged("MaxWatts");
                }
            }
        }
        public Double? Volts
        {
            get
            {
                return _Volts;
            }
            set
            {
                if (this._Volts != value)
                {
                    SendPropertyChanging();
                    this._Volts = value;
                    SendPropertyChanged("Volts");
                }
            }
        }
        public Int32? AutoignitionTemp
        {
            get
            {
                return _AutoignitionTemp;
            }
            set
            {
                if (this._AutoignitionTemp != value)
                {
                    SendPropertyChanging();
                    this._AutoignitionTemp = value;
                    SendPropertyChanged("AutoignitionTemp");
                }
            }
        }
        public Double? OverVoltage
        {
            get
            {
                return _OverVoltage;
            }
            set
            {
                if (this._OverVoltage != value)
                {
                    SendPropertyChanging();
                    this._OverVoltage = value;
                    SendPropertyChanged("OverVoltage");
                }
            }
        }
        public Int32? MaxAmbientTemp
        {
            get
            {
                return _MaxAmbientTemp;
            }
            set
            {
                if (this._MaxAmbientTemp != value)
                {
                    SendPropertyChanging();
                    this._MaxAmbientTemp = value;
                    SendPropertyChanged("MaxAmbientTemp");
                }
            }
        }
        public Int32? HiLimitSetPoint
        {
            get
            {
                return _HiLimitSetPoint;
            }
            set
            {
                if (this._HiLimitSetPoint != value)
                {
                    SendPropertyChanging();
                    this._HiLimitSetPoint = value;
                    SendPropertyChanged("HiLimitSetPoint");
                }
            }
        }
        public String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                if (this._Name != value)
                {
                    SendPropertyChanging();
                    this._Name = value;
                    SendPropertyChanged("Name");
                }
            }
        }
        public Int32 EntityOrder
        {
            get
            {
                return _EntityOrder;
            }
            set
            {
                if (this._EntityOrder != value)
                {
                    SendPropertyChanging();
                    this._EntityOrder = value;
                    SendPropertyChanged("EntityOrder");
                }
            }
        }
        public DateTime LastModified
        {
            get
            {
                return _LastModified;
            }
            set
            {
                // DateTime equality compares ticks only, so a value that differs from the stored
                // one just in its Kind is treated as unchanged and not stored.
                if (this._LastModified != value)
                {
                    SendPropertyChanging();
                    this._LastModified = value;
                    SendPropertyChanged("LastModified");
                }
            }
        }
        public Boolean IsProjectDefault
        {
            get
            {
                return _IsProjectDefault;
            }
            set
            {
                // The getter returns the flag as stored; MarkDeleted clears it when a load is
                // deleted during a sync.
                if (this._IsProjectDefault != value)
                {
                    SendPropertyChanging();
                    this._IsProjectDefault = value;
                    SendPropertyChanged("IsProjectDefault");
                }
            }
        }
        public String DrawingNumber
        {
            get
            {
                return _DrawingNumber;
            }
            set
            {
                if (this._DrawingNumber != value)
                {
                    SendPropertyChanging();
                    this._DrawingNumber = value;
                    SendPropertyChanged("DrawingNumber");
                }
            }
        }
        public String DrawingRevision
        {
            get
            {
                return _DrawingRevision;
            }
            set
            {
                if (this._DrawingRevision != value)
                {
                    SendPropertyChanging();
                    this._DrawingRevision = value;
                    SendPropertyChanged("DrawingRevision");
                }
            }
        }
        public Int32? DrawingSheet
        {
            get
            {
                return _DrawingSheet;
            }
            set
            {
                if (this._DrawingSheet != value)
                {
                    SendPropertyChanging();
                    this._DrawingSheet = value;
                    SendPropertyChanged("DrawingSheet");
                }
            }
        }
        public Int32? DrawingSheets
        {
            get
            {
                return _DrawingSheets;
            }
            set
            {
                if (this._DrawingSheets != value)
                {
                    SendPropertyChanging();
                    this._DrawingSheets = value;
                    SendPropertyChanged("DrawingSheets");
                }
            }
        }
        public String Module
        {
            get
            {
                return _Module;
            }
            set
            {
                if (this._Module != value)
                {
                    SendPropertyChanging();
                    this._Module = value;
                    SendPropertyChanged("Module");
                }
            }
        }
        public String WorkPackage
        {
            get
            {
                return _WorkPackage;
            }
            set
            {
                if (this._WorkPackage != value)
                {
                    SendPropertyChanging();
                    this._WorkPackage = value;
                    SendPropertyChanged("WorkPackage");
                }
            }
        }
        public String Area
        {
            get
            {
                return _Area;
            }
            set
            {
                if (this._Area != value)
                {
                    SendPropertyChanging();
                    this._Area = value;
                    SendPropertyChanged("Area");
                }
            }
        }
        public Int32? CircuitBreakerSize
        {
            get
            {
                return _CircuitBreakerSize;
            }
            set
            {
                if (this._CircuitBreakerSize != value)
                {
                    SendPropertyChanging();
                    this._CircuitBreakerSize = value;
                    SendPropertyChanged("CircuitBreakerSize");
                }
            }
        }

        /// <summary>
        /// Project ID copied from the model. Setting ProjectID writes only this field, so while a
        /// Project object is linked the change is not visible through the getter.
        /// </summary>
        private Guid _projectID;
        /// <summary>
        /// The linked Project's ID wins over the one copied from the model.
        /// </summary>
        public Guid ProjectID { get { return _Project?.ProjectID ?? _projectID; } set { _projectID = value; } }

        /// <summary>
        /// Sets the field directly with no change events, for wiring up relations after loading.
        /// </summary>
        internal void SetProject(Project project)
        {
            // Unlike the Project setter, this neither adds the load to
            // project.ExternalLoadCircuits nor removes it from another project's list, so whoever
            // calls it has to keep that list in step.
            _Project = project;
        }

        public Project Project
        {
            get
            {
                return _Project;
            }
            set
            {
                Project previousValue = this._Project;
                // Casting to object forces a reference comparison, so setting the same project
                // again does nothing, and the load is never added twice to one list through this
                // setter.
                if ((object)previousValue != (object)value)
                {
                    SendPropertyChanging();
                    // The load moves between the projects' lists so both sides stay consistent.
                    if (previousValue != null)
                    {
                        // The load leaves the old project's list first, so it is never in two
                        // projects' lists after a move.
                        previousValue.ExternalLoadCircuits.Remove(this);
                    }
                    this._Project = value;
                    if (value != null)
                    {
                        // The new project's list gains the load after the field is updated, so
                        // code reacting to the list already sees the load pointing at its new
                        // project.
                        value.ExternalLoadCircuits.Add(this);
                    }
                    SendPropertyChanged("Project");
                }
            }
        }

        /// <summary>
        /// Class ID from the model; for example with 7 stored and no class attached,
        /// ElectricalStandardsClassID returns 7, and once a class with ID 9 is attached it returns
        /// 9 while this field still holds 7.
        /// </summary>
        private Int32? _electricalStandardsClassID;
        /// <summary>
        /// The linked ElectricalStandardsClass's ID wins over the one copied from the model.
        /// </summary>
        public Int32? ElectricalStandardsClassID { get { return _ElectricalStandardsClass?.ElectricalStandardsClassID ?? _electricalStandardsClassID; } set { _electricalStandardsClassID = value; } }

        /// <summary>
        /// Sets the field directly with no change events, for wiring up relations after loading.
        /// </summary>
        internal void SetElectricalStandardsClass(ElectricalStandardsClass electricalStandardsClass)
        {
            // Only the field is set; the class's own collections are left untouched.
            _ElectricalStandardsClass = electricalStandardsClass;
        }

        public ElectricalStandardsClass ElectricalStandardsClass
        {
            get
            {
                return _ElectricalStandardsClass;
            }
            set
            {
                ElectricalStandardsClass previousValue = this._ElectricalStandardsClass;
                // The comparison is by reference, and no collection on either the old or the new
                // class is updated when the link changes.
                if ((object)previousValue != (object)value)
                {
                    SendPropertyChanging();
                    this._ElectricalStandardsClass = value;
                    SendPropertyChanged("ElectricalStandardsClass");
                }
            }
        }

        private Int32? _electricalStandardsDivisionOrZoneID;
        /// <summary>
        /// The linked ElectricalStandardsDivisionOrZone's ID wins over the one copied from the model.
        /// </summary>
        public Int32? ElectricalStandardsDivisionOrZoneID { get { return _ElectricalStandardsDivisionOrZone?.ElectricalStandardsDivisionOrZoneID ?? _electricalStandardsDivisionOrZoneID; } set { _electricalStandardsDivisionOrZoneID = value; } }

        /// <summary>
        /// Sets the field directly with no change events, for wiring up relations after loading.
        /// </summary>
        internal void SetElectricalStandardsDivisionOrZone(ElectricalStandardsDivisionOrZone electricalStandardsDivisionOrZone)
        {
            // Only the field is set, with no events and no change to the zone object.
            _ElectricalStandardsDivisionOrZone = electricalStandardsDivisionOrZone;
        }

        public ElectricalStandardsDivisionOrZone ElectricalStandardsDivisionOrZone
        {
            get
            {
                return _ElectricalStandardsDivisionOrZone;
            }
            set
            {
                ElectricalStandardsDivisionOrZone previousValue = this._ElectricalStandardsDivisionOrZone;
                // Reference comparison, so an equal but separate division or zone object still
                // counts as a change.
                if ((object)previousValue != (object)value)
                {
                    SendPropertyChanging();
                    this._ElectricalStandardsDivisionOrZone = value;
                    SendPropertyChanged("ElectricalStandardsDivisionOrZone");
                }
            }
        }

        private Int32? _electricalStandardsGroupID;
        /// <summary>
        /// The linked ElectricalStandardsGroup's ID wins over the one copied from the model.
        /// </summary>
        public Int32? ElectricalStandardsGroupID { get { return _ElectricalStandardsGroup?.ElectricalStandardsGroupID ?? _electricalStandardsGroupID; } set { _electricalStandardsGroupID = value; } }

        /// <summary>
        /// Sets the field directly with no change events, for wiring up relations after loading.
        /// </summary>
        internal void SetElectricalStandardsGroup(ElectricalStandardsGroup electricalStandardsGroup)
        {
            // Only the field is set, with no events and no change to the group object.
            _ElectricalStandardsGroup = electricalStandardsGroup;
        }

        public ElectricalStandardsGroup ElectricalStandardsGroup
        {
            get
            {
                return _ElectricalStandardsGroup;
            }
            set
            {
                ElectricalStandardsGroup previousValue = this._ElectricalStandardsGroup;
                // Reference comparison; switching to another group instance raises the
                // notifications even if its ID is the same.
                if ((object)previousValue != (object)value)
                {
                    SendPropertyChanging();
                    this._ElectricalStandardsGroup = value;
                    SendPropertyChanged("ElectricalStandardsGroup");
                }
            }
        }

        private Int32? _tClassID;
        /// <summary>
        /// The linked TClass's ID wins over the one copied from the model.
        /// </summary>
        public Int32? TClassID { get { return _TClass?.TClassID ?? _tClassID; } set { _tClassID = value; } }

        /// <summary>
        /// Sets the field directly with no change events, for wiring up relations after loading.
        /// </summary>
        internal void SetTClass(TClass tClass)
        {
            // Sets the field only, so OnTClassChanged does not run when a T-class is attached this
            // way.
            _TClass = tClass;
        }

        public TClass TClass
        {
            get
            {
                return _TClass;
            }
            set
            {
                TClass previousValue = this._TClass;
                // Reference comparison; only a real change reaches OnTClassChanged.
                if ((object)previousValue != (object)value)
                {
                    SendPropertyChanging();
                    this._TClass = value;
                    SendPropertyChanged("TClass");
                    // Runs after the changed notification, so listeners have already seen the new
                    // T-class when the regulated-entity follow-up runs.
                    OnTClassChanged();
                }
            }
        }

        /// <summary>
        /// Filled when the reference data is loaded; replacing the list raises no change events.
        /// </summary>
        public List<BillOfMaterialsExternalLoadEntry> BillOfMaterialsExternalLoadEntries
        {
            get
            {
                // The same list instance is handed out, so callers that add or remove entries
                // change this load's BoM directly and no event is raised for it.
                return this._BillOfMaterialsExternalLoadEntries;
            }
            set
            {
                this._BillOfMaterialsExternalLoadEntries = value;
            }
        }

        /// <summary>
        /// Satisfies IKeyEntity by returning the ExternalLoadCircuitID.
        /// </summary>
        public Guid ID
        {
            get { return ExternalLoadCircuitID; }
        }

        #region Owner, breaker and BoM entries

        /// <summary>
        /// The owner and breaker form one-to-one children. The Set methods below fill them during
        /// loading without change notifications.
        /// </summary>
        private ExternalLoadCircuitOwner _ExternalLoadCircuitOwner;
        private ExternalLoadCircuitBreaker _ExternalLoadCircuitBreaker;

        /// <summary>
        /// Besides setting the field, this subscribes to the owner's PropertyChanged, so owner
        /// changes are re-raised from the start even when it is attached by the loader.
        /// </summary>
        internal void SetExternalLoadCircuitOwner(ExternalLoadCircuitOwner externalLoadCircuitOwner)
        {
            _ExternalLoadCircuitOwner = externalLoadCircuitOwner;
            OnExternalLoadCircuitOwnerChanged();
        }

        internal void SetExternalLoadCircuitBreaker(ExternalLoadCircuitBreaker externalLoadCircuitBreaker)
        {
            // Only the field is set; the breaker's ExternalLoadCircuit back reference is not
            // touched here.
            _ExternalLoadCircuitBreaker = externalLoadCircuitBreaker;
        }

        /// <summary>
        /// The owner points back at this load, and its changes are re-raised here.
        /// </summary>
        [Child]
        public ExternalLoadCircuitOwner ExternalLoadCircuitOwner
        {
            get { return _ExternalLoadCircuitOwner; }
            set
            {
                // Reference comparison, so reassigning the same owner neither links it again nor
                // resubscribes.
                if ((object)_ExternalLoadCircuitOwner != (object)value)
                {
                    SendPropertyChanging();
                    _ExternalLoadCircuitOwner = value;
                    if (value != null)
                    {
                        // The back reference is set before subscribing and before the changed
                        // notification, so the owner already points at this load when listeners
                        // react.
                        value.ExternalLoadCircuit = this;
                    }
                    // A null owner skips the subscription, and the changed notification still
                    // fires.
                    OnExternalLoadCircuitOwnerChanged();
                    SendPropertyChanged("ExternalLoadCircuitOwner");
                }
            }
        }

        /// <summary>
        /// Keeps the one-to-one link in step: the old breaker's back reference is cleared and the
        /// new breaker is pointed at this load.
        /// </summary>
        [Child]
        public ExternalLoadCircuitBreaker ExternalLoadCircuitBreaker
        {
            get { return _ExternalLoadCircuitBreaker; }
            set
            {
                ExternalLoadCircuitBreaker previousValue = _ExternalLoadCircuitBreaker;
                // Assigning the breaker already linked does nothing.
                if (previousValue != value)
                {
                    SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The field is cleared before the old breaker's back reference, so while
                        // that breaker is being unlinked this load no longer points at it.
                        _ExternalLoadCircuitBreaker = null;
                        previousValue.ExternalLoadCircuit = null;
                    }
                    _ExternalLoadCircuitBreaker = value;
                    if (value != null)
                    {
                        // The new breaker is pointed back at this load before the changed
                        // notification goes out.
                        value.ExternalLoadCircuit = this;
                    }
                    SendPropertyChanged("ExternalLoadCircuitBreaker");
                }
            }
        }

        /// <summary>
        /// The owner, the breaker and the BoM entries hang below the load.
        /// </summary>
        protected override IEnumerable<IDataObjectsPropertyEvents> GetFlattenedListOfChildDomainObjects()
        {
            // The owner and breaker go in as they are, so the list holds null entries when either
            // is missing.
            var list = new List<IDataObjectsPropertyEvents> { ExternalLoadCircuitOwner, ExternalLoadCircuitBreaker };
            // AddRange throws ArgumentNullException if the BoM list was replaced with null.
            list.AddRange(BillOfMaterialsExternalLoadEntries);
            return list;
        }

        /// <summary>
        /// Any property change on the owner is re-raised as an ExternalLoadCircuitOwner change on
        /// this load.
        /// </summary>
        private void ExternalLoadCircuitOwner_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The enum name spells "ExternalLoadCircuitOwner", the same string the owner setter
            // raises, so listeners cannot tell a swap of owner from an edit inside it.
            SendPropertyChanged(CustomPropertyMembers.ExternalLoadCircuitOwner.ToString());
        }

        private void OnExternalLoadCircuitOwnerChanged()
        {
            if (ExternalLoadCircuitOwner != null)
            {
                // Removing before adding keeps exactly one subscription even when this runs
                // repeatedly for the same owner.
                ExternalLoadCircuitOwner.PropertyChanged -= ExternalLoadCircuitOwner_PropertyChanged;
                ExternalLoadCircuitOwner.PropertyChanged += ExternalLoadCircuitOwner_PropertyChanged;
            }
        }

        #endregion

        #region Entity properties

        /// <summary>
        /// Only a duplicate name counts as an unresolved conflict.
        /// </summary>
        public bool HasUnresolvedConflicts
        {
            // True exactly when IsExternalLoadNameUnique is false; ClearConflict relies on this.
            get { return !IsExternalLoadNameUnique; }
        }

        /// <summary>
        /// Needs Project to be set. With no other active non-conflict loads the check is vacuously
        /// true; two loads with null names count as duplicates, since null equals null.
        /// </summary>
        public bool IsExternalLoadNameUnique
        {
            get
            {
                // Conflict loads and this load itself are left out; the names compare exactly.
                return Project.ActiveExternalLoads(false)
                    .Where(c => !c.IsConflictEntity && c.ExternalLoadCircuitID != ExternalLoadCircuitID)
                    .All(c => c.Name != Name);
            }
        }

        /// <summary>
        /// Reads through to the owner, giving null when no owner is attached.
        /// </summary>
        public User CircuitOwnerUser
        {
            get { return ExternalLoadCircuitOwner?.User; }
            set
            {
                // Without an owner the assignment is silently ignored.
                if (ExternalLoadCircuitOwner != null)
                {
                    ExternalLoadCircuitOwner.User = value;
                }
            }
        }

        public bool IsConflictEntity
        {
            // A load with no owner is never reported as a conflict.
            get { return ExternalLoadCircuitOwner?.IsConflict ?? false; }
            // The setter needs an owner; with none the access throws NullReferenceException.
            set { ExternalLoadCircuitOwner.IsConflict = value; }
        }

        #endregion

        #region Entity methods

        /// <summary>
        /// A sync delete keeps the load and only marks it (the owner's ClientRevision is cleared and
        /// the project-default flag dropped); otherwise the load leaves its project.
        /// </summary>
        public void Delete(bool bSyncDelete)
        {
            // Sync deletes keep the load in the project so the deletion can be carried further;
            // other deletes remove it at once.
            if (bSyncDelete)
            {
                MarkDeleted();
            }
            else
            {
                FinalDelete();
            }
        }

        private void MarkDeleted()
        {
            // Needs an owner, since Owner is read without a null check.
            Owner.ClientRevision = null;
            IsProjectDefault = false;
        }

        private void FinalDelete()
        {
            // Listeners are detached first, so nothing reacts to the load while it is removed.
            PropertyChangedReset();
            // False keeps events enabled; only the updating flag is raised while the load is taken
            // out of the list.
            BeginUpdate(false);
            // The load is removed from the list directly, not through the Project setter, so
            // _Project still holds the project afterwards.
            Project.ExternalLoadCircuits.Remove(this);
            EndUpdate();
        }

        /// <summary>
        /// The conflict flag is cleared only once the name is unique again.
        /// </summary>
        public void ClearConflict()
        {
            // Example: a conflict load renamed to a name no other active load uses loses its flag;
            // one still sharing a name keeps it.
            if (IsConflictEntity && !HasUnresolvedConflicts)
            {
                IsConflictEntity = false;
            }
        }

        #endregion

        #region IBoMOwner

        public IEnumerable<IBoMEntry> OwnedBoMs
        {
            get { return BillOfMaterialsExternalLoadEntries; }
            // Assignments are ignored; the BoM list can only be changed through its own property
            // or the Add and Remove methods.
            set { }
        }

        public IEnumerable<IBoMOwner> ValidOwners
        {
            // A load is the only valid owner of its own BoM entries.
            get { return new List<IBoMOwner> { this }; }
        }

        public bool IsOwnedByUser(User user)
        {
            // Needs both an owner and its user, and compares the security identifiers as ordinal
            // strings.
            return ExternalLoadCircuitOwner.User.WindowsUserSecurityIdentifier == user.WindowsUserSecurityIdentifier;
        }

        /// <summary>
        /// The new entry gets a fresh key and joins this load through its ExternalLoadCircuit.
        /// </summary>
        public IBoMEntry AddNewBoM()
        {
            // Guid.NewGuid gives the entry a fresh random key, so it cannot collide with the keys
            // of entries already loaded.
            return new BillOfMaterialsExternalLoadEntry
            {
                BillOfMaterialsExternalLoadEntryID = Guid.NewGuid(),
                ExternalLoadCircuit = this
            };
        }

        public void RemoveBoM(IBoMEntry boMEntry)
        {
            // The entry must be a BillOfMaterialsExternalLoadEntry; any other type makes the cast
            // yield null and the next line throws.
            var entry = boMEntry as BillOfMaterialsExternalLoadEntry;
            // An entry that is not linked to any load is left alone.
            if (entry.ExternalLoadCircuit != null)
            {
                // The entry is removed from the list of the load it points at, which need not be
                // this one, and its own back reference is left as it is.
                entry.ExternalLoadCircuit.BillOfMaterialsExternalLoadEntries.Remove(entry);
            }
        }

        /// <summary>
        /// Nothing is held back for an edit, so there is nothing to roll back.
        /// </summary>
        public void CancelEditBoM(IBoMEntry boMEntry)
        {
        }

        /// <summary>
        /// Reported under the custom LoadBoMEntries name, since the entries are not a column.
        /// </summary>
        public void OwnedBoMChanging()
        {
            // Despite the name, this raises a changed notification, not a changing one.
            SendPropertyChanged(CustomPropertyMembers.LoadBoMEntries);
        }

        #endregion

        #region IElectricalCircuitEntity, IOwnedEntity

        public IElectricalCircuitBreakerEntity CircuitBreaker
        {
            // Exposes the breaker through the interface type; null when none is attached.
            get { return ExternalLoadCircuitBreaker; }
        }

        public IElectricalCircuitBreakerEntity NewCircuitBreaker()
        {
            // The new breaker points at this load, but this load's ExternalLoadCircuitBreaker is
            // not set here, so the caller must assign it to complete the link.
            return new ExternalLoadCircuitBreaker() { ExternalLoadCircuit = this };
        }

        public IOwner Owner
        {
            // Same object as ExternalLoadCircuitOwner, seen through the IOwner interface;
            // MarkDeleted reads it.
            get { return ExternalLoadCircuitOwner; }
        }

        public Guid Key
        {
            // The key is the ExternalLoadCircuitID, the same value ID returns.
            get { return ExternalLoadCircuitID; }
        }

        public IOwner NewOwner()
        {
            // The owner starts with default values.
            var owner = new ExternalLoadCircuitOwner();
            // Going through the property links the owner back to this load and subscribes to its
            // changes before it is returned.
            ExternalLoadCircuitOwner = owner;
            return owner;
        }

        #endregion

        #region IRegulatedEntity

        public bool CanSetAutoignitionTemperature
        {
            // The rule itself lives in the shared extension class and is evaluated against this
            // load each time it is read.
            get { return IRegulatedEntityExtensions.CanSetAutoignitionTemperature(this); }
        }

        public bool IsHazardous
        {
            // Recomputed on every read from this load's current values by the extension class.
            get { return IRegulatedEntityExtensions.IsHazardous(this); }
        }

        private void OnTClassChanged()
        {
            // Passes this load to the shared handler so every regulated entity reacts to a T-class
            // change the same way.
            IRegulatedEntityExtensions.OnTClassChanged(this);
        }

        #endregion

        #region ICoreEntity, IValidatableEntity

        /// <summary>
        /// Unit comes from the project, so Project must be set.
        /// </summary>
        public Unit Unit
        {
            // Read on every access, so it follows the project's current unit and throws when no
            // project is linked.
            get { return Project.Unit; }
        }

        /// <summary>
        /// A single flag, not a counter: a second BeginUpdate followed by one EndUpdate already
        /// clears it.
        /// </summary>
        private bool m_bUpdating;

        public bool IsUpdating
        {
            get { return m_bUpdating; }
        }

        /// <summary>
        /// Passing true also stops property events until EndUpdate.
        /// </summary>
        public void BeginUpdate(bool bDisablePropertyChangeEvents)
        {
            // The flag is set whether or not events are turned off.
            m_bUpdating = true;
            if (bDisablePropertyChangeEvents)
            {
                // Events are only ever turned off here, never on; EndUpdate undoes it.
                PropertyChangeEventsEnabled = false;
            }
        }

        /// <summary>
        /// Always leaves events enabled; calls do not nest.
        /// </summary>
        public void EndUpdate()
        {
            // The flag is cleared first, before events come back on.
            m_bUpdating = false;
            if (!PropertyChangeEventsEnabled)
            {
                // Events are turned on even if they were already off before BeginUpdate, so an
                // outer caller's earlier switch-off is undone too.
                PropertyChangeEventsEnabled = true;
            }
        }

        public void Reset()
        {
            // Reset only ends an update; it does not restore any values.
            EndUpdate();
        }

        #endregion

        /// <summary>
        /// Names used in change events for values that have no column of their own.
        /// </summary>
        public enum CustomPropertyMembers
        {
            /// <summary>
            /// These names are passed to SendPropertyChanged directly or through ToString, so their
            /// spelling is what listeners see.
            /// </summary>
            ExternalLoadCircuitOwner,
            ExternalLoadCircuitOwnerUser,
            LoadBoMEntries,
            ExternalLoadOwner,
            /// <summary>
            /// The two factor names start lower case, and listeners match them with that spelling.
            /// </summary>
            lowTemperatureFactor,
            highTemperatureFactor
        }

        #region Common Methods
        public enum PropertyMembers
        {
            /// <summary>
            /// The names from ExternalLoadCircuitID through ExternalLoadCircuitBreaker match, one
            /// for one, the strings the setters in this file pass to SendPropertyChanged.
            /// </summary>
            ExternalLoadCircuitID,
            PipeIDNumber,
            ProjectHeaterNumber,
            PowerBoxTag,
            RTDTag,
            TeeSpliceTag,
            InlineSpliceTag,
            CustomerReferenceDrawing,
            GalviniaISODrawing,
            PIDNumber,
            InsulationType,
            ProductDescription,
            MaintenanceTemp,
            MinAmbientTemp,
            DesignExposureTemp,
            InsulationThickness,
            TotalHeaterLength,
            OperatingAmps,
            MaxAmps,
            OperatingWatts,
            MaxWatts,
            Volts,
            AutoignitionTemp,
            OverVoltage,
            MaxAmbientTemp,
            HiLimitSetPoint,
            Name,
            EntityOrder,
            LastModified,
            IsProjectDefault,
            DrawingNumber,
            DrawingRevision,
            DrawingSheet,
            DrawingSheets,
            Module,
            WorkPackage,
            Area,
            CircuitBreakerSize,
            Project,
            ElectricalStandardsClass,
            ElectricalStandardsDivisionOrZone,
            ElectricalStandardsGroup,
            TClass,
            ExternalLoadCircuitOwner,
            ExternalLoadCircuitBreaker,
            /// <summary>
            /// From here on, the names are not raised by any setter in this file.
            /// </summary>
            CableDescription,
            TagName,
            CircuitNumber,
            CircuitName,
            IsBoilerFirebox,
            Watts,
            PIDControl,
            InstrumentationDevice,
            OnDelay,
            OffDelay,
            IsTcProtected,
            CableMaterial,
            CableSize,
            NumberOfHeaters,
            ConduitTubeSize,
            ExitTemperature,
            ExitMaxTemp,
            ExitMinTemp,
            UserText1,
            UserText2,
            UserText3,
            LoadID,
            CircuitID,
            Type,
            GroupNumber,
            LoadProtectionType,
            BreakerSize,
            VoltageType,
            TemperatureControlType,
            BreakerPoles,
            LoadCategory,
        }
        #endregion
    }
}
