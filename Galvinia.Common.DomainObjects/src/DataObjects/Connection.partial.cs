/*
 * Holds a connection's scalar settings, navigation links and segment list. Every property setter
 * except Segments raises change notifications, and only when the value really changes. Several
 * setters then run an On*Changed handler that pushes the change into the segments, for example by
 * clearing cables or resetting termination allowance or insulation. These handlers chain: setting
 * IsParallelHeater writes IsCableFamilyUserSelected and CableFamily, whose own handlers run in
 * turn. Handlers fire only while PropertyChangeEventsEnabled is true and return early while
 * IsUpdating, so bulk loads belong between BeginUpdate and EndUpdate. The model constructor leaves
 * navigation objects null, and the ID getters fall back to stored IDs.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Data.Linq;
using System.Data.Linq.Mapping;

using Galvinia.Common.Base;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.ObjectModel;

using Galvinia.Common.DomainObjects.DataModels.Project;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public partial class Connection
    {
        /// <summary>
        /// These IDs back the ID getters when the navigation property is null, for example on
        /// objects built from a model.
        /// </summary>
        private Nullable<Int32> _cableFamilyID;
        private Int32 _chemicalExposureID;
        private System.Guid _circuitID;
        private Int32 _installationMethodID;
        /// <summary>
        /// Backing fields for the scalar properties below. The Connection(ConnectionModel)
        /// constructor fills them directly, so no setter, notification or handler runs while a
        /// model is copied in.
        /// </summary>
        private System.Guid _ConnectionID;
        private string _ConnectionName;
        private bool _UserSpecifiedTraceRatio;
        private Nullable<Int32> _NumberOfHeaterSets;
        private Nullable<Int32> _TraceRatioPerHeaterSet;
        private bool _IsParallelHeater;
        private bool _IsCableFamilyUserSelected;
        private bool _UseSameHeaterForAllSegments;
        private int _ConnectionOrder;
        private int _MaxExposureTemp;
        private int _MaxProductTemp;
        private bool _ForceTESHColdLeads;
        private Nullable<Int32> _MaxIntermittentExposure;
        private Nullable<Boolean> _IsChannelAboveCenterline;
        private int _MinAmbientTemp;
        private int _MaxAmbientTemp;
        private Nullable<Int32> _StartUpAmbientTemp;
        private Nullable<Int32> _Wind;
        /// <summary>
        /// Backing fields for the navigation properties. The internal Set* helpers below write
        /// these directly, without notifications.
        /// </summary>
        private ChemicalExposure _ChemicalExposure;
        private ConnectionComponent _ConnectionComponent;
        private ConnectionDefaultComponent _ConnectionDefaultComponent;
        private ConnectionDefaultMIQSpecification _ConnectionDefaultMIQSpecification;
        private ConnectionMIQSpecification _ConnectionMIQSpecification;
        private DesignConnection _DesignConnection;
        private Circuit _Circuit;
        private InstallationMethod _InstallationMethod;

        /// <summary>
        /// Copies scalars and foreign keys only. Navigation properties stay null, and because
        /// this() is not called, ConnectionComponent is also null here. Segments starts empty.
        /// </summary>
        public Connection(ConnectionModel other)
        {
            // Each value is written to its field rather than its property, so the cascades in
            // OnIsParallelHeaterChanged or OnCableFamilyChanged cannot run against the still-empty
            // Segments and null Circuit.
            _cableFamilyID = other.CableFamilyID;
            _chemicalExposureID = other.ChemicalExposureID;
            _circuitID = other.CircuitID;
            _ConnectionID = other.ConnectionID;
            _ConnectionName = other.ConnectionName;
            _ConnectionOrder = other.ConnectionOrder;
            _ForceTESHColdLeads = other.ForceTESHColdLeads;
            _installationMethodID = other.InstallationMethodID;
            _IsCableFamilyUserSelected = other.IsCableFamilyUserSelected;
            _IsChannelAboveCenterline = other.IsChannelAboveCenterline;
            _IsParallelHeater = other.IsParallelHeater;
            _MaxAmbientTemp = other.MaxAmbientTemp;
            _MaxExposureTemp = other.MaxExposureTemp;
            _MaxIntermittentExposure = other.MaxIntermittentExposure;
            _MaxProductTemp = other.MaxProductTemp;
            _MinAmbientTemp = other.MinAmbientTemp;
            _NumberOfHeaterSets = other.NumberOfHeaterSets;
            _StartUpAmbientTemp = other.StartUpAmbientTemp;
            _TraceRatioPerHeaterSet = other.TraceRatioPerHeaterSet;
            _UserSpecifiedTraceRatio = other.UserSpecifiedTraceRatio;
            _UseSameHeaterForAllSegments = other.UseSameHeaterForAllSegments;
            _Wind = other.Wind;
            // Both constructors give Segments a collection, which later handlers and
            // GetFlattenedListOfChildDomainObjects iterate without a null check.
            _Segments = new ObservableCollection<Segment>();
        }

        /// <summary>
        /// The cableFamilyID passed to our constructor is lost upon validation.
        /// When set to null by validation logic, the getters in this class break.
        /// Use this getter when you only have a valid cableFamily -- which is only for Model classes.
        /// </summary>
        public Nullable<Int32> CableFamilyID
        {
            // The loaded navigation object wins. The stored ID is used only when it is absent.
            get { return CableFamily?.CableFamilyID ?? _cableFamilyID; }
        }

        /// <summary>
        /// The chemicalExposureID passed to our constructor is lost upon validation.
        /// When set to null by validation logic, the getters in this class break.
        /// Use this getter when you only have a valid chemicalExposure -- which is only for Model classes.
        /// </summary>
        public Int32 ChemicalExposureID
        {
            // The ?. yields a nullable int and ?? turns it back into Int32. For example, with
            // ChemicalExposure null and a stored ID of 4 the result is 4. With the default
            // constructor the stored field is never set, so the result is the field's default.
            get { return ChemicalExposure?.ChemicalExposureID ?? _chemicalExposureID; }
        }

        /// <summary>
        /// The circuitID passed to our constructor is lost upon validation.
        /// When set to null by validation logic, the getters in this class break.
        /// Use this getter when you only have a valid circuit -- which is only for Model classes.
        /// </summary>
        public System.Guid CircuitID
        {
            // Same fallback as the other ID getters: the loaded Circuit's CircuitID wins, and
            // _circuitID, filled only by the model constructor, is used when Circuit is null.
            get { return Circuit?.CircuitID ?? _circuitID; }
        }

        /// <summary>
        /// The installationMethodID passed to our constructor is lost upon validation.
        /// When set to null by validation logic, the getters in this class break.
        /// Use this getter when you only have a valid installationMethod -- which is only for Model classes.
        /// </summary>
        public Int32 InstallationMethodID
        {
            // Falls back to _installationMethodID only while InstallationMethod is null, so after
            // a method is loaded or assigned, the stored ID is ignored even if it differs.
            get { return InstallationMethod?.InstallationMethodID ?? _installationMethodID; }
        }

        #region Setter Helpers
        // DataContext && AutoMapper create the mess below. This code is worthless, but don't delete it.
        // Seriously, tons of issues. These classes need to be split into DataObject, ModelObject and just do less.
        internal void SetCircuit(Circuit circuit) { _Circuit = circuit; }
        /// <summary>
        /// These helpers, like SetCircuit, write backing fields directly. No SendPropertyChanging
        /// or SendPropertyChanged call is made and no On*Changed handler runs, so SetCableFamily,
        /// for example, leaves each segment's Cable and TagNumber as they were, and
        /// SetInstallationMethod leaves insulation untouched.
        /// </summary>
        internal void SetChemicalExposure(ChemicalExposure chemicalExposure) { _ChemicalExposure = chemicalExposure; }
        internal void SetInstallationMethod(InstallationMethod installationMethod) { _InstallationMethod = installationMethod; }
        internal void SetCableFamily(CableFamily cableFamily) { _CableFamily = cableFamily; }
        internal void SetConnectionDefaultComponent(ConnectionDefaultComponent connectionDefaultComponent) { _ConnectionDefaultComponent = connectionDefaultComponent; }
        internal void SetDesignConnection(DesignConnection designConnection) { _DesignConnection = designConnection; }
        internal void SetConnectionComponent(ConnectionComponent connectionComponent) { _ConnectionComponent = connectionComponent; }
        internal void SetConnectionMIQSpecification(ConnectionMIQSpecification connectionMiqSpecification) { _ConnectionMIQSpecification = connectionMiqSpecification; }
        /// <summary>
        /// Unlike the other helpers, this goes through the property setter, so it raises change
        /// notifications.
        /// </summary>
        internal void SetConnectionDefaultMIQSpecification(ConnectionDefaultMIQSpecification connectionDefaultMiqSpecification) { ConnectionDefaultMIQSpecification = connectionDefaultMiqSpecification; }
        #endregion


        /// <summary>
        /// Backing field for CableFamily, also written by SetCableFamily. The CableFamilyID getter
        /// prefers the object stored here over _cableFamilyID.
        /// </summary>
        private CableFamily _CableFamily;

        /// <summary>
        /// The component is linked back to this connection so that it can reach connection data.
        /// </summary>
        public Connection()
        {
            // Goes through the property setters, so ConnectionComponent's assignment raises
            // SendPropertyChanging and SendPropertyChanged during construction. Neither property
            // has an On*Changed handler.
            Segments = new ObservableCollection<Segment>();
            ConnectionComponent = new ConnectionComponent();

            ConnectionComponent.Connection = this;
        }

        public enum CustomPropertyMembers
        {
            PipeTraceRatio,
            MIQColdLeadLength,
            MIQColdLeadSize,
            MIQMethodOfProtection
        }

        public enum PropertyMembers
        {
            ConnectionID,
            ConnectionName,
            UserSpecifiedTraceRatio,
            NumberOfHeaterSets,
            TraceRatioPerHeaterSet,
            IsParallelHeater,
            IsCableFamilyUserSelected,
            UseSameHeaterForAllSegments,
            ConnectionOrder,
            MaxExposureTemp,
            MaxProductTemp,
            ForceTESHColdLeads,
            MaxIntermittentExposure,
            IsChannelAboveCenterline,
            MinAmbientTemp,
            MaxAmbientTemp,
            StartUpAmbientTemp,
            Wind,
            ChemicalExposure,
            ConnectionComponent,
            ConnectionDefaultComponent,
            ConnectionDefaultMIQSpecification,
            ConnectionMIQSpecification,
            DesignConnection,
            Circuit,
            InstallationMethod,
            CableFamily,
            /// <summary>
            /// The enum values run without gaps from 0 to 112. The 27 members before Ambient take 0
            /// to 26 implicitly, and the unnumbered block from CableType to Width takes 76 to 98,
            /// right before Cable = 99. An unnumbered member added inside either block shifts the
            /// later implicit values. One added before CableType, for example, would make Width 99,
            /// the same value as Cable.
            /// </summary>
            Ambient = 27,
            Amperage = 28,
            AssemblyName = 29,
            CableFamilyID = 30,
            CableReferenceNumber = 31,
            CircuitSection = 32,
            ComponentConnectionAmbientTemperatureAtInstallation = 33,
            ComponentConnectionDefinableField1 = 34,
            ComponentConnectionDefinableField2 = 35,
            ComponentConnectionDefinableField3 = 36,
            ComponentConnectionFittings = 37,
            ComponentConnectionLengthEstimate = 38,
            ComponentConnectionPlugQty = 39,
            ComponentConnectionTerminateInWhatArea = 40,
            ComponentConnectionTerminateLocation = 41,
            ComponentConnectionTerminateQty = 42,
            ComponentConnectionTerminateType = 43,
            ComponentConnectionWireMaterial = 44,
            ComponentConnectionWireSize = 45,
            ConnectionDescription = 46,
            ConnectionRemark = 47,
            ConnectionVoltage = 48,
            Inset = 49,
            IsFuseSpecified = 50,
            IsFused = 51,
            LabelReference = 52,
            Location1 = 53,
            Location2 = 54,
            MaxTemp = 55,
            MinTemp = 56,
            NeedsLayout = 57,
            NumberOfPasses = 58,
            Plug = 59,
            PowerConnectionID = 60,
            Resistance = 61,
            Source = 62,
            StartupTemperature = 63,
            TemperatureMaintain = 64,
            TemperatureMaxExposure = 65,
            TemperatureMinMaxExposure = 66,
            Terminate = 67,
            UsableSelectionID = 68,
            WorkingPower = 69,
            WorkingPowerIsCalculated = 70,
            WorkingPowerIsImported = 71,
            WorkingPowerPerUnitArea = 72,
            WorkingPowerPerUnitAreaIsImported = 73,
            WorkingPowerPerUnitLength = 74,
            WorkingPowerPerUnitLengthIsImported = 75,
 CableType,
 ControlFailTemperatureSetpoint,
 CutThroughHeight,
 Description,
 FaultCurrentTemperature,
 FaultDuration,
 GFPAmps,
 Height,
 HighestContinuousTemperature,
 ItemTag,
 Length,
 LowerSetpointRange,
 MaximumFeederLoadAmps,
 MonitoringTemperature,
 PccCommand,
 PccOneHz,
 PccScada,
 PilotWireChecking,
 PowerConnectionType,
 SupplyVoltage,
 ThermostatBreakInterval,
 ThermostatSetpoint,
 Width,
            Cable = 99,
            CableFamilyUserSelected = 100,
            ChemicalExposureID = 101,
            CircuitID = 102,
            CircuitName = 103,
            ConnectionDesignCode = 104,
            InspectionSiteContact = 105,
            InspectionSiteName = 106,
            InstallationMethodID = 107,
            IsWinterized = 108,
            JunctionBox = 109,
            LocalPhoneNumber = 110,
            MIQCableFamilySelected = 111,
            VoltageType = 112,
        }

        #region Properties
        public System.Guid ConnectionID
        {
            get { return this._ConnectionID; }
            set
            {
                
                    // Setters only notify on a real change. Setting the same value raises nothing.
                    if (_ConnectionID != value)
                    {
                        // SendPropertyChanging runs while the field still holds the old value, and
                        // SendPropertyChanged only after the new one is stored. Every setter in
                        // this class keeps this order.
                        this.SendPropertyChanging();
                        this._ConnectionID = value;
                        this.SendPropertyChanged("ConnectionID");
                        
                    }
                
            }
        }
        public string ConnectionName
        {
            get { return this._ConnectionName; }
            set
            {
                
                    // String != compares contents, so assigning an equal but distinct string
                    // instance raises no notification.
                    if (_ConnectionName != value)
                    {
                        this.SendPropertyChanging();
                        this._ConnectionName = value;
                        this.SendPropertyChanged("ConnectionName");
                        
                    }
                
            }
        }

        #region User Specified Trace Ratio
        /// <summary>
        /// Turning the user ratio off clears both parts, so PipeTraceRatio becomes null.
        /// </summary>
        private void OnUserSpecifiedTraceRatioChanged()
        {
            // Clearing the two parts is skipped during a bulk update, so values loaded between
            // BeginUpdate and EndUpdate survive even when UserSpecifiedTraceRatio arrives as
            // false.
            if (this.IsUpdating) return;

            if (!UserSpecifiedTraceRatio)
            {
                // Only the off case acts. Turning the flag on leaves NumberOfHeaterSets and
                // TraceRatioPerHeaterSet as they are, for example null after an earlier off. Each
                // assignment here raises its own notifications if the value was not already null.
                this.NumberOfHeaterSets = null;
                this.TraceRatioPerHeaterSet = null;
            }
        }

        public bool UserSpecifiedTraceRatio
        {
            get { return this._UserSpecifiedTraceRatio; }
            set
            {
                
                    if (_UserSpecifiedTraceRatio != value)
                    {
                        this.SendPropertyChanging();
                        this._UserSpecifiedTraceRatio = value;
                        this.SendPropertyChanged("UserSpecifiedTraceRatio");
                        // Dependent resets run only when events are enabled, and each handler also
                        // returns early while IsUpdating.
                        if (this.PropertyChangeEventsEnabled)
                        {
                            // Runs after SendPropertyChanged, so listeners see the flag turned off
                            // before the two dependent values are cleared.
                            this.OnUserSpecifiedTraceRatioChanged();
                        }
                    }
                
            }
        }
        #endregion


        public Nullable<Int32> NumberOfHeaterSets
        {
            get { return this._NumberOfHeaterSets; }
            set
            {
                
                    // Nullable comparison treats null and 0 as different, so changing from null to
                    // 0 notifies, while null to null does not.
                    if (this._NumberOfHeaterSets != value)
                    {
                        this.SendPropertyChanging();
                        this._NumberOfHeaterSets = value;
                        this.SendPropertyChanged("NumberOfHeaterSets");
                        
                    }
                
            }
        }
        public Nullable<Int32> TraceRatioPerHeaterSet
        {
            get { return this._TraceRatioPerHeaterSet; }
            set
            {
                
                    if (this._TraceRatioPerHeaterSet != value)
                    {                        
                        this.SendPropertyChanging();
                        this._TraceRatioPerHeaterSet = value;
                        this.SendPropertyChanged("TraceRatioPerHeaterSet");
                        
                    }                
            }
        }

        /// <summary>
        /// The cable flag is set first. For series heating, its handler clears the family, and
        /// setting CableFamily to null below then resets every segment's cable and
        /// ForceTESHColdLeads.
        /// </summary>
        private void OnIsParallelHeaterChanged()
        {
            // While updating, none of the cascades below run, including the dereference of
            // Circuit.Project, which can be null on objects built from a model.
            if (this.IsUpdating) return;

            //  Parallel and series are very different, don't trust any user
            //  selected options, it may be nonsensical.
            this.IsCableFamilyUserSelected = !IsParallelHeater;
            // If CableFamily is already null, the setter sees no change, so OnCableFamilyChanged
            // does not run and segment cables, tag numbers and ForceTESHColdLeads are left as they
            // are.
            this.CableFamily = null;

            // The termination allowance default depends on the heater style, so every segment is
            // reset to the new style's value. This needs Circuit.Project.
            double dDefaultTerminationAllowance =
                Circuit.Project.GetDefaultTerminationAllowanceForHeaterStyle(IsParallelHeater);

            // The single value is fetched once, then assigned to every segment, which overwrites
            // any per-segment allowance, including the zero that OnCableFamilyChanged sets for MIQ
            // families.
            this.Segments.ForEach(s => s.TerminationAllowance = dDefaultTerminationAllowance);
        }

        public bool IsParallelHeater
        {
            get { return this._IsParallelHeater; }
            set
            {
                
                    if (_IsParallelHeater != value)
                    {
                        this.SendPropertyChanging();
                        this._IsParallelHeater = value;
                        this.SendPropertyChanged("IsParallelHeater");
                        // The handler runs only when this value really changed and events are
                        // enabled. While events are off, IsCableFamilyUserSelected, CableFamily
                        // and segment allowances keep their previous values.
                        if (this.PropertyChangeEventsEnabled)
                        {
                            this.OnIsParallelHeaterChanged();
                        }
                    }
                
            }
        }

        /// <summary>
        /// Turning the user choice off drops the family. Either way, each segment's own cable
        /// choice is reset, and the CanUserSelectCable state is re-announced.
        /// </summary>
        private void OnIsCableFamilyUserSelectedChanged()
        {
            // The whole reset is skipped while updating, so segment IsCableUserSelected values
            // loaded in bulk stay as loaded.
            if (!this.IsUpdating)
            {
                if (!IsCableFamilyUserSelected)
                {
                    // Setting the family to null starts OnCableFamilyChanged when a family was
                    // set, which clears segment cables and ForceTESHColdLeads before the loop
                    // below runs.
                    this.CableFamily = null;
                }

                // Each segment's pick is forced off and CanUserSelectCable is re-announced on the
                // segment itself, whether the flag was turned on or off.
                Segments.ForEach(s =>
                {
                    s.IsCableUserSelected = false;
                    s.SendPropertyChanged(Segment.CustomPropertyMembers.CanUserSelectCable);
                });
            }
        }
        public bool IsCableFamilyUserSelected
        {
            get { return this._IsCableFamilyUserSelected; }
            set
            {
                
                    if (_IsCableFamilyUserSelected != value)
                    {
                        this.SendPropertyChanging();
                        this._IsCableFamilyUserSelected = value;
                        this.SendPropertyChanged("IsCableFamilyUserSelected");
                        if (this.PropertyChangeEventsEnabled)
                        {
                            this.OnIsCableFamilyUserSelectedChanged();
                        }
                    }
                
            }
        }

        /// <summary>
        /// Switching the shared-heater mode invalidates per-segment cable picks.
        /// </summary>
        private void OnUseSameHeaterForAllSegmentsChanged()
        {
            if (!this.IsUpdating)
            {
                // The same segment reset as in OnIsCableFamilyUserSelectedChanged, but the family
                // and segment cables are kept.
                Segments.ForEach(s =>
                {
                    s.IsCableUserSelected = false;
                    s.SendPropertyChanged(Segment.CustomPropertyMembers.CanUserSelectCable);
                });
            }
        }

        public bool UseSameHeaterForAllSegments
        {
            get { return this._UseSameHeaterForAllSegments; }
            set
            {
                
                    if (_UseSameHeaterForAllSegments != value)
                    {
                        this.SendPropertyChanging();
                        this._UseSameHeaterForAllSegments = value;
                        this.SendPropertyChanged("UseSameHeaterForAllSegments");
                        if (this.PropertyChangeEventsEnabled)
                        {
                            this.OnUseSameHeaterForAllSegmentsChanged();
                        }
                    }
                
            }
        }
        public int ConnectionOrder
        {
            get { return this._ConnectionOrder; }
            set
            {
                
                    if (_ConnectionOrder != value)
                    {
                        this.SendPropertyChanging();
                        this._ConnectionOrder = value;
                        this.SendPropertyChanged("ConnectionOrder");
                        
                    }
                
            }
        }
        public int MaxExposureTemp
        {
            get { return this._MaxExposureTemp; }
            set
            {
                
                    if (_MaxExposureTemp != value)
                    {
                        this.SendPropertyChanging();
                        this._MaxExposureTemp = value;
                        this.SendPropertyChanged("MaxExposureTemp");
                        
                    }
                
            }
        }
        public int MaxProductTemp
        {
            get { return this._MaxProductTemp; }
            set
            {
                
                    if (_MaxProductTemp != value)
                    {
                        this.SendPropertyChanging();
                        this._MaxProductTemp = value;
                        this.SendPropertyChanged("MaxProductTemp");
                        
                    }
                
            }
        }
        public bool ForceTESHColdLeads
        {
            get { return this._ForceTESHColdLeads; }
            set
            {
                
                    if (_ForceTESHColdLeads != value)
                    {
                        this.SendPropertyChanging();
                        this._ForceTESHColdLeads = value;
                        this.SendPropertyChanged("ForceTESHColdLeads");
                        
                    }
                
            }
        }
        public Nullable<Int32> MaxIntermittentExposure
        {
            get { return this._MaxIntermittentExposure; }
            set
            {
                
                    if (this._MaxIntermittentExposure != value)
                    {
                        this.SendPropertyChanging();
                        this._MaxIntermittentExposure = value;
                        this.SendPropertyChanged("MaxIntermittentExposure");
                        
                    }
                
            }
        }
        public Nullable<Boolean> IsChannelAboveCenterline
        {
            get { return this._IsChannelAboveCenterline; }
            set
            {
                
                    if (this._IsChannelAboveCenterline != value)
                    {
                        this.SendPropertyChanging();
                        this._IsChannelAboveCenterline = value;
                        this.SendPropertyChanged("IsChannelAboveCenterline");
                        
                    }
                
            }
        }
        public int MinAmbientTemp
        {
            get { return this._MinAmbientTemp; }
            set
            {
                
                    if (_MinAmbientTemp != value)
                    {
                        this.SendPropertyChanging();
                        this._MinAmbientTemp = value;
                        this.SendPropertyChanged("MinAmbientTemp");
                        
                    }
                
            }
        }
        public int MaxAmbientTemp
        {
            get { return this._MaxAmbientTemp; }
            set
            {
                
                    if (_MaxAmbientTemp != value)
                    {
                        this.SendPropertyChanging();
                        this._MaxAmbientTemp = value;
                        this.SendPropertyChanged("MaxAmbientTemp");
                        
                    }
                
            }
        }
        public Nullable<Int32> StartUpAmbientTemp
        {
            get { return this._StartUpAmbientTemp; }
            set
            {
                
                    if (this._StartUpAmbientTemp != value)
                    {
                        this.SendPropertyChanging();
                        this._StartUpAmbientTemp = value;
                        this.SendPropertyChanged("StartUpAmbientTemp");
                        
                    }
                
            }
        }
        public Nullable<Int32> Wind
        {
            get { return this._Wind; }
            set
            {
                
                    if (this._Wind != value)
                    {
                        this.SendPropertyChanging();
                        this._Wind = value;
                        this.SendPropertyChanged("Wind");
                        
                    }
                
            }
        }

        #region Parent properties
        /// <summary>
        /// The parent links below carry no handler, so changing them only raises the two
        /// notifications.
        /// </summary>
        public ChemicalExposure ChemicalExposure
        {
            get { return this._ChemicalExposure; }
            set
            {
                
                    if (this._ChemicalExposure != value)
                    {
                        this.SendPropertyChanging();
                        this._ChemicalExposure = value;
                        this.SendPropertyChanged("ChemicalExposure");
                        
                    }
                
            }
        }

        /// <summary>
        /// ConnectionComponent and the other [Child] objects are listed by
        /// GetFlattenedListOfChildDomainObjects. Replacing one does not set its Connection
        /// back-reference; only the parameterless constructor does that for the component it
        /// creates.
        /// </summary>
        [Child]
        public ConnectionComponent ConnectionComponent
        {
            get { return _ConnectionComponent; }
            set
            {
                
                    if (_ConnectionComponent != value)
                    {
                        this.SendPropertyChanging();
                        this._ConnectionComponent = value;
                        this.SendPropertyChanged("ConnectionComponent");
                        
                    }
                
            }
        }
        [Child]
        public ConnectionDefaultComponent ConnectionDefaultComponent
        {
            get { return _ConnectionDefaultComponent; }
            set
            {
                
                    if (_ConnectionDefaultComponent != value)
                    {
                        this.SendPropertyChanging();
                        this._ConnectionDefaultComponent = value;
                        this.SendPropertyChanged("ConnectionDefaultComponent");
                        
                    }
        }
        }

        [Child]
        public ConnectionDefaultMIQSpecification ConnectionDefaultMIQSpecification
        {
            get
            {
                return _ConnectionDefaultMIQSpecification;
            }
            set
            {
                
                    if (_ConnectionDefaultMIQSpecification != value)
                    {
                        this.SendPropertyChanging();
                        this._ConnectionDefaultMIQSpecification = value;
                        this.SendPropertyChanged("ConnectionDefaultMIQSpecification");
                        
                    }
                
            }
        }
        [Child]
        public ConnectionMIQSpecification ConnectionMIQSpecification
        {
            get { return _ConnectionMIQSpecification; }
            set
            {
                
                    if (_ConnectionMIQSpecification != value)
                    {
                        this.SendPropertyChanging();
                        this._ConnectionMIQSpecification = value;
                        this.SendPropertyChanged("ConnectionMIQSpecification");
                        
                    }
                
            }
        }

        [Child]
        public DesignConnection DesignConnection
        {
            get { return _DesignConnection; }
            set
            {
                
                    if (_DesignConnection != value)
                    {
                        this.SendPropertyChanging();
                        this._DesignConnection = value;
                        this.SendPropertyChanged("DesignConnection");
                        
                    }
                
            }
        }
        #endregion Parent properties

        #region Child properties
        private ObservableCollection<Segment> _Segments;
        /// <summary>
        /// The setter is a bare field write with no notification and no back-links, so a replaced
        /// collection's segments keep whatever Connection they already had.
        /// </summary>
        [Child]
        public ObservableCollection<Segment> Segments
        {
            get
            {
                return this._Segments;
            }
            set
            {
                this._Segments = value;
            }
        }
        /// <summary>
        /// Sets the segment's back-reference to this connection after SendPropertyChanging. No
        /// matching SendPropertyChanged is raised here.
        /// </summary>
        private void attach_Segments(Segment entity)
        {
            this.SendPropertyChanging();
            entity.Connection = this;
        }
        private void detach_Segments(Segment entity)
        {
            // Clearing the back-reference leaves the segment with no Connection, so code that
            // reaches connection data through it must handle null.
            this.SendPropertyChanging();
            entity.Connection = null;
        }
        #endregion Child properties

        #region Parent properties
        /// <summary>
        /// Circuit carries [Parent] and is not returned by GetFlattenedListOfChildDomainObjects.
        /// OnIsParallelHeaterChanged and Unit read Circuit.Project, so those need this link set.
        /// </summary>
        [Parent]
        public Circuit Circuit
        {
            get { return _Circuit; }
            set
            {
                
                    if (_Circuit != value)
                    {
                        this.SendPropertyChanging();
                        this._Circuit = value;
                        this.SendPropertyChanged("Circuit");
                        
                    }
                
            }
        }

        #region Installation Method
        /// <summary>
        /// This runs before the new value is stored, so it sees the old method. Leaving ExposedPipe
        /// sets segments to Exposed insulation.
        /// </summary>
        private void OnInstallationMethodChanging()
        {
            // Skipped during a bulk update, like the after-change hook, so insulation sizes loaded
            // in bulk are kept.
            if (this.IsUpdating)
                return;

            //  This is according to model, but why of why ???
            if (InstallationMethod?.InstallationMethodID == (int)e_InstallationMethod.ExposedPipe)
            {
                // Each segment gets the entity for e_InsulationSize.None, looked up once per
                // segment by the lambda.
                Segments.ForEach(segment => segment.InsulationSize = DataHelpers.EnumAccessors.GetEntity(Galvinia.Common.Base.e_InsulationSize.None, null));
            }
        }

        /// <summary>
        /// Entering ExposedPipe sets all segments to no insulation.
        /// </summary>
        private void OnInstallationMethodChanged()
        {
            if (this.IsUpdating)
                return;

            // If InstallationMethod is Exposed Pipe, change the insulation of exposed pipe to none. 
            if (InstallationMethod?.EnumValue == e_InstallationMethod.ExposedPipe)
            {
                Segments.ForEach(segment => segment.InsulationSize = DataHelpers.EnumAccessors.GetEntity(Galvinia.Common.Base.e_InsulationSize.None, null));
            }
        }
        public InstallationMethod InstallationMethod
        {
            get { return _InstallationMethod; }
            set
            {
                
                    if (_InstallationMethod != value)
                    {
                            // The event state is read once so the before-change hook decides on
                            // the state at entry. The after-change hook reads
                            // PropertyChangeEventsEnabled again, so either hook, both, or neither
                            // can run.
                            bool bNotifying = this.PropertyChangeEventsEnabled;
                        // The Changing hook is gated on the event state read before the change.
                        if (bNotifying)
                        {
                            this.OnInstallationMethodChanging();
                        }
                        // Insulation has already been reset by the before-change hook when
                        // listeners receive the changing notification.
                        this.SendPropertyChanging();
                        this._InstallationMethod = value;
                        this.SendPropertyChanged("InstallationMethod");
                        if (this.PropertyChangeEventsEnabled)
                        {
                            this.OnInstallationMethodChanged();
                        }
                    }
                
            }
        }
        #endregion

        #region Cable Family

        /// <summary>
        /// A new family invalidates every segment's cable. MIQ families give segments an empty tag
        /// number and zero termination allowance, while other families clear the tag number to
        /// null.
        /// </summary>
        private void OnCableFamilyChanged()
        {
            // While updating, segment cables, tags and ForceTESHColdLeads stay as loaded, even
            // though the family changed.
            if (!this.IsUpdating)
            {
                //  Reset the selected cable for all segments.
                foreach (Segment segment in Segments)
                {
                    // Each segment's cable is cleared whether the new family is null or set,
                    // because a cable chosen under the old family may not belong to the new one.
                    segment.Cable = null;
                    // Unless the family is TESH, TEK or HTEK, per-segment cable choice is
                    // withdrawn.
                    if (!CanUserSelectCableIfUsingSameForAllSegments)
                    {
                        segment.IsCableUserSelected = false;
                        segment.SendPropertyChanged(Segment.CustomPropertyMembers.CanUserSelectCable);
                    }
                    // Outcomes per segment: MIQ family with TagNumber null becomes an empty string
                    // and TerminationAllowance 0. MIQ with an existing tag keeps both values.
                    // Non-MIQ with a tag becomes null. Non-MIQ with null stays null.
                    if (IsMIQCableFamilySelected && segment.TagNumber == null)
                    {
                        segment.TagNumber = String.Empty;
                        segment.TerminationAllowance = 0;
                    }
                    else if (!IsMIQCableFamilySelected && segment.TagNumber != null)
                    {
                        segment.TagNumber = null;
                    }
                }

                // TESH cold leads are cleared on any family change while not updating.
                ForceTESHColdLeads = false;
            }
        }

        public CableFamily CableFamily
        {
            get { return this._CableFamily; }
            set
            {
                
                    if (this._CableFamily != value)
                    {
                        this.SendPropertyChanging();
                        this._CableFamily = value;
                        this.SendPropertyChanged("CableFamily");
                        // Setting the family to null from OnIsParallelHeaterChanged or
                        // OnIsCableFamilyUserSelectedChanged lands here too, so these resets are
                        // part of both cascades.
                        if (this.PropertyChangeEventsEnabled)
                        {
                            this.OnCableFamilyChanged();
                        }
                    }
                
            }
        }
        #endregion
        #endregion Parent properties

        #endregion Properties


        #region Children
        /// <summary>
        /// Returns the five single children first, then every segment in collection order. Circuit,
        /// ChemicalExposure, InstallationMethod and CableFamily are not included.
        /// </summary>
        protected override IEnumerable<IDataObjectsPropertyEvents> GetFlattenedListOfChildDomainObjects()
        {
            // Entries may be null when the optional children are not set.
            List<IDataObjectsPropertyEvents> children = new List<IDataObjectsPropertyEvents>
            {
                ConnectionComponent,
                ConnectionDefaultComponent,
                ConnectionDefaultMIQSpecification,
                ConnectionMIQSpecification,
                DesignConnection
            };

            // Segments must not be null here, because List.AddRange throws ArgumentNullException
            // on a null collection. Both constructors set it, but the public setter accepts null.
            children.AddRange(Segments);

            return children;
        }
        #endregion

        #region Validation
        public virtual ProjectCircuitStatus CircuitStatus { get; set; }
        #endregion

        #region HTZ_Extensions

        public Unit Unit
        {
            // No null checks: on an object from the model constructor, Circuit stays null until
            // set, and reading Unit then throws NullReferenceException.
            get { return Circuit.Project.Unit; }
        }
        #endregion
    }

    public partial class Connection : ICircuitEntity
    {
        private bool m_bUpdating;
        private IValidationResult _LastValidationResult;

        #region Implementation of ICircuitEntity

        public bool IsUpdating
        {
            get
            {
                // True from BeginUpdate until EndUpdate or Reset. Every On*Changed and Changing
                // handler checks it and does nothing while it is true.
                return m_bUpdating;
            }
        }

        /// <summary>
        /// The flag suppresses the On*Changed handlers. Property events are turned off only when
        /// asked.
        /// </summary>
        public void BeginUpdate(bool bDisablePropertyChangeEvents)
        {
            // Calls do not nest. There is no counter, so two BeginUpdate calls are ended by one
            // EndUpdate, and handlers become active again after the first EndUpdate.
            m_bUpdating = true;

            // With false, setters still notify while updating, but the handlers stay idle through
            // IsUpdating. With true, handlers are also skipped by the PropertyChangeEventsEnabled
            // check in each setter.
            if (bDisablePropertyChangeEvents)
            {
                this.PropertyChangeEventsEnabled = false;
            }
        }

        /// <summary>
        /// Events are always re-enabled here, even if they were off before BeginUpdate.
        /// </summary>
        public void EndUpdate()
        {
            m_bUpdating = false;

            // The check avoids writing PropertyChangeEventsEnabled when it is already true. For
            // example, BeginUpdate(false) while events were off still leaves them on after this
            // call.
            if (! PropertyChangeEventsEnabled)
            {
                this.PropertyChangeEventsEnabled = true;
            }
        }

        public void Reset()
        {
            // Reset is the same as EndUpdate: it clears the updating flag and turns property
            // change events back on.
            EndUpdate();
        }
        #endregion      
        
        #region Implementation of IKeyEntity<Guid>
        public Guid ID
        {
            // Mirrors ConnectionID, so ID changes and notifies through the ConnectionID setter
            // only.
            get { return this.ConnectionID; }
        }
        #endregion

        public IValidationResult LastValidationResult
        {
            get
            {
                return _LastValidationResult;
            }

            set
            {
                // The event fires only when a different result object is assigned.
                if (_LastValidationResult != value)
                {
                    _LastValidationResult = value;
                    // Assigning null after a result also counts as a change and raises the event,
                    // while reassigning the same object raises nothing.
                    LastValidationResultChanged.SafeInvoke(this);
                }
            }
        }

        public event System.EventHandler LastValidationResultChanged;
    }
}
