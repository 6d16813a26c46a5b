/*
 * ConnectionComponent is the domain object for the kits and the controller attached to one
 * connection of a circuit. It can be built from an import model, which goes through the public
 * setters with events off, or from a ConnectionComponentModel, which fills only backing fields and
 * IDs and leaves the object links to be attached later through the internal Set... methods.
 * Read-only flags such as CanSpecifyLocalControl, IsSensorApplicable and CanSpecifySensorTag2 are
 * worked out from the control type, the local control and the circuit. Their ...Changed methods
 * announce the flag and blank tags that no longer apply. OnLoaded records the baseline values that
 * the change handlers compare against.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.ImportExportObjects;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataStores;
using System.Xml.Serialization;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{	
	[Serializable]
	public partial class ConnectionComponent : DataObjectsPropertyEvents<ConnectionComponent>, ICircuitStatus, ICircuitEntity, IValidatableEntity, IKeyEntity<Guid>
	{
		/// <summary>
		/// The explicit numbers continue the implicit sequence, since TeeComponentCatalogPartID is
		/// 32.
		/// </summary>
		public enum PropertyMembers
		{
			IsPowerKitOverridden,
			IsSpliceKitOverridden,
			IsTeeKitOverridden,
			IsEndTerminationOverridden,
			IsLocalControlOverridden,
			IsSensorOverridden,
			IsPowerKitApplicable,
			IsSpliceKitApplicable,
			IsTeeKitApplicable,
			IsEndSealKitApplicable,
			IsLocalControlApplicable,
			LocalControlTag,
			SensorTag1,
			SensorTag2,
			IsUnderTheInsulationEndSealIncluded,
			UseCustomProvidedComponents,
			ControllerAsPowerComponent,
			LocalControlTag2,
			CatalogPartLocalControl,
			CatalogPartSensor,
			EndComponentCatalogPart,
			PowerComponentCatalogPart,
			SpliceComponentCatalogPart,
			TeeComponentCatalogPart,
			ComponentControlTypeSelection,
			DesignControllerSelectionResult,
			Connection,
			CatalogPartLocalControlID,
			CatalogPartSensorID,
			EndComponentCatalogPartID,
			PowerComponentCatalogPartID,
			SpliceComponentCatalogPartID,
			TeeComponentCatalogPartID,
            CatalogPartLocalControlBrandID = 33,
            CatalogPartSensorBrandID = 34,
            Dimensions = 35,
            None = 36,
        }

		/// <summary>
		/// The explicit values continue from CanSpecifyLocalControlTag2, which is 6. These members
		/// name derived values announced through SendPropertyChanged.
		/// </summary>
		public enum CustomPropertyMembers
		{
			ActualEndSealCatalogPart,
			CanSpecifyLocalControl,
			CanSpecifyControllerAsPowerComponent,
			IsLocalControlProvidingPowerConnection,
			IsSensorApplicable,
			CanSpecifySensorTag2,
			CanSpecifyLocalControlTag2,
            ConnectionComponentControllerSpecification = 7,
            PowerConnection = 8,
            UnderTheInsulationEndSeal = 9,
        }
		
		#region Private Fields
		private CatalogPart _UnderTheInsulationEndSeal;
		/// <summary>
		/// The old* fields hold values from before a change; they are filled by the Changing hooks
		/// and by OnLoaded.
		/// </summary>
		private bool oldCanSpecifyLocalControl;
		private bool oldCanSpecifyControllerAsPowerComponent;
		private bool _IsLocalControlProvidingPowerConnection;
		private bool oldIsSensorApplicable;
		private SelectableCatalogPart oldCatalogPartSensor;
		private bool oldCanSpecifySensorTag2;
		private Guid _connectionID;
		/// <summary>
		/// These IDs come only from the model constructor. They are fallbacks for the ID getters
		/// while the matching objects are not linked.
		/// </summary>
		private readonly int? _designControllerSelectionResultID;
		private readonly Guid? _localControlID;
		private Guid? _serializableLocalControlID;
		private readonly Guid? _sensorID;
		private bool _IsPowerKitOverridden;
		private bool _IsSpliceKitOverridden;
		private bool _IsTeeKitOverridden;
		private bool _IsEndTerminationOverridden;
		private bool _IsLocalControlOverridden;
		private bool _IsSensorOverridden;
		private bool _IsPowerKitApplicable;
		private bool _IsSpliceKitApplicable;
		private bool _IsTeeKitApplicable;
		private bool _IsEndSealKitApplicable;
		private bool _IsLocalControlApplicable;
		private string _LocalControlTag;
		private string _SensorTag1;
		private string _SensorTag2;
		private bool? _IsUnderTheInsulationEndSealIncluded;
		private bool _UseCustomProvidedComponents;
		private bool? _ControllerAsPowerComponent;
		private string _LocalControlTag2;
		private List<ConnectionComponentTag> _ConnectionComponentTags = new List<ConnectionComponentTag>();
		private SelectableCatalogPart _CatalogPartLocalControl;
		private SelectableCatalogPart _CatalogPartSensor;
		private SelectableCatalogPart _EndComponentCatalogPart;
		private SelectableCatalogPart _PowerComponentCatalogPart;
		private SelectableCatalogPart _SpliceComponentCatalogPart;
		private SelectableCatalogPart _TeeComponentCatalogPart;
		private ComponentControlTypeSelection _ComponentControlTypeSelection;
		private DesignControllerSelectionResult _DesignControllerSelectionResult;
		private Connection _Connection;
		/// <summary>
		/// Update state shared with BeginUpdate, EndUpdate and Reset; the disabled level is null
		/// while no update has turned events off.
		/// </summary>
		private bool m_bUpdating;
		private int m_iUpdatingCount;
		private int? m_iDisabledPropertyEventsLevel;
		private IValidationResult _LastValidationResult;
		#endregion Private Fields

		public ConnectionComponent(Connection connection, Galvinia.Common.ImportExportObjects.Models.ConnectionComponent cc, IReferenceDataStore dataStore)
		{
			// With events off, the setters below store values and raise notifications but run no
			// cascading handlers, so import order cannot reset or clear values. SingleOrDefault
			// gives null when no entry matches and throws when more than one does.
			PropertyChangeEventsEnabled = false;
			Connection = connection;
			EndComponentCatalogPart = dataStore.DefaultSelectableCatalogParts.SingleOrDefault(x => x.SelectableCatalogPartID == cc.EndComponentCatalogPartID);
			IsEndSealKitApplicable = cc.IsEndSealKitApplicable;
			IsEndTerminationOverridden = cc.IsEndTerminationOverridden;
			IsLocalControlApplicable = cc.IsLocalControlApplicable;
			IsLocalControlOverridden = cc.IsLocalControlOverridden;
			IsPowerKitApplicable = cc.IsPowerKitApplicable;
			IsPowerKitOverridden = cc.IsPowerKitOverridden;
			IsSensorOverridden = cc.IsSensorOverridden;
			IsSpliceKitApplicable = cc.IsSpliceKitApplicable;
			IsSpliceKitOverridden = cc.IsSpliceKitOverridden;
			IsTeeKitApplicable = cc.IsTeeKitApplicable;
			IsTeeKitOverridden = cc.IsTeeKitOverridden;
			SensorTag1 = cc.SensorTag1;
			SensorTag2 = cc.SensorTag2;
		    DesignControllerSelectionResult = dataStore.DesignControllerSelectionResults.SingleOrDefault(x => x.DesignControllerSelectionResultID == cc.DesignControllerSelectionResultID);
            IsUnderTheInsulationEndSealIncluded = cc.IsUnderTheInsulationEndSealIncluded;
			PowerComponentCatalogPart = dataStore.DefaultSelectableCatalogParts.SingleOrDefault(x => x.SelectableCatalogPartID == cc.PowerComponentCatalogPartID);
			LocalControlTag = cc.LocalControlTag;
			LocalControlTag2 = cc.LocalControlTag2;
			UseCustomProvidedComponents = cc.UseCustomProvidedComponents;
			SpliceComponentCatalogPart = dataStore.DefaultSelectableCatalogParts.SingleOrDefault(x => x.SelectableCatalogPartID == cc.SpliceComponentCatalogPartID);
			TeeComponentCatalogPart = dataStore.DefaultSelectableCatalogParts.SingleOrDefault(x => x.SelectableCatalogPartID == cc.TeeComponentCatalogPartID);
			CatalogPartLocalControl = dataStore.DefaultSelectableCatalogParts.SingleOrDefault(x => x.SelectableCatalogPartID == cc.CatalogPartLocalControlID);		    
			CatalogPartSensor = dataStore.DefaultSelectableCatalogParts.SingleOrDefault(x => x.SelectableCatalogPartID == cc.CatalogPartSensorID);
			ComponentControlTypeSelection = dataStore.ComponentControlTypeSelections.SingleOrDefault(x => x.ComponentControlTypeSelectionID == cc.ComponentControlTypeSelectionID);
			// The mapped list itself is discarded: setting each tag's back reference adds it to
			// ConnectionComponentTags.
			ConnectionComponentTags = new List<ConnectionComponentTag>();
            cc.ConnectionComponentTags_ConnectionComponentID.Select(x => new ConnectionComponentTag(x, dataStore) { ConnectionComponent = this }).ToList();
		    // Turning events back on does not replay any handler for the values set above.
		    PropertyChangeEventsEnabled = true;
		}

		public MIQMethodOfProtection MIQMethodOfProtection
		{
			get
			{
				return Connection.ConnectionMIQSpecification?.MIQMethodOfProtection;
			}
		}

		public CatalogPart UnderTheInsulationEndSeal
		{
			get
			{
				return _UnderTheInsulationEndSeal;
			}
			// No equality check: every assignment announces ActualEndSealCatalogPart.
			set
			{
				_UnderTheInsulationEndSeal = value;
				SendPropertyChanged(CustomPropertyMembers.ActualEndSealCatalogPart);
			}
		}	
		
		public bool IsUnderTheInsulationEndSealAvailable
		{
			get
			{
				return UnderTheInsulationEndSeal != null;
			}
		}

		public bool IsFirstConnectionComponent
		{
			get
			{
				// Compares this component with the one on the circuit's first connection, which
				// needs Connection and its circuit to be set.
				return this == Connection.Circuit.FirstConnection.ConnectionComponent;
			}
		}

		public CatalogPart ActualEndSealCatalogPart
		{
			get
			{
				// Example: flag true gives the under-the-insulation seal, even when that is null;
				// flag false or null gives the end part's catalog part, or null when there is no
				// end part.
				if (IsUnderTheInsulationEndSealIncluded == true)
				{
					return UnderTheInsulationEndSeal;
				}
				
				return EndComponentCatalogPart?.CatalogPart;
			}
		}

		/// <summary>
		/// The local control can be specified only when it is applicable and a control type other
		/// than GalviNialy is selected. A null selection gives false.
		/// </summary>
		public bool CanSpecifyLocalControl
		{
			get
			{
				return IsLocalControlApplicable && (ComponentControlTypeSelection != null && ComponentControlTypeSelection.EnumValue != e_ComponentControlTypeSelection.GalviNialy);				
			}			
		}

	    private void OnCanSpecifyLocalControlChanged()
		{
			SendPropertyChanged(CustomPropertyMembers.CanSpecifyLocalControl);			
			// Guarded so a null tag is not turned into an empty string, which the setter would
			// report as a change.
			if (!CanSpecifyLocalControl && !string.IsNullOrEmpty(LocalControlTag))
			{
				LocalControlTag = string.Empty;
			}
		}

		/// <summary>
		/// All four conditions must hold: a project exists, the project is not CEC, the control
		/// type is set, and the type is not GalviNialy. For ThermosenseMWC there is a further rule:
		/// the sensing segment must be absent or sit at depth 0 from the nearest power node.
		/// </summary>
		public bool CanSpecifyControllerAsPowerComponent
		{
			get
			{                
				// Example: ThermosenseMWC with a sensing segment 2 deep from the nearest power
				// node gives false; the same depth with any other non-GalviNialy type gives true.
				return Connection.Circuit.Project != null					
					&& !Connection.Circuit.Project.IsCEC //we cannot specify a local control power connection type when the project is set as CEC
					&& ComponentControlTypeSelection != null
					&& ComponentControlTypeSelection.EnumValue != e_ComponentControlTypeSelection.GalviNialy
					&& (ComponentControlTypeSelection.EnumValue != e_ComponentControlTypeSelection.ThermosenseMWC
						|| Connection.Circuit.TemperatureSensingSegment == null
						|| Connection.Circuit.TemperatureSensingSegment.SegmentDepthFromNearestPowerNode == 0);
					                                                       
			}						      
		}

		private void OnCanSpecifyControllerAsPowerComponentChanged()
		{
			SendPropertyChanged(CustomPropertyMembers.CanSpecifyControllerAsPowerComponent);						
			// The change is raised twice, once as the enum member and once as a plain string name.
			SendPropertyChanged("CanSpecifyControllerAsPowerComponent");
			if (!CanSpecifyControllerAsPowerComponent)
			{
				ControllerAsPowerComponent = false;
			}
		}

	    public bool IsLocalControlProvidingPowerConnection
	    {
	        get
	        {
			    return _IsLocalControlProvidingPowerConnection;
            }
	        set
	        {
				if (_IsLocalControlProvidingPowerConnection != value)
				{
				    _IsLocalControlProvidingPowerConnection = value;					
					SendPropertyChanged(CustomPropertyMembers.IsLocalControlProvidingPowerConnection);		            
					// The power-connection tag trimming is run again whenever this flag changes.
					UpdateNumberOfApplicableTags(PowerComponentCatalogPart?.PowerComponent, e_ComponentType.PowerConnection);
				}
			}
	    }

		/// <summary>
		/// GalviNialy always has a sensor. Any other type takes the flag from the selected local
		/// control, and with no control the result is false.
		/// </summary>
		public bool IsSensorApplicable
		{
			get
			{
				if (ComponentControlTypeSelection != null && ComponentControlTypeSelection.EnumValue == e_ComponentControlTypeSelection.GalviNialy)
				{
					return true;
				}
			    return CatalogPartLocalControl?.IsSensorApplicable ?? false;
			}		    
		}

	    private void OnIsSensorApplicableChanged()
		{
			SendPropertyChanged(CustomPropertyMembers.IsSensorApplicable);
			// When no sensor applies, the override and the first sensor tag are cleared. The
			// default sensor is then picked again, which is null without a design connection or
			// while no sensor applies.
			if (!IsSensorApplicable)
			{
				IsSensorOverridden = false;
				if (!string.IsNullOrEmpty(SensorTag1))
				{
					SensorTag1 = string.Empty;
				}
			}
			CatalogPartSensor = GetDefaultSensor();
			OnCanSpecifyControllerAsPowerComponentChanged();
		}

		public bool CanSpecifyLocalControlTag2
		{
			get
			{			    			    
			    // Example: a dual-zone circuit whose control group is named in
			    // ControlGroupNeedsTwoControllers, with a specifiable local control, gives true; a
			    // single-zone circuit gives false.
			    bool requiresTwoControllers = CatalogPartLocalControl != null && ControlGroupNeedsTwoControllers(Connection.Circuit.TemperatureControlType, CatalogPartLocalControl.CatalogPartLocalControlGroup);
				return CanSpecifyLocalControl && requiresTwoControllers;
			}			
		}

		private void OnCanSpecifyLocalControlTag2Changed()
		{
			SendPropertyChanged(CustomPropertyMembers.CanSpecifyLocalControlTag2);
			if (!CanSpecifyLocalControlTag2 && !string.IsNullOrEmpty(LocalControlTag2))
			{
				LocalControlTag2 = string.Empty;
			}
		}

		/// <summary>
		/// GalviNialy allows a second sensor tag for dual-zone circuits, or when the control group
		/// requires at least 2 sensors. Other types also allow it whenever a second local-control
		/// tag applies.
		/// </summary>
		public bool CanSpecifySensorTag2
		{
			get
			{
                if (ComponentControlTypeSelection != null)
			    {
			        if (ComponentControlTypeSelection.EnumValue == e_ComponentControlTypeSelection.GalviNialy)
			        {
			            if (Connection.Circuit.TemperatureControlType.EnumValue.ValueIn(e_TemperatureControl.DualZone))
			            {
			                return true;
			            }

			            if (CatalogPartLocalControl != null)
			            {
			                return (CatalogPartLocalControl.CatalogPartLocalControlGroup?.RequiredSensorQuantity ?? 0) >= 2;
			            }

			            return false;
			        }

			        // For types other than GalviNialy, a local control is needed; with none chosen
			        // the result falls through to false.
			        if (CatalogPartLocalControl != null)
			        {
			            return (CatalogPartLocalControl.CatalogPartLocalControlGroup?.RequiredSensorQuantity ?? 0) >= 2
			                   || CanSpecifyLocalControlTag2
			                   || ControlGroupNeedsTwoControllers(Connection.Circuit.TemperatureControlType,
			                       CatalogPartLocalControl.CatalogPartLocalControlGroup);
			        }
			    }

			    return false;
			}			
		}

		private void OnCanSpecifySensorTag2Changed()
		{
			SendPropertyChanged(CustomPropertyMembers.CanSpecifySensorTag2);
			if (!CanSpecifySensorTag2 && !string.IsNullOrEmpty(SensorTag2))
			{
				SensorTag2 = string.Empty;
			}
		}		

		public bool SettingDefaults { get; set; }

        private void UpdateNumberOfApplicableTags(Component component, e_ComponentType eComponentType)
        {
            // The count comes from the quantity that the design connection lists for the matching
            // component. Tags of this type numbered above it are blanked, not removed. Example:
            // quantity 2 blanks tags 3 and 4; a null component or no design connection gives 0 and
            // blanks them all.
            var numberOfApplicableTags = 0;

            if (component != null && Connection.DesignConnection != null)
            {
                var componentQuantity = Connection.DesignConnection.GetValidComponentsOfType(eComponentType).FirstOrDefault(cq => cq.SelectableCatalogPart.GetComponent(eComponentType).ComponentID == component.ComponentID);
                if (componentQuantity != null)
                {
                    numberOfApplicableTags = componentQuantity.Quantity;
                }
            }
                      
            foreach (var connectionComponentTag in ConnectionComponentTags.Where(cct => cct.ComponentType.ID == (int)eComponentType))
            {
                if (connectionComponentTag.TagNumber > numberOfApplicableTags)
                {
                    connectionComponentTag.Tag = string.Empty;
                }
            }
        }

		public void CloneController(ConnectionComponent source)
		{
			// SettingDefaults keeps the handlers from writing the copied values into the default
			// component. Setting the control type runs its handler, which replaces the override
			// flags copied just before with the design connection's values; the local control and
			// sensor lines after it then set the source's parts. SettingDefaults ends false
			// whatever it was before the call.
			SettingDefaults = true;
			IsLocalControlOverridden = source.IsLocalControlOverridden;
			IsSensorOverridden = source.IsSensorOverridden;		
			IsLocalControlApplicable = source.IsLocalControlApplicable;
			ComponentControlTypeSelection = source.ComponentControlTypeSelection;
			LocalControlTag = source.LocalControlTag;
			SensorTag1 = source.SensorTag1;
			SensorTag2 = source.SensorTag2;
			CatalogPartLocalControl = source.CatalogPartLocalControl;
			CatalogPartSensor = source.CatalogPartSensor;
			DesignControllerSelectionResult = source.DesignControllerSelectionResult;
			IsLocalControlProvidingPowerConnection = source.IsLocalControlProvidingPowerConnection;
			SettingDefaults = false;
		}		

		public void Clear()
		{
			try
			{
				// Handlers stay enabled, but IsUpdating and SettingDefaults keep them from
				// reaching the circuit or the default component. The applicability flags go first
				// so their handlers clear overrides and parts. finally makes sure EndUpdate runs
				// even if a setter throws.
				BeginUpdate(false);
				IsPowerKitApplicable = false;
				IsSpliceKitApplicable = false;
				IsTeeKitApplicable = false;
				IsEndSealKitApplicable = false;
				IsLocalControlApplicable = false;
				IsPowerKitOverridden = false;
				IsSpliceKitOverridden = false;
				IsTeeKitOverridden = false;
				IsEndTerminationOverridden = false;
				IsLocalControlOverridden = false;
				IsSensorOverridden = false;
				IsLocalControlProvidingPowerConnection = false;
				CatalogPartLocalControl = null;
				CatalogPartSensor = null;
				ComponentControlTypeSelection = null;
				DesignControllerSelectionResult = null;
				PowerComponentCatalogPart = null;
				SpliceComponentCatalogPart = null;
				TeeComponentCatalogPart = null;
				EndComponentCatalogPart = null;
				UnderTheInsulationEndSeal = null;
				IsUnderTheInsulationEndSealIncluded = null;
				UseCustomProvidedComponents = false;
				DeleteAllTags();
			}
			finally
			{
				EndUpdate();
			}
		}

		public void DeleteAllTags()
		{			
			// The list is emptied directly, so the attach and detach hooks do not run.
			ConnectionComponentTags.Clear();
			if (!string.IsNullOrEmpty(LocalControlTag))
			{
				LocalControlTag = string.Empty;
			}
			if (!string.IsNullOrEmpty(SensorTag1))
			{
				SensorTag1 = string.Empty;
			}
			if (!string.IsNullOrEmpty(SensorTag2))
			{
				SensorTag2 = string.Empty;
			}
		}

		/// <summary>
		/// Sets the baselines that the Changed handlers compare against, so the first change after
		/// loading is judged against the loaded state.
		/// </summary>
		public void OnLoaded()
		{						
			UpdateIsLocalControlProvidingPowerConnection();			
			oldCanSpecifyLocalControl = CanSpecifyLocalControl;
            oldCanSpecifyControllerAsPowerComponent = CanSpecifyControllerAsPowerComponent;
			oldIsSensorApplicable = IsSensorApplicable;
		    oldCanSpecifySensorTag2 = CanSpecifySensorTag2;
			SettingDefaults = false;
		}

        private SelectableCatalogPart GetDefaultComponent(e_ComponentType eComponentType)
        {          
	        // With no design connection the result is null for any type; an unknown type throws
	        // only when a design connection exists.
	        var designConnection = Connection.DesignConnection;
            if (designConnection != null)
            {                
                switch (eComponentType)
                {
                    case e_ComponentType.PowerConnection:
                        return designConnection.DefaultPowerComponent;                        
                    case e_ComponentType.Splice:
                        return designConnection.DefaultSpliceComponent;                        
                    case e_ComponentType.Tee:
                        return designConnection.DefaultTeeComponent;                        
                    case e_ComponentType.EndSeal:
                        return designConnection.DefaultEndSealComponent;                        
                    default:
                        throw new Exception("Invalid Component Type");
                }
            }

            return null;
        }

		public void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
	    {		    
	    }
		
		private void OnControllerSettingsChanged()
		{			
			// BeginUpdate marks this component as updating during the circuit call, so controller
			// changes made by OnFirstControllerChanged that come back here do not call the circuit
			// again. Only the first connection's component notifies.
			if (!IsUpdating)
            {
                if (IsFirstConnectionComponent)
                {
                    try
                    {
                        BeginUpdate(false);                        
                        Connection.Circuit.OnFirstControllerChanged();                        
                    }
                    finally
                    {
                        EndUpdate();
                    }
                }
            }
		}
	    private void UpdateIsLocalControlProvidingPowerConnection()
	    {	        
			// Example: first component, a control group with a power connection, and a sensing
			// segment: an Active control type gives true, otherwise the result is true only when
			// the segment's depth is 0. Any other case gives false.
			if (IsFirstConnectionComponent && CatalogPartLocalControl != null)
			{
				if (CatalogPartLocalControl.CatalogPartLocalControlGroup?.HasPowerConnection == true && Connection.Circuit.TemperatureSensingSegment != null)
				{
					IsLocalControlProvidingPowerConnection = CatalogPartLocalControl.CatalogPartLocalControlGroup.CatalogPartControlType.EnumValue == e_CatalogPartControlType.Active
					                                     || Connection.Circuit.TemperatureSensingSegment.SegmentDepthFromNearestPowerNode == 0;                        
					return;
				}
			}
				
			IsLocalControlProvidingPowerConnection = false;
	    }

	    private SelectableCatalogPart GetDefaultLocalControl()
		{
			// Only the ThermosenseEWC and ThermosenseMWC types have a default local control; any
			// other type, including GalviNialy, gives null.
			if ((Connection.DesignConnection != null) && (ComponentControlTypeSelection != null))
			{
				switch (ComponentControlTypeSelection.EnumValue)
				{						
					case e_ComponentControlTypeSelection.ThermosenseEWC:
						return Connection.DesignConnection.DefaultLocalControlElectronic;						
					case e_ComponentControlTypeSelection.ThermosenseMWC:
						return Connection.DesignConnection.DefaultLocalControlMechanical;						
				}
			}
		    return null;
		}

		private DesignControllerSelectionResult GetControllerResults()
		{		    
		    // Null when there is no design connection or no results table. A null control type
		    // gives the not-applicable result instead of a lookup.
		    if (Connection.DesignConnection != null)
		    {
		        if (Connection.DesignConnection.ControllerResultsByControlType != null)
		        {
		            if (ComponentControlTypeSelection != null)
		            {
		                return Connection.DesignConnection.ControllerResultsByControlType[ComponentControlTypeSelection.EnumValue];
		            }
		            return Connection.DesignConnection.ControllerResultsNotApplicable;
		        }
		    }

		    return null;
		}
		private SelectableCatalogPart GetDefaultSensor()
		{
			// The calculated default is asked for only when a sensor applies.
			if ((Connection.DesignConnection != null) && (IsSensorApplicable))
			{
				return Connection.DesignConnection.GetCalculatedDefaultSensor(false);
			}
			return null;
		}

        /// <summary>
        /// Gives false when the circuit is dual-zone and the control group is null. Callers check
        /// only the catalog part for null, not its group.
        /// </summary>
        public static bool ControlGroupNeedsTwoControllers(TemperatureControlType controlType, CatalogPartLocalControlGroup catalogPartLocalControlGroup)
	    {
	        if (controlType.EnumValue == e_TemperatureControl.DualZone)
	        {
                // The group name must equal one of the listed names exactly.
                return catalogPartLocalControlGroup != null && new[] { "TA-2100", "TC-101a", "TC-201a", "TCM2" }.Contains(catalogPartLocalControlGroup.ControlGroupName);	           
	        }

	        return false;
	    }
	    public override string ToString()
        {
            return base.ToString();
        }
	}

	partial class ConnectionComponent
    {
		public static ConnectionComponent CreateFromModel(ConnectionComponentModel other)
		{
			// A null model gives null instead of a component.
			if (other != null)
			{
				return new ConnectionComponent(other);
			}
			return null;
		}		
		public ConnectionComponent(ConnectionComponentModel other)
		{			
			// Only backing fields and IDs are written, so no notifications or handlers run.
			// Missing catalog-part IDs become Guid.Empty and a missing selection ID becomes 0.
			// Connection and the catalog parts stay null until they are attached.
			_connectionID = other.ConnectionID;
			_ControllerAsPowerComponent = other.ControllerAsPowerComponent;
			_designControllerSelectionResultID = other.DesignControllerSelectionResultID;
			EndComponentCatalogPartID = other.EndComponentCatalogPartID ?? Guid.Empty;
			_IsEndSealKitApplicable = other.IsEndSealKitApplicable;
			_IsEndTerminationOverridden = other.IsEndTerminationOverridden;
			_IsLocalControlApplicable = other.IsLocalControlApplicable;
			_IsLocalControlOverridden = other.IsLocalControlOverridden;
			_IsPowerKitApplicable = other.IsPowerKitApplicable;
			_IsPowerKitOverridden = other.IsPowerKitOverridden;
			_IsSensorOverridden = other.IsSensorOverridden;
			_IsSpliceKitApplicable = other.IsSpliceKitApplicable;
			_IsSpliceKitOverridden = other.IsSpliceKitOverridden;
			_IsTeeKitApplicable = other.IsTeeKitApplicable;
			_IsTeeKitOverridden = other.IsTeeKitOverridden;
			_IsUnderTheInsulationEndSealIncluded = other.IsUnderTheInsulationEndSealIncluded;
			_localControlID = other.LocalControlID;
			_LocalControlTag = other.LocalControlTag;
			_LocalControlTag2 = other.LocalControlTag2;
			LocalControlTypeSelectionID = other.LocalControlTypeSelectionID ?? 0;
			PowerComponentCatalogPartID = other.PowerComponentCatalogPartID ?? Guid.Empty;
			_sensorID = other.SensorID;
			_SensorTag1 = other.SensorTag1;
			_SensorTag2 = other.SensorTag2;
			SpliceComponentCatalogPartID = other.SpliceComponentCatalogPartID ?? Guid.Empty;
			TeeComponentCatalogPartID = other.TeeComponentCatalogPartID ?? Guid.Empty;
			_UseCustomProvidedComponents = other.UseCustomProvidedComponents;
		}		
		/// <summary>
		/// Each ID getter prefers the linked object's ID and falls back to the stored value.
		/// Example: with no local control linked, LocalControlID gives the model's ID, then the
		/// value last set through the setter. The setter writes only that last fallback.
		/// </summary>
		public Guid ConnectionID { get { return Connection?.ConnectionID ?? _connectionID; } set { _connectionID = value; }}		
		public int? DesignControllerSelectionResultID { get { return DesignControllerSelectionResult?.DesignControllerSelectionResultID ?? _designControllerSelectionResultID; }}		
		public Guid? LocalControlID { get { return CatalogPartLocalControl?.SelectableCatalogPartID ?? _localControlID ?? _serializableLocalControlID; } set { _serializableLocalControlID = value; }}
		public Guid? SensorID { get { return CatalogPartSensor?.SelectableCatalogPartID ?? _sensorID; }}

      	#region Internal Fields		
	    /// <summary>
	    /// These setters write the backing field only: no notifications, no handlers, no ID update
	    /// and no back reference on the other side.
	    /// </summary>
	    internal void SetEndComponentCatalogPart(SelectableCatalogPart endComponentCatalogPart)
	    {
	        _EndComponentCatalogPart = endComponentCatalogPart;
	    }
	    internal void SetPowerComponentCatalogPart(SelectableCatalogPart powerComponentCatalogPart)
	    {
	        _PowerComponentCatalogPart = powerComponentCatalogPart;
	    }
	    internal void SetSpliceComponentCatalogPart(SelectableCatalogPart spliceComponentCatalogPart)
	    {
	        _SpliceComponentCatalogPart = spliceComponentCatalogPart;
	    }
	    internal void SetTeeComponentCatalogPart(SelectableCatalogPart teeComponentCatalogPart)
	    {
	        _TeeComponentCatalogPart = teeComponentCatalogPart;
	    }
	    internal void SetConnection(Connection connection)
	    {
	        _Connection = connection;
	    }
	    internal void SetCatalogPartLocalControl(SelectableCatalogPart catalogPartLocalControl)
	    {
	        _CatalogPartLocalControl = catalogPartLocalControl;
	    }
	    internal void SetCatalogPartSensor(SelectableCatalogPart catalogPartSensor)
	    {
	        _CatalogPartSensor = catalogPartSensor;
	    }
	    internal void SetComponentControlTypeSelection(ComponentControlTypeSelection componentControlTypeSelection)
	    {
	        _ComponentControlTypeSelection = componentControlTypeSelection;
	    }
	    internal void SetDesignControllerSelectionResult(DesignControllerSelectionResult designControllerSelectionResult)
	    {
	        _DesignControllerSelectionResult = designControllerSelectionResult;
	    }

	    #endregion Internal Fields

		public ConnectionComponent()
		{
			_ConnectionComponentTags = new List<ConnectionComponentTag>();
		}
    }

}
