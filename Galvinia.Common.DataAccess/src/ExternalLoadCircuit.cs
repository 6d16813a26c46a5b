/*
 * Maps one external load circuit row to LINQ to SQL, with one property per column and association
 * properties that keep both ends of each link in step. Each column setter compares old and new
 * values, raises PropertyChanging, stores the value and raises PropertyChanged; both events are
 * gated by PropertyChangeEventsEnabled, which ReadXml and BeginUpdate can switch off. The owner,
 * circuit breaker and bill-of-materials entries hang off this circuit by its key, while the
 * project, T-class and three electrical-standards parents have their keys copied into this row
 * when assigned. ReadXml and WriteXml list the same members in the same order, followed by the
 * entry set. Delete either marks the circuit for a later sync or schedules it and its entries for
 * removal on submit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Galvinia.Common.Base.Serialization;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.DataAccess.Interfaces;
using Galvinia.Common.DataAccess.Serialization;

namespace Galvinia.Common.DataAccess
{
    /// <summary>
    /// Bound to the ExternalLoadCircuit table. ID and Key both return ExternalLoadCircuitID, so the
    /// generic key interfaces and the circuit interface see the same identity.
    /// </summary>
    [Table(Name = "ExternalLoadCircuit")]
    public class ExternalLoadCircuit : IKeyEntity<Guid>, IKeyEntity, IXmlSerializable, IBoMOwner, IElectricalCircuitEntity, IExternalLoadCircuitEntity, IOwnedEntity, IRegulatedEntity, ICompuTraceEntity, IReportEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICoreEntity, IValidatableEntity
    {
        #region Database Table Enums

        /// <summary>
        /// Names for every column and relationship of the row. The serializer calls pass the column
        /// names to tag each value they read or write.
        /// </summary>
        public enum PropertyMembers
        {
            ExternalLoadCircuitID,
            ProjectID,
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
            TClassID,
            Name,
            EntityOrder,
            LastModified,
            IsProjectDefault,
            ElectricalStandardsClassID,
            ElectricalStandardsDivisionOrZoneID,
            ElectricalStandardsGroupID,
            DrawingNumber,
            DrawingRevision,
            DrawingSheet,
            DrawingSheets,
            Module,
            WorkPackage,
            Area,
            CircuitBreakerSize,
            /// <summary>
            /// From here down the names are relationships, not columns; ReadXml and WriteXml pass
            /// only the column names above.
            /// </summary>
            ExternalLoadCircuitBreaker,
            ExternalLoadCircuitOwner,
            ElectricalStandardsClass,
            ElectricalStandardsDivisionOrZone,
            ElectricalStandardsGroup,
            Project,
            TClass
        }

        #endregion

        #region Database Table Private Member Variables

        /// <summary>
        /// Primary key; ReadXml sets it through the public property from the id that
        /// BaseXmlSerializable.ReadXml returns.
        /// </summary>
        private Guid _ExternalLoadCircuitID;

        /// <summary>
        /// Foreign key to the project. The Project association setter writes this field directly,
        /// so that path raises no "ProjectID" event.
        /// </summary>
        private Guid _ProjectID;

        /// <summary>
        /// The string columns below are compared with the string != operator, so a change from null
        /// to an empty string counts as a change and raises events.
        /// </summary>
        private string _PipeIDNumber;

        private string _ProjectHeaterNumber;

        private string _PowerBoxTag;

        private string _RTDTag;

        private string _TeeSpliceTag;

        private string _InlineSpliceTag;

        private string _CustomerReferenceDrawing;

        private string _GalviniaISODrawing;

        private string _PIDNumber;

        private string _InsulationType;

        private string _ProductDescription;

        /// <summary>
        /// Nullable temperatures: null stands for a value that was never entered, and the setters
        /// treat null and 0 as different values.
        /// </summary>
        private int? _MaintenanceTemp;

        private int? _MinAmbientTemp;

        private int? _DesignExposureTemp;

        /// <summary>
        /// Nullable measurements stored as Float; null and 0.0 are treated as different values.
        /// </summary>
        private double? _InsulationThickness;

        private double? _TotalHeaterLength;

        private double? _OperatingAmps;

        private double? _MaxAmps;

        private double? _OperatingWatts;

        private double? _MaxWatts;

        private double? _Volts;

        private int? _AutoignitionTemp;

        private double? _OverVoltage;

        private int? _MaxAmbientTemp;

        private int? _HiLimitSetPoint;

        /// <summary>
        /// Foreign key to TClass. Changing it through the TClassID property or the TClass
        /// association also runs OnTClassChanged while events are enabled.
        /// </summary>
        private int? _TClassID;

        private string _Name;

        /// <summary>
        /// Non-nullable ordering value; it starts at 0 until assigned or read from XML.
        /// </summary>
        private int _EntityOrder;

        /// <summary>
        /// Nothing in this class stamps this value; it changes only through the setter, so callers
        /// or ReadXml must supply it.
        /// </summary>
        private DateTime _LastModified;

        /// <summary>
        /// MarkDeleted clears this flag as part of a sync delete.
        /// </summary>
        private bool _IsProjectDefault;

        /// <summary>
        /// The three electrical-standards keys below are each guarded the same way: their setters
        /// throw once the matching reference has been loaded or assigned.
        /// </summary>
        private int? _ElectricalStandardsClassID;

        private int? _ElectricalStandardsDivisionOrZoneID;

        private int? _ElectricalStandardsGroupID;

        private string _DrawingNumber;

        private string _DrawingRevision;

        private int? _DrawingSheet;

        private int? _DrawingSheets;

        private string _Module;

        private string _WorkPackage;

        private string _Area;

        private int? _CircuitBreakerSize;

        /// <summary>
        /// Child bill-of-materials entries; the attach and detach callbacks given to this set in
        /// the constructor keep each entry's back reference pointing at this circuit.
        /// </summary>
        private EntitySet<BillOfMaterialsExternalLoadEntry> _BillOfMaterialsExternalLoadEntries_ExternalLoadCircuitID;

        /// <summary>
        /// One-to-one child references whose foreign key lives on the other row (IsForeignKey is
        /// false in their associations).
        /// </summary>
        private EntityRef<ExternalLoadCircuitBreaker> _ExternalLoadCircuitBreaker;

        private EntityRef<ExternalLoadCircuitOwner> _ExternalLoadCircuitOwner;

        /// <summary>
        /// Parent references whose keys are copied into the matching ID fields of this row when
        /// assigned.
        /// </summary>
        private EntityRef<ElectricalStandardsClass> _ElectricalStandardsClass;

        private EntityRef<ElectricalStandardsDivisionOrZone> _ElectricalStandardsDivisionOrZone;

        private EntityRef<ElectricalStandardsGroup> _ElectricalStandardsGroup;

        private EntityRef<Project> _Project;

        private EntityRef<TClass> _TClass;

        #endregion

        #region Constructor

        /// <summary>
        /// Prepares a detached circuit with events enabled, an empty entry set and unassigned
        /// references.
        /// </summary>
        public ExternalLoadCircuit()
        {
            // Enabled from the start, so setters used right after construction notify listeners;
            // ReadXml and BeginUpdate(true) are the places that turn this off.
            PropertyChangeEventsEnabled = true;

            // The callbacks run whenever an entry is added to or removed from the set, including
            // through Assign in ReadXml.
            _BillOfMaterialsExternalLoadEntries_ExternalLoadCircuitID = new EntitySet<BillOfMaterialsExternalLoadEntry>(attach_BillOfMaterialsExternalLoadEntries_ExternalLoadCircuitID, detach_BillOfMaterialsExternalLoadEntries_ExternalLoadCircuitID);
            // A default EntityRef has HasLoadedOrAssignedValue false, which lets the first
            // assignment to each association run even when it assigns null, and lets the key
            // setters change freely until a reference is set.
            _ExternalLoadCircuitBreaker = default(EntityRef<ExternalLoadCircuitBreaker>);
            _ExternalLoadCircuitOwner = default(EntityRef<ExternalLoadCircuitOwner>);
            _ElectricalStandardsClass = default(EntityRef<ElectricalStandardsClass>);
            _ElectricalStandardsDivisionOrZone = default(EntityRef<ElectricalStandardsDivisionOrZone>);
            _ElectricalStandardsGroup = default(EntityRef<ElectricalStandardsGroup>);
            _Project = default(EntityRef<Project>);
            _TClass = default(EntityRef<TClass>);
        }

        #endregion

        #region Create Database Table Columns

        /// <summary>
        /// Primary key column; UpdateCheck.Never leaves it out of the optimistic concurrency
        /// comparison on update.
        /// </summary>
        [Column(Storage = "_ExternalLoadCircuitID",
            DbType = "UniqueIdentifier NOT NULL",
            IsPrimaryKey = true,
            UpdateCheck = UpdateCheck.Never)]
        public Guid ExternalLoadCircuitID
        {
            get { return _ExternalLoadCircuitID; }
            set
            {
                if(_ExternalLoadCircuitID != value)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    // PropertyChanging is raised before the field changes so a listening data
                    // context can record the row's prior state; with events disabled, no such
                    // notice is sent.
                    SendPropertyChanging();
                    _ExternalLoadCircuitID = value;
                    // The name passed matches the property name so bindings keyed by name refresh.
                    SendPropertyChanged("ExternalLoadCircuitID");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        /// <summary>
        /// Required project key. Once the Project reference has been loaded or assigned, the key
        /// must be changed through Project instead.
        /// </summary>
        [Column(
            Storage = "_ProjectID",
            DbType = "UniqueIdentifier NOT NULL",
            CanBeNull = false)]
        public Guid ProjectID
        {
            get { return _ProjectID; }
            set
            {
                if(_ProjectID != value)
                {
                    // Example: after Project has been assigned with key A, setting ProjectID = A
                    // is skipped by the equality test above, while setting ProjectID = B reaches
                    // here and throws ForeignKeyReferenceAlreadyHasValueException.
                    if(_Project.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }

                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _ProjectID = value;
                    SendPropertyChanged("ProjectID");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        /// <summary>
        /// Up to 50 characters in the database column; the setter itself checks neither length nor
        /// content.
        /// </summary>
        [Column(
            Storage = "_PipeIDNumber",
            DbType = "NVarChar(50)")]
        public string PipeIDNumber
        {
            get { return _PipeIDNumber; }
            set
            {
                // Change test for strings: the value is stored and events raised only when it
                // differs from the current one, so assigning the same text twice raises nothing.
                if(_PipeIDNumber != value)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _PipeIDNumber = value;
                    SendPropertyChanged("PipeIDNumber");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        [Column(
            Storage = "_ProjectHeaterNumber",
            DbType = "NVarChar(50)")]
        public string ProjectHeaterNumber
        {
            get { return _ProjectHeaterNumber; }
            set
            {
                if(_ProjectHeaterNumber != value)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _ProjectHeaterNumber = value;
                    SendPropertyChanged("ProjectHeaterNumber");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        [Column(
            Storage = "_PowerBoxTag",
            DbType = "NVarChar(50)")]
        public string PowerBoxTag
        {
            get { return _PowerBoxTag; }
            set
            {
                if(_PowerBoxTag != value)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _PowerBoxTag = value;
                    SendPropertyChanged("PowerBoxTag");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        [Column(
            Storage = "_RTDTag",
            DbType = "NVarChar(50)")]
        public string RTDTag
        {
            get { return _RTDTag; }
            set
            {
                if(_RTDTag != value)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _RTDTag = value;
                    SendPropertyChanged("RTDTag");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        [Column(
            Storage = "_TeeSpliceTag",
            DbType = "NVarChar(50)")]
        public string TeeSpliceTag
        {
            get { return _TeeSpliceTag; }
            set
            {
                if(_TeeSpliceTag != value)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _TeeSpliceTag = value;
                    SendPropertyChanged("TeeSpliceTag");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        [Column(
            Storage = "_InlineSpliceTag",
            DbType = "NVarChar(50)")]
        public string InlineSpliceTag
        {
            get { return _InlineSpliceTag; }
            set
            {
                if(_InlineSpliceTag != value)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _InlineSpliceTag = value;
                    SendPropertyChanged("InlineSpliceTag");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        [Column(
            Storage = "_CustomerReferenceDrawing",
            DbType = "NVarChar(50)")]
        public string CustomerReferenceDrawing
        {
            get { return _CustomerReferenceDrawing; }
            set
            {
                if(_CustomerReferenceDrawing != value)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _CustomerReferenceDrawing = value;
                    SendPropertyChanged("CustomerReferenceDrawing");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        [Column(
            Storage = "_GalviniaISODrawing",
            DbType = "NVarChar(50)")]
        public string GalviniaISODrawing
        {
            get { return _GalviniaISODrawing; }
            set
            {
                if(_GalviniaISODrawing != value)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _GalviniaISODrawing = value;
                    SendPropertyChanged("GalviniaISODrawing");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        [Column(
            Storage = "_PIDNumber",
            DbType = "NVarChar(50)")]
        public string PIDNumber
        {
            get { return _PIDNumber; }
            set
            {
                if(_PIDNumber != value)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _PIDNumber = value;
                    SendPropertyChanged("PIDNumber");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        [Column(
            Storage = "_InsulationType",
            DbType = "NVarChar(50)")]
        public string InsulationType
        {
            get { return _InsulationType; }
            set
            {
                if(_InsulationType != value)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _InsulationType = value;
                    SendPropertyChanged("InsulationType");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        [Column(
            Storage = "_ProductDescription",
            DbType = "NVarChar(50)")]
        public string ProductDescription
        {
            get { return _ProductDescription; }
            set
            {
                if(_ProductDescription != value)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _ProductDescription = value;
                    SendPropertyChanged("ProductDescription");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        /// <summary>
        /// Nullable integer column; the setter below uses the two-part test shared by every
        /// nullable column.
        /// </summary>
        [Column(
            Storage = "_MaintenanceTemp",
            DbType = "Int")]
        public int? MaintenanceTemp
        {
            get { return _MaintenanceTemp; }
            set
            {
                int? maintenanceTemp = _MaintenanceTemp;
                int? newValue = value;
                // A change is detected when the underlying values differ or when exactly one side
                // is null. Example: old null, new 0 gives equal GetValueOrDefault() results of 0
                // but HasValue false against true, so the change is raised; old 20, new 20 fails
                // both tests and nothing happens.
                if(maintenanceTemp.GetValueOrDefault() != newValue.GetValueOrDefault() || maintenanceTemp.HasValue != newValue.HasValue)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _MaintenanceTemp = value;
                    SendPropertyChanged("MaintenanceTemp");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        [Column(
            Storage = "_MinAmbientTemp",
            DbType = "Int")]
        public int? MinAmbientTemp
        {
            get { return _MinAmbientTemp; }
            set
            {
                int? minAmbientTemp = _MinAmbientTemp;
                int? newValue = value;
                if(minAmbientTemp.GetValueOrDefault() != newValue.GetValueOrDefault() || minAmbientTemp.HasValue != newValue.HasValue)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _MinAmbientTemp = value;
                    SendPropertyChanged("MinAmbientTemp");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        [Column(
            Storage = "_DesignExposureTemp",
            DbType = "Int")]
        public int? DesignExposureTemp
        {
            get { return _DesignExposureTemp; }
            set
            {
                int? designExposureTemp = _DesignExposureTemp;
                int? newValue = value;
                if(designExposureTemp.GetValueOrDefault() != newValue.GetValueOrDefault() || designExposureTemp.HasValue != newValue.HasValue)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _DesignExposureTemp = value;
                    SendPropertyChanged("DesignExposureTemp");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        /// <summary>
        /// Nullable Float column; same two-part test as the integer columns.
        /// </summary>
        [Column(
            Storage = "_InsulationThickness",
            DbType = "Float")]
        public double? InsulationThickness
        {
            get { return _InsulationThickness; }
            set
            {
                double? th = _InsulationThickness;
                double? newValue = value;

                // Example: old null, new 0.0 gives equal defaults but different HasValue, so the
                // change is raised; old 1.5, new 1.5 raises nothing.
                if(th.GetValueOrDefault() != newValue.GetValueOrDefault() || th.HasValue != newValue.HasValue)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _InsulationThickness = value;
                    SendPropertyChanged("InsulationThickness");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        [Column(
            Storage = "_TotalHeaterLength",
            DbType = "Float")]
        public double? TotalHeaterLength
        {
            get { return _TotalHeaterLength; }
            set
            {
                double? th = _TotalHeaterLength;
                double? newValue = value;

                if(th.GetValueOrDefault() != newValue.GetValueOrDefault() || th.HasValue != newValue.HasValue)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _TotalHeaterLength = value;
                    SendPropertyChanged("TotalHeaterLength");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        [Column(
            Storage = "_OperatingAmps",
            DbType = "Float")]
        public double? OperatingAmps
        {
            get { return _OperatingAmps; }
            set
            {
                double? operatingAmps = _OperatingAmps;
                double? newValue = value;

                if(operatingAmps.GetValueOrDefault() != newValue.GetValueOrDefault() || operatingAmps.HasValue != newValue.HasValue)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _OperatingAmps = value;
                    SendPropertyChanged("OperatingAmps");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        [Column(
            Storage = "_MaxAmps",
            DbType = "Float")]
        public double? MaxAmps
        {
            get { return _MaxAmps; }
            set
            {
                double? maxAmps = _MaxAmps;
                double? newValue = value;

                if(maxAmps.GetValueOrDefault() != newValue.GetValueOrDefault() || maxAmps.HasValue != newValue.HasValue)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _MaxAmps = value;
                    SendPropertyChanged("MaxAmps");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        [Column(
            Storage = "_OperatingWatts",
            DbType = "Float")]
        public double? OperatingWatts
        {
            get { return _OperatingWatts; }
            set
            {
                double? operatingWatts = _OperatingWatts;
                double? newValue = value;

                if(operatingWatts.GetValueOrDefault() != newValue.GetValueOrDefault() || operatingWatts.HasValue != newValue.HasValue)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _OperatingWatts = value;
                    SendPropertyChanged("OperatingWatts");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        [Column(
            Storage = "_MaxWatts",
            DbType = "Float")]
        public double? MaxWatts
        {
            get { return _MaxWatts; }
            set
            {
                double? maxWatts = _MaxWatts;
                double? newValue = value;

                if(maxWatts.GetValueOrDefault() != newValue.GetValueOrDefault() || maxWatts.HasValue != newValue.HasValue)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _MaxWatts = value;
                    SendPropertyChanged("MaxWatts");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        [Column(
            Storage = "_Volts",
            DbType = "Float")]
        public double? Volts
        {
            get { return _Volts; }
            set
            {
                double? volts = _Volts;
                double? newValue = value;

                if(volts.GetValueOrDefault() != newValue.GetValueOrDefault() || volts.HasValue != newValue.HasValue)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _Volts = value;
                    SendPropertyChanged("Volts");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }


        /// <summary>
        /// Read by the regulated-entity extension methods behind CanSetAutoignitionTemperature and
        /// IsHazardous.
        /// </summary>
        [Column(
            Storage = "_AutoignitionTemp",
            DbType = "Int")]
        public int? AutoignitionTemp
        {
            get { return _AutoignitionTemp; }
            set
            {
                int? autoignitionTemp = _AutoignitionTemp;
                int? newValue = value;
                if(autoignitionTemp.GetValueOrDefault() != newValue.GetValueOrDefault() || autoignitionTemp.HasValue != newValue.HasValue)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _AutoignitionTemp = value;
                    SendPropertyChanged("AutoignitionTemp");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        [Column(
            Storage = "_OverVoltage",
            DbType = "Float")]
        public double? OverVoltage
        {
            get { return _OverVoltage; }
            set
            {
                double? overVoltage = _OverVoltage;
                double? newValue = value;

                if(overVoltage.GetValueOrDefault() != newValue.GetValueOrDefault() || overVoltage.HasValue != newValue.HasValue)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _OverVoltage = value;
                    SendPropertyChanged("OverVoltage");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        [Column(
            Storage = "_MaxAmbientTemp",
            DbType = "Int")]
        public int? MaxAmbientTemp
        {
            get { return _MaxAmbientTemp; }
            set
            {
                int? maxAmbientTemp = _MaxAmbientTemp;
                int? newValue = value;
                if(maxAmbientTemp.GetValueOrDefault() != newValue.GetValueOrDefault() || maxAmbientTemp.HasValue != newValue.HasValue)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _MaxAmbientTemp = value;
                    SendPropertyChanged("MaxAmbientTemp");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        [Column(
            Storage = "_HiLimitSetPoint",
            DbType = "Int")]
        public int? HiLimitSetPoint
        {
            get { return _HiLimitSetPoint; }
            set
            {
                int? hiLimitSetPoint = _HiLimitSetPoint;
                int? newValue = value;
                if(hiLimitSetPoint.GetValueOrDefault() != newValue.GetValueOrDefault() || hiLimitSetPoint.HasValue != newValue.HasValue)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _HiLimitSetPoint = value;
                    SendPropertyChanged("HiLimitSetPoint");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        /// <summary>
        /// Foreign key to TClass; unlike the other key setters, a real change here also runs the
        /// T-class hook.
        /// </summary>
        [Column(
            Storage = "_TClassID",
            DbType = "Int")]
        public int? TClassID
        {
            get { return _TClassID; }
            set
            {
                int? tClassID = _TClassID;
                int? newValue = value;
                if(tClassID.GetValueOrDefault() != newValue.GetValueOrDefault() || tClassID.HasValue != newValue.HasValue)
                {
                    // Same guard as ProjectID: once the TClass reference is loaded or assigned,
                    // change the class through TClass instead.
                    if(_TClass.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }

                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _TClassID = value;
                    SendPropertyChanged("TClassID");
                    // Skipped while events are disabled, so ReadXml sets TClassID without running
                    // the T-class hook.
                    if(PropertyChangeEventsEnabled)
                        OnTClassChanged();
                }
            }
        }

        /// <summary>
        /// Required name; IsExternalLoadNameUnique compares it against the project's other active
        /// loads.
        /// </summary>
        [Column(
            Storage = "_Name",
            DbType = "NVarChar(50) NOT NULL",
            CanBeNull = false)]
        public string Name
        {
            get { return _Name; }
            set
            {
                if(_Name != value)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _Name = value;
                    SendPropertyChanged("Name");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        /// <summary>
        /// Required integer; XML reading restores it with the other required values ahead of the
        /// optional columns.
        /// </summary>
        [Column(
            Storage = "_EntityOrder",
            DbType = "Int NOT NULL",
            CanBeNull = false)]
        public int EntityOrder
        {
            get { return _EntityOrder; }
            set
            {
                if(_EntityOrder != value)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _EntityOrder = value;
                    SendPropertyChanged("EntityOrder");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        /// <summary>
        /// Required date column.
        /// </summary>
        [Column(
            Storage = "_LastModified",
            DbType = "DateTime NOT NULL",
            CanBeNull = false)]
        public DateTime LastModified
        {
            get { return _LastModified; }
            set
            {
                if(_LastModified != value)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _LastModified = value;
                    SendPropertyChanged("LastModified");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        /// <summary>
        /// Required flag; MarkDeleted sets it to false during a sync delete.
        /// </summary>
        [Column(
            Storage = "_IsProjectDefault",
            DbType = "Bit NOT NULL",
            CanBeNull = false)]
        public bool IsProjectDefault
        {
            get { return _IsProjectDefault; }
            set
            {
                if(_IsProjectDefault != value)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _IsProjectDefault = value;
                    SendPropertyChanged("IsProjectDefault");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        /// <summary>
        /// Nullable key to the electrical-standards class; guarded like ProjectID.
        /// </summary>
        [Column(
            Storage = "_ElectricalStandardsClassID",
            DbType = "Int")]
        public int? ElectricalStandardsClassID
        {
            get { return _ElectricalStandardsClassID; }
            set
            {
                int? electricalStandardsClassID = _ElectricalStandardsClassID;
                int? newValue = value;
                if(electricalStandardsClassID.GetValueOrDefault() != newValue.GetValueOrDefault() || electricalStandardsClassID.HasValue != newValue.HasValue)
                {
                    // Throws once the ElectricalStandardsClass reference has been loaded or
                    // assigned; reassigning the reference itself updates this key.
                    if (_ElectricalStandardsClass.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }

                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _ElectricalStandardsClassID = value;
                    SendPropertyChanged("ElectricalStandardsClassID");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        /// <summary>
        /// Nullable key to the division or zone; guarded like ProjectID.
        /// </summary>
        [Column(
            Storage = "_ElectricalStandardsDivisionOrZoneID",
            DbType = "Int")]
        public int? ElectricalStandardsDivisionOrZoneID
        {
            get { return _ElectricalStandardsDivisionOrZoneID; }
            set
            {
                int? electricalStandardsDivOrZoneID = _ElectricalStandardsDivisionOrZoneID;
                int? newValue = value;
                if(electricalStandardsDivOrZoneID.GetValueOrDefault() != newValue.GetValueOrDefault() || electricalStandardsDivOrZoneID.HasValue != newValue.HasValue)
                {
                    if (_ElectricalStandardsDivisionOrZone.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }

                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _ElectricalStandardsDivisionOrZoneID = value;
                    SendPropertyChanged("ElectricalStandardsDivisionOrZoneID");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        /// <summary>
        /// Nullable key to the group; guarded like ProjectID.
        /// </summary>
        [Column(
            Storage = "_ElectricalStandardsGroupID",
            DbType = "Int")]
        public int? ElectricalStandardsGroupID
        {
            get { return _ElectricalStandardsGroupID; }
            set
            {
                int? electricalStandardsGroupID = _ElectricalStandardsGroupID;
                int? newValue = value;
                if(electricalStandardsGroupID.GetValueOrDefault() != newValue.GetValueOrDefault() || electricalStandardsGroupID.HasValue != newValue.HasValue)
                {
                    if (_ElectricalStandardsGroup.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }

                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _ElectricalStandardsGroupID = value;
                    SendPropertyChanged("ElectricalStandardsGroupID");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        [Column(
            Storage = "_DrawingNumber",
            DbType = "NVarChar(50)")]
        public string DrawingNumber
        {
            get { return _DrawingNumber; }
            set
            {
                if(_DrawingNumber != value)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _DrawingNumber = value;
                    SendPropertyChanged("DrawingNumber");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        /// <summary>
        /// Shorter than the other text columns: the database holds at most 10 characters here.
        /// </summary>
        [Column(
            Storage = "_DrawingRevision",
            DbType = "NVarChar(10)")]
        public string DrawingRevision
        {
            get { return _DrawingRevision; }
            set
            {
                if(_DrawingRevision != value)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _DrawingRevision = value;
                    SendPropertyChanged("DrawingRevision");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        /// <summary>
        /// Sheet number and sheet count are separate nullable columns; neither setter checks one
        /// against the other.
        /// </summary>
        [Column(
            Storage = "_DrawingSheet",
            DbType = "Int")]
        public int? DrawingSheet
        {
            get { return _DrawingSheet; }
            set
            {
                int? drawingSheet = _DrawingSheet;
                int? newValue = value;
                if(drawingSheet.GetValueOrDefault() != newValue.GetValueOrDefault() || drawingSheet.HasValue != newValue.HasValue)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _DrawingSheet = value;
                    SendPropertyChanged("DrawingSheet");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        [Column(
            Storage = "_DrawingSheets",
            DbType = "Int")]
        public int? DrawingSheets
        {
            get { return _DrawingSheets; }
            set
            {
                int? drawingSheets = _DrawingSheets;
                int? newValue = value;
                if(drawingSheets.GetValueOrDefault() != newValue.GetValueOrDefault() || drawingSheets.HasValue != newValue.HasValue)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _DrawingSheets = value;
                    SendPropertyChanged("DrawingSheets");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        [Column(
            Storage = "_Module",
            DbType = "NVarChar(50)")]
        public string Module
        {
            get { return _Module; }
            set
            {
                if(_Module != value)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _Module = value;
                    SendPropertyChanged("Module");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        [Column(
            Storage = "_WorkPackage",
            DbType = "NVarChar(50)")]
        public string WorkPackage
        {
            get { return _WorkPackage; }
            set
            {
                if(_WorkPackage != value)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _WorkPackage = value;
                    SendPropertyChanged("WorkPackage");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        [Column(
            Storage = "_Area",
            DbType = "NVarChar(50)")]
        public string Area
        {
            get { return _Area; }
            set
            {
                if(_Area != value)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _Area = value;
                    SendPropertyChanged("Area");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        /// <summary>
        /// Nullable integer column kept on the circuit row, separate from the
        /// ExternalLoadCircuitBreaker association.
        /// </summary>
        [Column(
            Storage = "_CircuitBreakerSize",
            DbType = "Int")]
        public int? CircuitBreakerSize
        {
            get { return _CircuitBreakerSize; }
            set
            {
                int? circuitBreakerSize = _CircuitBreakerSize;
                int? newValue = value;
                if (circuitBreakerSize.GetValueOrDefault() != newValue.GetValueOrDefault() || circuitBreakerSize.HasValue != newValue.HasValue)
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _CircuitBreakerSize = value;
                    SendPropertyChanged("CircuitBreakerSize");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        #endregion

        #region Table Relationships

        /// <summary>
        /// One-to-many link: entries whose ExternalLoadCircuitID equals this circuit's key.
        /// </summary>
        [Association(Name = "ExternalLoadCircuit_BillOfMaterialsExternalLoadEntry", Storage = "_BillOfMaterialsExternalLoadEntries_ExternalLoadCircuitID", ThisKey = "ExternalLoadCircuitID", OtherKey = "ExternalLoadCircuitID")]
        public EntitySet<BillOfMaterialsExternalLoadEntry> BillOfMaterialsExternalLoadEntries_ExternalLoadCircuitID
        {
            get { return _BillOfMaterialsExternalLoadEntries_ExternalLoadCircuitID; }
            // Assign replaces the set's contents, so the attach and detach callbacks run for the
            // entries that come and go.
            set { _BillOfMaterialsExternalLoadEntries_ExternalLoadCircuitID.Assign(value); }
        }

        /// <summary>
        /// Called by the entity set when an entry is added to it.
        /// </summary>
        private void attach_BillOfMaterialsExternalLoadEntries_ExternalLoadCircuitID(BillOfMaterialsExternalLoadEntry entity)
        {
            // Raised on the circuit so a listening context records this row's state before the
            // relationship changes.
            SendPropertyChanging();
            // Points the entry back at this circuit so both sides of the link agree.
            entity.ExternalLoadCircuit = this;
        }

        /// <summary>
        /// Called by the entity set when an entry is removed; it clears the entry's back reference.
        /// </summary>
        private void detach_BillOfMaterialsExternalLoadEntries_ExternalLoadCircuitID(BillOfMaterialsExternalLoadEntry entity)
        {
            SendPropertyChanging();
            entity.ExternalLoadCircuit = null;
        }

        /// <summary>
        /// One-to-one link to the breaker row that carries this circuit's key.
        /// </summary>
        [Association(Name = "ExternalLoadCircuit_ExternalLoadCircuitBreaker", Storage = "_ExternalLoadCircuitBreaker", ThisKey = "ExternalLoadCircuitID", OtherKey = "ExternalLoadCircuitID", IsUnique = true, IsForeignKey = false)]
        public ExternalLoadCircuitBreaker ExternalLoadCircuitBreaker
        {
            get { return _ExternalLoadCircuitBreaker.Entity; }
            set
            {
                ExternalLoadCircuitBreaker externalLoadCircuitBreaker = _ExternalLoadCircuitBreaker.Entity;
                // Runs when the breaker differs or when the reference was never set; a second
                // assignment of the same breaker is skipped.
                if ((externalLoadCircuitBreaker != value || !_ExternalLoadCircuitBreaker.HasLoadedOrAssignedValue))
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    // The old breaker is unlinked before the new one is stored.
                    if (externalLoadCircuitBreaker != null)
                    {
                        // The reference is cleared before the old breaker is told, so if the
                        // breaker's setter calls back here with null, this setter finds null
                        // against null on an assigned reference and does nothing.
                        _ExternalLoadCircuitBreaker.Entity = null;
                        externalLoadCircuitBreaker.ExternalLoadCircuit = null;
                    }
                    _ExternalLoadCircuitBreaker.Entity = value;
                    if (value != null)
                    {
                        // Links the new breaker back to this circuit so both sides agree.
                        value.ExternalLoadCircuit = this;
                    }
                    SendPropertyChanged("ExternalLoadCircuitBreaker");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        /// <summary>
        /// One-to-one link to the owner row; besides linking both sides, the setter moves the
        /// PropertyChanged subscription from the old owner to the new one.
        /// </summary>
        [Association(Name = "ExternalLoadCircuit_ExternalLoadCircuitOwner", Storage = "_ExternalLoadCircuitOwner", ThisKey = "ExternalLoadCircuitID", OtherKey = "ExternalLoadCircuitID", IsUnique = true, IsForeignKey = false)]
        public ExternalLoadCircuitOwner ExternalLoadCircuitOwner
        {
            get { return _ExternalLoadCircuitOwner.Entity; }
            set
            {
                ExternalLoadCircuitOwner externalLoadCircuitOwner = _ExternalLoadCircuitOwner.Entity;
                if ((externalLoadCircuitOwner != value || !_ExternalLoadCircuitOwner.HasLoadedOrAssignedValue))
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    if (externalLoadCircuitOwner != null)
                    {
                        // Unsubscribes first so a replaced owner no longer forwards its changes to
                        // this circuit.
                        externalLoadCircuitOwner.PropertyChanged -= ExternalLoadCircuitOwner_PropertyChanged;
                        _ExternalLoadCircuitOwner.Entity = null;
                        externalLoadCircuitOwner.ExternalLoadCircuit = null;
                    }
                    _ExternalLoadCircuitOwner.Entity = value;
                    if (value != null)
                    {
                        value.ExternalLoadCircuit = this;
                    }
                    SendPropertyChanged("ExternalLoadCircuitOwner");
                    // With events disabled the new owner is linked but not subscribed; OnLoaded or
                    // a later owner change adds the handler.
                    if (PropertyChangeEventsEnabled)
                        OnExternalLoadCircuitOwnerChanged();
                }
            }
        }

        /// <summary>
        /// Many-to-one link to the electrical-standards class; assigning it also rewrites
        /// ElectricalStandardsClassID.
        /// </summary>
        [Association(Name = "ElectricalStandardsClass_ExternalLoadCircuit", Storage = "_ElectricalStandardsClass", ThisKey = "ElectricalStandardsClassID", OtherKey = "ElectricalStandardsClassID", IsForeignKey = true)]
        public ElectricalStandardsClass ElectricalStandardsClass
        {
            get { return _ElectricalStandardsClass.Entity; }
            set
            {
                ElectricalStandardsClass electricalStandardsClass = _ElectricalStandardsClass.Entity;
                // Runs when the class differs or when the reference was never set, so a first
                // assignment of null also records the reference as assigned.
                if ((electricalStandardsClass != value || (!_ElectricalStandardsClass.HasLoadedOrAssignedValue)))
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    if (electricalStandardsClass != null)
                    {
                        _ElectricalStandardsClass.Entity = null;
                        // Removes this circuit from the old parent's collection so the parent no
                        // longer lists it.
                        electricalStandardsClass.ExternalLoadCircuits_ElectricalStandardsClassID.Remove(this);
                    }
                    _ElectricalStandardsClass.Entity = value;
                    if (value != null)
                    {
                        // Adds this circuit to the new parent's collection so both sides agree.
                        value.ExternalLoadCircuits_ElectricalStandardsClassID.Add(this);
                        // Writes the key field directly, which skips the guarded
                        // ElectricalStandardsClassID setter and its change event; only
                        // "ElectricalStandardsClass" is raised below.
                        _ElectricalStandardsClassID = value.ElectricalStandardsClassID;
                    }
                    else
                    {
                        // Clearing the reference also clears the key to null.
                        _ElectricalStandardsClassID = default(int?);
                    }
                    SendPropertyChanged("ElectricalStandardsClass");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        /// <summary>
        /// Many-to-one link to the division or zone; works like ElectricalStandardsClass, copying
        /// the parent's key into this row.
        /// </summary>
        [Association(Name = "ElectricalStandardsDivisionOrZone_ExternalLoadCircuit", Storage = "_ElectricalStandardsDivisionOrZone", ThisKey = "ElectricalStandardsDivisionOrZoneID", OtherKey = "ElectricalStandardsDivisionOrZoneID", IsForeignKey = true)]
        public ElectricalStandardsDivisionOrZone ElectricalStandardsDivisionOrZone
        {
            get { return _ElectricalStandardsDivisionOrZone.Entity; }
            set
            {
                ElectricalStandardsDivisionOrZone electricalStandardsDivisionOrZone = _ElectricalStandardsDivisionOrZone.Entity;
                if ((electricalStandardsDivisionOrZone != value || (!_ElectricalStandardsDivisionOrZone.HasLoadedOrAssignedValue)))
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    if (electricalStandardsDivisionOrZone != null)
                    {
                        _ElectricalStandardsDivisionOrZone.Entity = null;
                        electricalStandardsDivisionOrZone.ExternalLoadCircuits_ElectricalStandardsDivisionOrZoneID.Remove(this);
                    }
                    _ElectricalStandardsDivisionOrZone.Entity = value;
                    if (value != null)
                    {
                        value.ExternalLoadCircuits_ElectricalStandardsDivisionOrZoneID.Add(this);
                        _ElectricalStandardsDivisionOrZoneID = value.ElectricalStandardsDivisionOrZoneID;
                    }
                    else
                    {
                        _ElectricalStandardsDivisionOrZoneID = default(int?);
                    }
                    SendPropertyChanged("ElectricalStandardsDivisionOrZone");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        /// <summary>
        /// Many-to-one link to the group; works like ElectricalStandardsClass, copying the parent's
        /// key into this row.
        /// </summary>
        [Association(Name = "ElectricalStandardsGroup_ExternalLoadCircuit", Storage = "_ElectricalStandardsGroup", ThisKey = "ElectricalStandardsGroupID", OtherKey = "ElectricalStandardsGroupID", IsForeignKey = true)]
        public ElectricalStandardsGroup ElectricalStandardsGroup
        {
            get { return _ElectricalStandardsGroup.Entity; }
            set
            {
                ElectricalStandardsGroup electricalStandardsGroup = _ElectricalStandardsGroup.Entity;
                if ((electricalStandardsGroup != value || (!_ElectricalStandardsGroup.HasLoadedOrAssignedValue)))
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    if (electricalStandardsGroup != null)
                    {
                        _ElectricalStandardsGroup.Entity = null;
                        electricalStandardsGroup.ExternalLoadCircuits_ElectricalStandardsGroupID.Remove(this);
                    }
                    _ElectricalStandardsGroup.Entity = value;
                    if (value != null)
                    {
                        value.ExternalLoadCircuits_ElectricalStandardsGroupID.Add(this);
                        _ElectricalStandardsGroupID = value.ElectricalStandardsGroupID;
                    }
                    else
                    {
                        _ElectricalStandardsGroupID = default(int?);
                    }
                    SendPropertyChanged("ElectricalStandardsGroup");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        /// <summary>
        /// Many-to-one link to the owning project; the project's ExternalLoadCircuits_ProjectID
        /// collection is kept in step with it.
        /// </summary>
        [Association(Name = "Project_ExternalLoadCircuit", Storage = "_Project", ThisKey = "ProjectID", OtherKey = "ProjectID", IsForeignKey = true)]
        public Project Project
        {
            get { return _Project.Entity; }
            set
            {
                Project project = _Project.Entity;
                // Example: on a fresh circuit, Project = null still runs because the reference is
                // unassigned; it marks the reference assigned, resets ProjectID and raises
                // "Project", and a second Project = null is then skipped.
                if ((project != value || (!_Project.HasLoadedOrAssignedValue)))
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    if (project != null)
                    {
                        _Project.Entity = null;
                        project.ExternalLoadCircuits_ProjectID.Remove(this);
                    }
                    _Project.Entity = value;
                    if(value != null)
                    {
                        value.ExternalLoadCircuits_ProjectID.Add(this);
                        // Copies the project's key into the field so ProjectID matches the
                        // assigned project without going through the guarded setter.
                        _ProjectID = value.ProjectID;
                    }
                    else
                    {
                        // With no project the required key falls back to default(Guid).
                        _ProjectID = default(Guid);
                    }
                    SendPropertyChanged("Project");
                    changingEventsEnabled = PropertyChangeEventsEnabled; 
                }
            }
        }

        /// <summary>
        /// Many-to-one link to TClass; besides the collection and key updates, it runs the T-class
        /// hook like the TClassID setter.
        /// </summary>
        [Association(Name = "TClass_ExternalLoadCircuit", Storage = "_TClass", ThisKey = "TClassID", OtherKey = "TClassID", IsForeignKey = true)]
        public TClass TClass
        {
            get { return _TClass.Entity; }
            set
            {
                TClass tClass = _TClass.Entity;
                if ((tClass != value || (!_TClass.HasLoadedOrAssignedValue)))
                {
                    bool changingEventsEnabled = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    if (tClass != null)
                    {
                        _TClass.Entity = null;
                        tClass.ExternalLoadCircuits_TClassID.Remove(this);
                    }
                    _TClass.Entity = value;
                    if (value != null)
                    {
                        value.ExternalLoadCircuits_TClassID.Add(this);
                        _TClassID = value.TClassID;
                    }
                    else
                    {
                        _TClassID = default(int?);
                    }
                    SendPropertyChanged("TClass");
                    // Skipped while events are disabled, matching the TClassID setter.
                    if (PropertyChangeEventsEnabled)
                        OnTClassChanged();                    
                }
            }
        }

        #endregion

        #region Entity Properties

        /// <summary>
        /// The name check is the only test here, so a circuit counts as conflicted exactly when its
        /// name clashes.
        /// </summary>
        public bool HasUnresolvedConflicts
        {
            get
            {
                return !IsExternalLoadNameUnique;
            }
        }

        /// <summary>
        /// Needs Project to be set, since the getter reads Project.ActiveExternalLoads without a
        /// null test.
        /// </summary>
        public bool IsExternalLoadNameUnique
        {
            get
            {
                // validate the external load name...
                var externalLoads = Project.ActiveExternalLoads(false);
                // True unless another load in the list, not itself flagged as a conflict and with
                // a different key, has the same Name. Example: loads "EL-1" (this one), "EL-1"
                // (another key, not conflicted) give false; if the other one is flagged as a
                // conflict the result is true; "el-1" counts as different because == is
                // case-sensitive.
                return
                    (!externalLoads.Where(c => !c.IsConflictEntity && c.ExternalLoadCircuitID != ExternalLoadCircuitID).Any(c => c.Name == Name));
            }
        }

        /// <summary>
        /// Reads and writes the owner's user. With no owner the getter returns null and the setter
        /// does nothing.
        /// </summary>
        public User CircuitOwnerUser
        {
            get { return Owner == null ? null : Owner.User; }
            set
            {
                if(Owner != null)
                {
                    Owner.User = value;
                }
            }
        }

        /// <summary>
        /// The conflict flag lives on the owner row; a missing owner or a null flag both read as
        /// false.
        /// </summary>
        public bool IsConflictEntity
        {
            get
            {
                if (ExternalLoadCircuitOwner != null)
                {
                    return ExternalLoadCircuitOwner.IsConflict ?? false;
                }
                return false;
            }
            // The setter writes through ExternalLoadCircuitOwner, so an owner must exist before
            // the flag is set.
            set { ExternalLoadCircuitOwner.IsConflict = value; }
        }

        /// <summary>
        /// Forwards owner changes to listeners on the circuit. A change of the owner's UserID also
        /// re-runs the subscription step, which leaves one handler attached.
        /// </summary>
        private void ExternalLoadCircuitOwner_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var propertyName = EnumHelper.TryParseEnum<ExternalLoadCircuitOwner.PropertyMembers>(e.PropertyName);
            if (propertyName == ExternalLoadCircuitOwner.PropertyMembers.UserID)
                OnExternalLoadCircuitOwnerChanged();

            // Raised for every owner property change under the name of the custom
            // ExternalLoadCircuitOwner member, so bindings on the circuit refresh owner-derived
            // values.
            SendPropertyChanged(CustomPropertyMembers.ExternalLoadCircuitOwner.ToString());
        }

        #endregion

        #region Entity Methods

        /// <summary>
        /// Chooses between a sync delete, which keeps the row and marks it, and a final delete,
        /// which schedules the row and its entries for removal.
        /// </summary>
        public void Delete(CompuTraceDataContext context, bool bSyncDelete)
        {
            if (bSyncDelete)
                MarkDeleted(context);
            else
                FinalDelete(context);
        }

        /// <summary>
        /// Sync delete: clearing the owner's ClientRevision and the project-default flag marks the
        /// circuit without removing it. It reads Owner directly, so an owner must exist.
        /// </summary>
        private void MarkDeleted(CompuTraceDataContext context)
        {
            Owner.ClientRevision = null;
            IsProjectDefault = false;
        }

        /// <summary>
        /// Final delete: drops listeners, then asks the context to delete this circuit and, through
        /// the selector, its bill-of-materials entries when changes are submitted.
        /// </summary>
        private void FinalDelete(CompuTraceDataContext context)
        {
            // Setting the event to null inside the class removes every PropertyChanged subscriber,
            // so the cascade below notifies no UI listeners.
            PropertyChanged = null;
            // Passing false sets the updating flag but keeps events on, so PropertyChanging still
            // reaches the data context during the cascade.
            BeginUpdate(false);
            // The lambda picks the child collection whose members are deleted along with this row.
            context.ExternalLoadCircuits.DeleteAttachedOnSubmitWithCascade(this, s => s.BillOfMaterialsExternalLoadEntries_ExternalLoadCircuitID);
            EndUpdate();
        }

        /// <summary>
        /// Clears the owner's conflict flag only when it is set and the name no longer clashes;
        /// otherwise nothing changes.
        /// </summary>
        public void ClearConflict()
        {
            if(IsConflictEntity && !HasUnresolvedConflicts)
                IsConflictEntity = false;
        }

        #endregion

        #region Serialization

        /// <summary>
        /// Name of the element that wraps the column values in the XML form.
        /// </summary>
        private const string c_ExternalLoad = "externalload";

        /// <summary>
        /// Returns null, as IXmlSerializable expects when no schema is supplied.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Fills this circuit from the XML form produced by WriteXml. Events are switched off while
        /// values are read, so nothing is raised for them and the T-class and owner hooks do not
        /// run.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            // Captured before Read moves past the element, since afterwards the reader no longer
            // describes it.
            bool bEmptyElement = reader.IsEmptyElement;

            reader.Read();

            // An empty element carries no data, so the circuit keeps its current values and events
            // stay as they were.
            if(bEmptyElement)
                return;

            string strId;
            int nToknVersion;
            // Returns the id and object version written by WriteXml through
            // BaseXmlSerializable.WriteXml.
            BaseXmlSerializable.ReadXml(reader, out strId, out nToknVersion);

            // The version read here selects the branch of the switch below and is the one written
            // back by WriteXml.
            _nObjectVersion = nToknVersion;

            // Set before events are disabled, so this one assignment can still raise change events
            // if the key differs.
            ExternalLoadCircuitID = new Guid(strId);

            // Turned back on after the closing element is read at the end of this method.
            PropertyChangeEventsEnabled = false;

            // Throws if the next element is not the wrapper named by c_ExternalLoad.
            reader.ReadStartElement(c_ExternalLoad);

            {
                // Goes through the guarded setter, so reading into a circuit whose Project is
                // already assigned with a different key throws; a fresh instance avoids this.
                ProjectID = reader.ReadPropertyMember(PropertyMembers.ProjectID, ProjectID);
                Name = reader.ReadPropertyMember(PropertyMembers.Name, Name);
                EntityOrder = reader.ReadPropertyMember(PropertyMembers.EntityOrder, EntityOrder);
                IsProjectDefault = reader.ReadPropertyMember(PropertyMembers.IsProjectDefault, IsProjectDefault);
                LastModified = reader.ReadPropertyMember(PropertyMembers.LastModified, LastModified);

                // Nullable members use TryReadPropertyMember and strings or required values use
                // ReadPropertyMember; each call also receives the current value.
                ElectricalStandardsClassID = reader.TryReadPropertyMember(PropertyMembers.ElectricalStandardsClassID, ElectricalStandardsClassID);
                ElectricalStandardsDivisionOrZoneID = reader.TryReadPropertyMember(PropertyMembers.ElectricalStandardsDivisionOrZoneID, ElectricalStandardsDivisionOrZoneID);
                ElectricalStandardsGroupID = reader.TryReadPropertyMember(PropertyMembers.ElectricalStandardsGroupID, ElectricalStandardsGroupID);
                TClassID = reader.TryReadPropertyMember(PropertyMembers.TClassID, TClassID);
                AutoignitionTemp = reader.TryReadPropertyMember(PropertyMembers.AutoignitionTemp, AutoignitionTemp);

                PipeIDNumber = reader.ReadPropertyMember(PropertyMembers.PipeIDNumber, PipeIDNumber);
                Area = reader.ReadPropertyMember(PropertyMembers.Area, Area);
                Module = reader.ReadPropertyMember(PropertyMembers.Module, Module);
                WorkPackage = reader.ReadPropertyMember(PropertyMembers.WorkPackage, WorkPackage);
                ProjectHeaterNumber = reader.ReadPropertyMember(PropertyMembers.ProjectHeaterNumber, ProjectHeaterNumber);
                PowerBoxTag = reader.ReadPropertyMember(PropertyMembers.PowerBoxTag, PowerBoxTag);
                RTDTag = reader.ReadPropertyMember(PropertyMembers.RTDTag, RTDTag);
                TeeSpliceTag = reader.ReadPropertyMember(PropertyMembers.TeeSpliceTag, TeeSpliceTag);
                InlineSpliceTag = reader.ReadPropertyMember(PropertyMembers.InlineSpliceTag, InlineSpliceTag);
                PIDNumber = reader.ReadPropertyMember(PropertyMembers.PIDNumber, PIDNumber);
                InsulationType = reader.ReadPropertyMember(PropertyMembers.InsulationType, InsulationType);
                InsulationThickness = reader.TryReadPropertyMember(PropertyMembers.InsulationThickness, InsulationThickness);
                ProductDescription = reader.ReadPropertyMember(PropertyMembers.ProductDescription, ProductDescription);
                TotalHeaterLength = reader.TryReadPropertyMember(PropertyMembers.TotalHeaterLength, TotalHeaterLength);
                OperatingAmps = reader.TryReadPropertyMember(PropertyMembers.OperatingAmps, OperatingAmps);
                MaxAmps = reader.TryReadPropertyMember(PropertyMembers.MaxAmps, MaxAmps);
                OperatingWatts = reader.TryReadPropertyMember(PropertyMembers.OperatingWatts, OperatingWatts);
                MaxWatts = reader.TryReadPropertyMember(PropertyMembers.MaxWatts, MaxWatts);
                Volts = reader.TryReadPropertyMember(PropertyMembers.Volts, Volts);
                OverVoltage = reader.TryReadPropertyMember(PropertyMembers.OverVoltage, OverVoltage);
                HiLimitSetPoint = reader.TryReadPropertyMember(PropertyMembers.HiLimitSetPoint, HiLimitSetPoint);
                CircuitBreakerSize = reader.TryReadPropertyMember(PropertyMembers.CircuitBreakerSize, CircuitBreakerSize);
                MaintenanceTemp = reader.TryReadPropertyMember(PropertyMembers.MaintenanceTemp, MaintenanceTemp);
                MinAmbientTemp = reader.TryReadPropertyMember(PropertyMembers.MinAmbientTemp, MinAmbientTemp);
                MaxAmbientTemp = reader.TryReadPropertyMember(PropertyMembers.MaxAmbientTemp, MaxAmbientTemp);
                DesignExposureTemp = reader.TryReadPropertyMember(PropertyMembers.DesignExposureTemp, DesignExposureTemp);
                DrawingNumber = reader.ReadPropertyMember(PropertyMembers.DrawingNumber, DrawingNumber);
                DrawingRevision = reader.ReadPropertyMember(PropertyMembers.DrawingRevision, DrawingRevision);
                DrawingSheet = reader.TryReadPropertyMember(PropertyMembers.DrawingSheet, DrawingSheet);
                DrawingSheets = reader.TryReadPropertyMember(PropertyMembers.DrawingSheets, DrawingSheets);
                CustomerReferenceDrawing = reader.ReadPropertyMember(PropertyMembers.CustomerReferenceDrawing, CustomerReferenceDrawing);
                GalviniaISODrawing = reader.ReadPropertyMember(PropertyMembers.GalviniaISODrawing, GalviniaISODrawing);
            }

            // Every version takes the default branch, which reads the bill-of-materials entries
            // that WriteXml places after the column values.
            switch (_nObjectVersion)
            {
                default:
                    {
                        List<BillOfMaterialsExternalLoadEntry> bomExternalLoadEntries = null;

                        // Starts from null so that a null result can be told apart from an empty
                        // list.
                        bomExternalLoadEntries = GenericSerializer.DeserializeEntitySet(reader, bomExternalLoadEntries);
                        if(null != bomExternalLoadEntries)
                        {
                            // Assign replaces the current entries, and the attach callback points
                            // each read entry back at this circuit.
                            BillOfMaterialsExternalLoadEntries_ExternalLoadCircuitID.Assign(bomExternalLoadEntries);
                        }
                        break;
                    }
            }
            // Closes the wrapper opened by ReadStartElement above.
            reader.ReadEndElement();

            // Leaves events enabled even if they were off before ReadXml was called.
            PropertyChangeEventsEnabled = true;
        }

        /// <summary>
        /// Writes the circuit as the id and version header, then the column values inside the
        /// c_ExternalLoad element, then the entry set.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            // Formats the key with the invariant culture so the text parses back in ReadXml
            // through new Guid.
            string id = Convert.ToString(ExternalLoadCircuitID, CultureInfo.InvariantCulture);

            // Writes the id and object version that ReadXml later reads back through
            // BaseXmlSerializable.ReadXml.
            BaseXmlSerializable.WriteXml(writer, id, _nObjectVersion);

            writer.WriteStartElement(c_ExternalLoad);

            {
                // Written in the same order ReadXml reads them: required values first, then keys
                // and the optional columns.
                writer.WritePropertyMember(PropertyMembers.ProjectID, ProjectID);
                writer.WritePropertyMember(PropertyMembers.Name, Name);
                writer.WritePropertyMember(PropertyMembers.EntityOrder, EntityOrder);
                writer.WritePropertyMember(PropertyMembers.IsProjectDefault, IsProjectDefault);
                writer.WritePropertyMember(PropertyMembers.LastModified, LastModified);
                writer.WritePropertyMember(PropertyMembers.ElectricalStandardsClassID, ElectricalStandardsClassID);
                writer.WritePropertyMember(PropertyMembers.ElectricalStandardsDivisionOrZoneID, ElectricalStandardsDivisionOrZoneID);
                writer.WritePropertyMember(PropertyMembers.ElectricalStandardsGroupID, ElectricalStandardsGroupID);
                writer.WritePropertyMember(PropertyMembers.TClassID, TClassID);
                writer.WritePropertyMember(PropertyMembers.AutoignitionTemp, AutoignitionTemp);

                writer.WritePropertyMember(PropertyMembers.PipeIDNumber, PipeIDNumber);
                writer.WritePropertyMember(PropertyMembers.Area, Area);
                writer.WritePropertyMember(PropertyMembers.Module, Module);
                writer.WritePropertyMember(PropertyMembers.WorkPackage, WorkPackage);
                writer.WritePropertyMember(PropertyMembers.ProjectHeaterNumber, ProjectHeaterNumber);
                writer.WritePropertyMember(PropertyMembers.PowerBoxTag, PowerBoxTag);
                writer.WritePropertyMember(PropertyMembers.RTDTag, RTDTag);
                writer.WritePropertyMember(PropertyMembers.TeeSpliceTag, TeeSpliceTag);
                writer.WritePropertyMember(PropertyMembers.InlineSpliceTag, InlineSpliceTag);
                writer.WritePropertyMember(PropertyMembers.PIDNumber, PIDNumber);
                writer.WritePropertyMember(PropertyMembers.InsulationType, InsulationType);
                writer.WritePropertyMember(PropertyMembers.InsulationThickness, InsulationThickness);
                writer.WritePropertyMember(PropertyMembers.ProductDescription, ProductDescription);
                writer.WritePropertyMember(PropertyMembers.TotalHeaterLength, TotalHeaterLength);
                writer.WritePropertyMember(PropertyMembers.OperatingAmps, OperatingAmps);
                writer.WritePropertyMember(PropertyMembers.MaxAmps, MaxAmps);
                writer.WritePropertyMember(PropertyMembers.OperatingWatts, OperatingWatts);
                writer.WritePropertyMember(PropertyMembers.MaxWatts, MaxWatts);
                writer.WritePropertyMember(PropertyMembers.Volts, Volts);
                writer.WritePropertyMember(PropertyMembers.OverVoltage, OverVoltage);
                writer.WritePropertyMember(PropertyMembers.HiLimitSetPoint, HiLimitSetPoint);
                writer.WritePropertyMember(PropertyMembers.CircuitBreakerSize, CircuitBreakerSize);
                writer.WritePropertyMember(PropertyMembers.MaintenanceTemp, MaintenanceTemp);
                writer.WritePropertyMember(PropertyMembers.MinAmbientTemp, MinAmbientTemp);
                writer.WritePropertyMember(PropertyMembers.MaxAmbientTemp, MaxAmbientTemp);
                writer.WritePropertyMember(PropertyMembers.DesignExposureTemp, DesignExposureTemp);
                writer.WritePropertyMember(PropertyMembers.DrawingNumber, DrawingNumber);
                writer.WritePropertyMember(PropertyMembers.DrawingRevision, DrawingRevision);
                writer.WritePropertyMember(PropertyMembers.DrawingSheet, DrawingSheet);
                writer.WritePropertyMember(PropertyMembers.DrawingSheets, DrawingSheets);
                writer.WritePropertyMember(PropertyMembers.CustomerReferenceDrawing, CustomerReferenceDrawing);
                writer.WritePropertyMember(PropertyMembers.GalviniaISODrawing, GalviniaISODrawing);
            }

            // Written after the column values, matching where ReadXml deserializes the entry set.
            GenericSerializer.Serialize(BillOfMaterialsExternalLoadEntries_ExternalLoadCircuitID, writer);

            // Closes the c_ExternalLoad element.
            writer.WriteEndElement();
        }

        #endregion

        #region IEntity Implementation

        /// <summary>
        /// Same value as Key and ExternalLoadCircuitID.
        /// </summary>
        public Guid ID { get { return ExternalLoadCircuitID; } }

        #endregion

        #region IBoMOwner Member

        /// <summary>
        /// Exposes the live entry set, so changes to it show up in this sequence.
        /// </summary>
        public IEnumerable<IBoMEntry> OwnedBoMs
        {
            get { return BillOfMaterialsExternalLoadEntries_ExternalLoadCircuitID; }
        }

        /// <summary>
        /// A circuit owns its entries by itself, so the list holds just this circuit.
        /// </summary>
        public IEnumerable<IBoMOwner> ValidOwners
        {
            get { return new List<IBoMOwner>() { this }; }
        }

        /// <summary>
        /// Compares the owner user's Windows security identifier with the given user's; it reads
        /// through ExternalLoadCircuitOwner.User, so both must be set.
        /// </summary>
        public bool IsOwnedByUser(User user)
        {
            return ExternalLoadCircuitOwner.User.WindowsUserSecurityIdentifier == user.WindowsUserSecurityIdentifier;
        }

        /// <summary>
        /// Builds an entry with a new key and links it through the entry's ExternalLoadCircuit
        /// property; the entry is returned for the caller to finish.
        /// </summary>
        public IBoMEntry AddNewBoM(CompuTraceDataContext context)
        {
            var bomEntry = new BillOfMaterialsExternalLoadEntry();
            bomEntry.BillOfMaterialsExternalLoadEntryID = Guid.NewGuid();
            bomEntry.ExternalLoadCircuit = this;
            return bomEntry;
        }

        /// <summary>
        /// Detaches the entry from its circuit and schedules its deletion. The argument is cast
        /// with as, so it must be a BillOfMaterialsExternalLoadEntry.
        /// </summary>
        public void RemoveBoM(CompuTraceDataContext context, IBoMEntry boMEntry)
        {
            BillOfMaterialsExternalLoadEntry bomExternalLoadEntry = boMEntry as BillOfMaterialsExternalLoadEntry;
            
            if(bomExternalLoadEntry.ExternalLoadCircuit != null)
            {
                // Removing from the set triggers the detach callback, which clears the entry's
                // back reference before deletion is scheduled.
                bomExternalLoadEntry.ExternalLoadCircuit.BillOfMaterialsExternalLoadEntries_ExternalLoadCircuitID.Remove(bomExternalLoadEntry);
            }
            // Registers the entry for deletion when the context next submits changes.
            context.BillOfMaterialsExternalLoadEntries.DeleteAttachedOnSubmit(bomExternalLoadEntry);
        }

        public void CancelEditBoM(CompuTraceDataContext context, IBoMEntry boMEntry)
        {
        }

        /// <summary>
        /// Tells listeners on the circuit, under the LoadBoMEntries name, that the owned entries
        /// are changing.
        /// </summary>
        public void OwnedBoMChanging()
        {
            this.SendPropertyChanged(CustomPropertyMembers.LoadBoMEntries);
        }

        #endregion

        #region IElectricalCircuitEntity Member

        /// <summary>
        /// The breaker reached through the one-to-one association, typed as the shared breaker
        /// interface.
        /// </summary>
        public IElectricalCircuitBreakerEntity CircuitBreaker
        {
            get { return ExternalLoadCircuitBreaker; }
        }

        #endregion

        #region IExternalLoadCircuitEntity Member

        /// <summary>
        /// Creates a breaker already linked to this circuit through its ExternalLoadCircuit
        /// property.
        /// </summary>
        public IElectricalCircuitBreakerEntity NewCircuitBreaker()
        {
            return new ExternalLoadCircuitBreaker() { ExternalLoadCircuit = this };
        }

        /// <summary>
        /// The owner row, typed as the shared owner interface; null until an owner is assigned.
        /// </summary>
        public IOwner Owner
        {
            get { return ExternalLoadCircuitOwner; }
        }

        public Guid Key
        {
            get { return ExternalLoadCircuitID; }
        }

        /// <summary>
        /// Goes through the association setter, so the owner is linked both ways and, with events
        /// enabled, subscribed.
        /// </summary>
        public IOwner NewOwner()
        {
            var owner = new ExternalLoadCircuitOwner();
            ExternalLoadCircuitOwner = owner;
            return owner;
        }

        #endregion

        #region IRegulatedEntity Member

        /// <summary>
        /// Both values are computed by the regulated-entity extension methods from this circuit's
        /// data.
        /// </summary>
        public bool CanSetAutoignitionTemperature
        {
            get { return IRegulatedEntityExtensions.CanSetAutoignitionTemperature(this); }
        }

        public bool IsHazardous
        {
            get { return IRegulatedEntityExtensions.IsHazardous(this); }
        }

        #endregion

        #region IPropertyChanging Implementation

        /// <summary>
        /// Gate for PropertyChanging and PropertyChanged and for the T-class and owner hooks in the
        /// setters.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// One shared argument with an empty property name, reused for every PropertyChanging event
        /// raised by any circuit.
        /// </summary>
        static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Raised only when someone listens and events are enabled; the property name is not
        /// passed.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if((this.PropertyChanging != null) && PropertyChangeEventsEnabled)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        #endregion

        #region IPropertyChanged Implementation

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised only when someone listens and events are enabled; each call builds new arguments
        /// with the given name.
        /// </summary>
        public virtual void SendPropertyChanged(String propertyName)
        {
            if((this.PropertyChanged != null) && PropertyChangeEventsEnabled)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region Other

        /// <summary>
        /// LINQ to SQL calls a parameterless method with this name after loading an entity; here it
        /// attaches the owner handler that the setter skipped while loading.
        /// </summary>
        void OnLoaded()
        {
            OnExternalLoadCircuitOwnerChanged();
        }

        /// <summary>
        /// Names raised on top of the column names: owner changes and bill-of-materials changes use
        /// these.
        /// </summary>
        public enum CustomPropertyMembers
        {
            ExternalLoadCircuitOwner,
            ExternalLoadCircuitOwnerUser,
            LoadBoMEntries
        }

        /// <summary>
        /// Keeps a single handler on the current owner each time it runs. It runs after load, on owner
        /// assignment, and on an owner UserID change.
        /// </summary>
        private void OnExternalLoadCircuitOwnerChanged()
        {
            if(ExternalLoadCircuitOwner != null)
            {
                // Removing before adding keeps the count at one: removing a handler that is not
                // attached does nothing, so repeated calls leave a single subscription.
                ExternalLoadCircuitOwner.PropertyChanged -= ExternalLoadCircuitOwner_PropertyChanged;
                ExternalLoadCircuitOwner.PropertyChanged += ExternalLoadCircuitOwner_PropertyChanged;
            }
        }

        #endregion

        /// <summary>
        /// Object version written by WriteXml; ReadXml replaces it with the version found in the
        /// XML.
        /// </summary>
        private int _nObjectVersion = 1;

        /// <summary>
        /// Delegates the T-class follow-up to the regulated-entity extension.
        /// </summary>
        private void OnTClassChanged()
        {
            IRegulatedEntityExtensions.OnTClassChanged(this);
        }

        /// <summary>
        /// Reads the project's unit, so Project must be set.
        /// </summary>
        public Unit Unit
        {
            get
            {
                return Project.Unit;
            }
        }

        /// <summary>
        /// True between BeginUpdate and EndUpdate; FinalDelete sets it around the cascade.
        /// </summary>
        public bool IsUpdating
        {
            get { return m_bUpdating; }
        }

        bool m_bUpdating;

        /// <summary>
        /// Marks the start of a batch of changes and, when asked, stops change events for its
        /// duration.
        /// </summary>
        public void BeginUpdate(bool bDisablePropertyChangeEvents)
        {
            m_bUpdating = true;
            if(bDisablePropertyChangeEvents)
                PropertyChangeEventsEnabled = false;
        }

        /// <summary>
        /// Clears the updating flag and turns events on even if they were off before BeginUpdate.
        /// </summary>
        public void EndUpdate()
        {
            m_bUpdating = false;
            if(!PropertyChangeEventsEnabled)
                PropertyChangeEventsEnabled = true;
        }

        /// <summary>
        /// Ends any update in progress through EndUpdate, which also turns events back on.
        /// </summary>
        public void Reset()
        {
            EndUpdate();
        }

        #region IValidatableEntity Member

        /// <summary>
        /// Result of the last validation run; changes are reported through
        /// LastValidationResultChanged, not PropertyChanged.
        /// </summary>
        IValidationResult _LastValidationResult;

        public IValidationResult LastValidationResult
        {
            get { return _LastValidationResult; }
            set
            {
                // Compared by reference, so assigning the same result object again raises nothing.
                if(_LastValidationResult != value)
                {
                    _LastValidationResult = value;
                    // Raised regardless of PropertyChangeEventsEnabled; the null-conditional call
                    // skips it when there are no subscribers.
                    LastValidationResultChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public event EventHandler LastValidationResultChanged;

        #endregion
    }
}
