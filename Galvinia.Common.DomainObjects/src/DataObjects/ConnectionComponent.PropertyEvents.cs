/*
 * Holds the change-tracked properties of ConnectionComponent and the handlers that cascade from
 * them. Each setter acts only on a real change. It raises changing and changed notifications and
 * then, only while PropertyChangeEventsEnabled is true, runs its On...Changed handler. A few
 * setters also call an On...Changing hook first, which snapshots derived flags into the old*
 * fields so the handler can tell whether those flags flipped. The handlers reset parts to the
 * design connection's defaults, clear parts and tags that no longer apply, copy user edits into
 * Connection.DefaultComponent unless SettingDefaults is set, and pass controller edits on to the
 * circuit through OnControllerSettingsChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.Base;
using AutoMapper;
using Galvinia.Common.ImportExportObjects;
using System.Xml.Serialization;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
	partial class ConnectionComponent
	{
		#region Property OnChanged Methods

		//---
		private void OnIsPowerKitOverriddenChanged()
		{
			// Turning the override off puts back the design connection's default kit, which is
			// null when there is no design connection.
			if (!IsPowerKitOverridden)
			{
				PowerComponentCatalogPart = GetDefaultComponent(e_ComponentType.PowerConnection);
			}
		}		
		//---
		private void OnIsSpliceKitOverriddenChanged()
		{
			if (!IsSpliceKitOverridden)
			{
				SpliceComponentCatalogPart = GetDefaultComponent(e_ComponentType.Splice);
			}
		}
		//---
		private void OnIsTeeKitOverriddenChanged()
		{
			if (!IsTeeKitOverridden)
			{
				TeeComponentCatalogPart = GetDefaultComponent(e_ComponentType.Tee);
			}
		}
		//---		
		private void OnIsEndTerminationOverriddenChanged()
		{
			if (!IsEndTerminationOverridden)
			{
				// When an under-the-insulation seal exists it takes the place of a catalog end
				// seal, so the part is cleared and the seal marked as included.
				if (IsUnderTheInsulationEndSealAvailable)
				{
					EndComponentCatalogPart = null;
					IsUnderTheInsulationEndSealIncluded = true;
				}
				else
				{
					EndComponentCatalogPart = GetDefaultComponent(e_ComponentType.EndSeal);
				}
			}
		}
		//---
		private void OnIsLocalControlOverriddenChanged()
		{
			// The circuit is notified whether the override was switched on or off.
			if (!IsLocalControlOverridden)
			{
				CatalogPartLocalControl = GetDefaultLocalControl();
			}				
			OnControllerSettingsChanged();
		}
		//---
		private void OnIsSensorOverriddenChanged()
		{
			if (!IsSensorOverridden)
			{
				CatalogPartSensor = GetDefaultSensor();
			}
			OnControllerSettingsChanged();
		}
		//---
		private void OnIsPowerKitApplicableChanged()
		{
			if (!IsPowerKitApplicable)
			{
				// Order matters here. Clearing the override runs its handler, which puts back the
				// default kit, and the next line then replaces that kit with null, so the part
				// ends up null. The splice, tee and end-seal handlers below work the same way.
				IsPowerKitOverridden = false;
				PowerComponentCatalogPart = null;
			}
		}
		//---
		private void OnIsSpliceKitApplicableChanged()
		{
			if (!IsSpliceKitApplicable)
			{
				IsSpliceKitOverridden = false;
				SpliceComponentCatalogPart = null;
			}
		}
		//---
		private void OnIsTeeKitApplicableChanged()
		{
			if (!IsTeeKitApplicable)
			{
				IsTeeKitOverridden = false;
				TeeComponentCatalogPart = null;
			}
		}
		//---
		private void OnIsEndSealKitApplicableChanged()
		{
			if (!IsEndSealKitApplicable)
			{
				IsEndTerminationOverridden = false;
				EndComponentCatalogPart = null;
				// Clearing the end part makes its handler set the included flag from
				// IsUnderTheInsulationEndSealAvailable. This line then overrides that value with
				// null, meaning not applicable.
				IsUnderTheInsulationEndSealIncluded = null;
			}
		}
		//---
		private void OnIsLocalControlApplicableChanging(bool value)
		{
			// This snapshot is taken before the field changes, so the Changed handler can compare
			// CanSpecifyLocalControl before and after.
			oldCanSpecifyLocalControl = CanSpecifyLocalControl;
		}
		private void OnIsLocalControlApplicableChanged()
		{
			if (!IsLocalControlApplicable)
			{
				IsLocalControlOverridden = false;
				CatalogPartLocalControl = null;
				ComponentControlTypeSelection = null;
			}
			// The change notification and the tag clearing run only when the derived flag actually
			// flipped.
			if (CanSpecifyLocalControl != oldCanSpecifyLocalControl)
			{
				OnCanSpecifyLocalControlChanged();
			}													
			// The controller results depend on applicability through the selected control type, so
			// they are looked up again after each change.
			DesignControllerSelectionResult = GetControllerResults();
			OnControllerSettingsChanged();
		}
		//---
		private void OnLocalControlTagChanged()
		{		    
            OnControllerSettingsChanged();			
		}
		//---
		private void OnSensorTag1Changed()
		{
            OnControllerSettingsChanged();
        }
		//---
		private void OnSensorTag2Changed()
		{
            OnControllerSettingsChanged();
        }
		//---
		private void OnIsUnderTheInsulationEndSealIncludedChanged()
		{
			// ActualEndSealCatalogPart is derived from this flag, so its change is announced here
			// as well.
			SendPropertyChanged(CustomPropertyMembers.ActualEndSealCatalogPart);
		}		
		//---
		private void OnCatalogPartLocalControlChanging()
		{			
			// These three values depend on the local control, so they are captured before it
			// changes for the comparisons in OnCatalogPartLocalControlChanged.
			oldIsSensorApplicable = IsSensorApplicable;
			oldCatalogPartSensor = CatalogPartSensor;
			oldCanSpecifySensorTag2 = CanSpecifySensorTag2;
		}
		private void OnCatalogPartLocalControlChanged()
		{
			// The power-connection flag is updated first, before the sensor and tag checks that
			// follow.
			UpdateIsLocalControlProvidingPowerConnection();
			if (IsSensorApplicable != oldIsSensorApplicable)
			{
				OnIsSensorApplicableChanged();
			}
			if (CanSpecifySensorTag2 != oldCanSpecifySensorTag2)
			{
				OnCanSpecifySensorTag2Changed();
			}
			OnCanSpecifyLocalControlTag2Changed();						
			// The check uses the sensor snapshot taken before the change, not any sensor that
			// OnIsSensorApplicableChanged may have just assigned. It runs only when both a new
			// controller and an old sensor with a catalog number exist.
			if (CatalogPartLocalControl != null && oldCatalogPartSensor != null && oldCatalogPartSensor.CatalogNumber != null)
			{
				// If the previous sensor's part ID is not among the sensors valid for the new
				// controller, the first valid sensor is chosen, or null if there is none. A
				// controller without a catalog part is looked up under key 0.
				if (!Connection.DesignConnection.ValidSensorsByControllerID[CatalogPartLocalControl.CatalogPart?.CatalogPartID ?? 0].Any(cps => cps.CatalogPart?.ID == (oldCatalogPartSensor.CatalogPart?.ID ?? 0)))
				{
					CatalogPartSensor = Connection.DesignConnection.ValidSensorsByControllerID[CatalogPartLocalControl.CatalogPart?.CatalogPartID ?? 0].FirstOrDefault();
				}
			}						
			// Only changes made while SettingDefaults is false are copied to the connection's
			// default component, so applying defaults does not write them back.
			if (!SettingDefaults && Connection.DefaultComponent != null)
			{
				Connection.DefaultComponent.CatalogPartLocalControl = CatalogPartLocalControl;				
			}
			OnControllerSettingsChanged();
		}
		//---
		private void OnCatalogPartSensorChanged()
		{
			if (!SettingDefaults && Connection.DefaultComponent != null)
			{
				Connection.DefaultComponent.CatalogPartSensor = CatalogPartSensor;
			}
			OnControllerSettingsChanged();
		}
		//---
		private void OnEndComponentCatalogPartChanged()
		{
			// The flag is true only when no end part is chosen and an under-the-insulation seal
			// exists. Example: part null and seal available gives true; any part gives false.
			IsUnderTheInsulationEndSealIncluded = EndComponentCatalogPart == null && IsUnderTheInsulationEndSealAvailable;			
			// A null part gives 0 applicable tags, so every end-seal tag is blanked.
			UpdateNumberOfApplicableTags(EndComponentCatalogPart?.EndComponent, e_ComponentType.EndSeal);			
			SendPropertyChanged(CustomPropertyMembers.ActualEndSealCatalogPart);
			if (!SettingDefaults && Connection.DefaultComponent != null)
			{
				Connection.DefaultComponent.EndComponentCatalogPart = EndComponentCatalogPart;
			}
		}
		//---
		private void OnPowerComponentCatalogPartChanged()
		{
		    // Unlike the splice and tee handlers, a null power part returns here, before tags are
		    // trimmed and before the default component is updated.
		    if (PowerComponentCatalogPart == null)
		    {		        
		        return;
		    }		    
		    UpdateNumberOfApplicableTags(PowerComponentCatalogPart.PowerComponent, e_ComponentType.PowerConnection);		    
			if (!SettingDefaults && Connection.DefaultComponent != null)
			{
				Connection.DefaultComponent.PowerComponentCatalogPart = PowerComponentCatalogPart;				
			}
		}
		//---
		private void OnSpliceComponentCatalogPartChanged()
		{					
		    UpdateNumberOfApplicableTags(SpliceComponentCatalogPart?.SpliceComponent, e_ComponentType.Splice);		    
		    if (!SettingDefaults && Connection.DefaultComponent != null)
			{
				Connection.DefaultComponent.SpliceComponentCatalogPart = SpliceComponentCatalogPart;
			}			
		}
		//---
		private void OnTeeComponentCatalogPartChanged()
		{		
			UpdateNumberOfApplicableTags(TeeComponentCatalogPart?.TeeComponent, e_ComponentType.Tee);
			if (!SettingDefaults && Connection.DefaultComponent != null)
			{
				Connection.DefaultComponent.TeeComponentCatalogPart = TeeComponentCatalogPart;
			}			
		}		
		//---
		private void OnComponentControlTypeSelectionChanging()
		{			
			oldCanSpecifyLocalControl = CanSpecifyLocalControl;
		}
		private void OnComponentControlTypeSelectionChanged()
		{
			// Picking a control type loads that type's default local control and the design
			// connection's override flags. A null selection keeps the current ones.
			if (ComponentControlTypeSelection != null)
			{
				CatalogPartLocalControl = GetDefaultLocalControl();			    
			    IsLocalControlOverridden = Connection.DesignConnection.IsSystemDefaultLocalControlOverridden();			        
			    IsSensorOverridden = Connection.DesignConnection.IsSystemDefaultSensorOverriden();
			}
			if (CanSpecifyLocalControl != oldCanSpecifyLocalControl)
			{
				OnCanSpecifyLocalControlChanged();
			}			

		    // A GalviNialy dual-zone selection makes the second sensor tag available, so the flag
		    // is announced directly.
		    if (ComponentControlTypeSelection != null && ComponentControlTypeSelection.EnumValue == e_ComponentControlTypeSelection.GalviNialy)
		    {
		        // ValueIn checks the circuit's control type against DualZone.
		        if (Connection.Circuit.TemperatureControlType.EnumValue.ValueIn(e_TemperatureControl.DualZone))
		        {
		            SendPropertyChanged(CustomPropertyMembers.CanSpecifySensorTag2);
		        }
		    }

            // The controller-as-power flag is announced, and cleared when it no longer applies,
            // before the controller results and the sensor are recalculated.
            OnCanSpecifyControllerAsPowerComponentChanged();					    
			DesignControllerSelectionResult = GetControllerResults();
			// SettingDefaults is forced on while the default sensor is assigned, so
			// OnCatalogPartSensorChanged does not copy it to the default component. The caller's
			// value is then restored.
			var settingDefaults = SettingDefaults;
			SettingDefaults = true;
			CatalogPartSensor = GetDefaultSensor();            
            SettingDefaults = settingDefaults;
            if (!SettingDefaults && Connection.DefaultComponent != null)
			{
				Connection.DefaultComponent.ComponentControlTypeSelection = ComponentControlTypeSelection;
			}
						
			OnControllerSettingsChanged();
		}
		//---

		#endregion Property OnChanged Methods
				
		#region Property Set Methods

		//---
		public bool IsPowerKitOverridden
		{
			get
			{
				return _IsPowerKitOverridden;
			}
			// This pattern is shared by the other setters here. Equal values do nothing. The
			// changing notification comes before the field is written. The handler runs after the
			// changed notification and only while events are enabled, so setting values with
			// events off does not cascade.
			set
			{
				if (_IsPowerKitOverridden != value)
				{
					SendPropertyChanging();
					_IsPowerKitOverridden = value;
					SendPropertyChanged(nameof(IsPowerKitOverridden));
					if (PropertyChangeEventsEnabled)
						OnIsPowerKitOverriddenChanged();
				}
			}
		}
		//---
		public bool IsSpliceKitOverridden
		{
			get
			{
				return _IsSpliceKitOverridden;
			}
			set
			{
				if (_IsSpliceKitOverridden != value)
				{
					SendPropertyChanging();
					_IsSpliceKitOverridden = value;
					SendPropertyChanged(nameof(IsSpliceKitOverridden));
					if (PropertyChangeEventsEnabled)
						OnIsSpliceKitOverriddenChanged();
				}
			}
		}
		//---
		public bool IsTeeKitOverridden
		{
			get
			{
				return _IsTeeKitOverridden;
			}
			set
			{
				if (_IsTeeKitOverridden != value)
				{
					SendPropertyChanging();
					_IsTeeKitOverridden = value;
					SendPropertyChanged(nameof(IsTeeKitOverridden));
					if (PropertyChangeEventsEnabled)
						OnIsTeeKitOverriddenChanged();
				}
			}
		}
		//---
		public bool IsEndTerminationOverridden
		{
			get
			{
				return _IsEndTerminationOverridden;
			}
			set
			{
				if (_IsEndTerminationOverridden != value)
				{
					SendPropertyChanging();
					_IsEndTerminationOverridden = value;
					SendPropertyChanged(nameof(IsEndTerminationOverridden));
					if (PropertyChangeEventsEnabled)
						OnIsEndTerminationOverriddenChanged();
				}
			}
		}
		//---
		public bool IsLocalControlOverridden
		{
			get
			{
				return _IsLocalControlOverridden;
			}
			set
			{
				if (_IsLocalControlOverridden != value)
				{
					SendPropertyChanging();
					_IsLocalControlOverridden = value;
					SendPropertyChanged(nameof(IsLocalControlOverridden));
					if (PropertyChangeEventsEnabled)
						OnIsLocalControlOverriddenChanged();
				}
			}
		}
		//---
		public bool IsSensorOverridden
		{
			get
			{
				return _IsSensorOverridden;
			}
			set
			{
				if (_IsSensorOverridden != value)
				{
					SendPropertyChanging();
					_IsSensorOverridden = value;
					SendPropertyChanged(nameof(IsSensorOverridden));
					if (PropertyChangeEventsEnabled)
						OnIsSensorOverriddenChanged();
				}
			}
		}
		//---
		public bool IsPowerKitApplicable
		{
			get
			{
				return _IsPowerKitApplicable;
			}
			set
			{
				if (_IsPowerKitApplicable != value)
				{
					SendPropertyChanging();
					_IsPowerKitApplicable = value;
					SendPropertyChanged(nameof(IsPowerKitApplicable));
					if (PropertyChangeEventsEnabled)
						OnIsPowerKitApplicableChanged();
				}
			}
		}
		//---
		public bool IsSpliceKitApplicable
		{
			get
			{
				return _IsSpliceKitApplicable;
			}
			set
			{
				if (_IsSpliceKitApplicable != value)
				{
					SendPropertyChanging();
					_IsSpliceKitApplicable = value;
					SendPropertyChanged(nameof(IsSpliceKitApplicable));
					if (PropertyChangeEventsEnabled)
						OnIsSpliceKitApplicableChanged();
				}
			}
		}
		//---
		public bool IsTeeKitApplicable
		{
			get
			{
				return _IsTeeKitApplicable;
			}
			set
			{
				if (_IsTeeKitApplicable != value)
				{
					SendPropertyChanging();
					_IsTeeKitApplicable = value;
					SendPropertyChanged(nameof(IsTeeKitApplicable));
					if (PropertyChangeEventsEnabled)
						OnIsTeeKitApplicableChanged();
				}
			}
		}
		//---
		public bool IsEndSealKitApplicable
		{
			get
			{
				return _IsEndSealKitApplicable;
			}
			set
			{
				if (_IsEndSealKitApplicable != value)
				{
					SendPropertyChanging();
					_IsEndSealKitApplicable = value;
					SendPropertyChanged(nameof(IsEndSealKitApplicable));
					if (PropertyChangeEventsEnabled)
						OnIsEndSealKitApplicableChanged();
				}
			}
		}
		//---
		public bool IsLocalControlApplicable
		{
			get
			{
				return _IsLocalControlApplicable;
			}
			set
			{
				if (_IsLocalControlApplicable != value)
				{
					// The Changing hook runs before the field is written, so it reads the old
					// applicability. It is gated by the same flag as the handler.
					if (PropertyChangeEventsEnabled)
						OnIsLocalControlApplicableChanging(value);
					SendPropertyChanging();
					_IsLocalControlApplicable = value;
					SendPropertyChanged(nameof(IsLocalControlApplicable));
					if (PropertyChangeEventsEnabled)
						OnIsLocalControlApplicableChanged();
				}
			}
		}
	    
	    public string LocalControlTag
		{
			get
			{
				return _LocalControlTag;
			}
			set
			{
				// String comparison is by value, so null and an empty string count as different
				// and switching between them raises notifications.
				if (_LocalControlTag != value)
				{
					SendPropertyChanging();
					_LocalControlTag = value;
					SendPropertyChanged(nameof(LocalControlTag));
					if (PropertyChangeEventsEnabled)
						OnLocalControlTagChanged();
				}
			}
		}
		//---
		public string SensorTag1
		{
			get
			{
				return _SensorTag1;
			}
			set
			{
				if (_SensorTag1 != value)
				{
					SendPropertyChanging();
					_SensorTag1 = value;
					SendPropertyChanged(nameof(SensorTag1));
					if (PropertyChangeEventsEnabled)
						OnSensorTag1Changed();
				}
			}
		}
		//---
		public string SensorTag2
		{
			get
			{
				return _SensorTag2;
			}
			set
			{
				if (_SensorTag2 != value)
				{
					SendPropertyChanging();
					_SensorTag2 = value;
					SendPropertyChanged(nameof(SensorTag2));
					if (PropertyChangeEventsEnabled)
						OnSensorTag2Changed();
				}
			}
		}
		//---
		public bool? IsUnderTheInsulationEndSealIncluded
		{
			get
			{
				return _IsUnderTheInsulationEndSealIncluded;
			}
			set
			{
				// A nullable comparison: null, false and true are three distinct states, and
				// moving between any two of them is a change.
				if (_IsUnderTheInsulationEndSealIncluded != value)
				{
					SendPropertyChanging();
					_IsUnderTheInsulationEndSealIncluded = value;
					SendPropertyChanged(nameof(IsUnderTheInsulationEndSealIncluded));
					if (PropertyChangeEventsEnabled)
						OnIsUnderTheInsulationEndSealIncludedChanged();
				}
			}
		}
		//---
		public bool UseCustomProvidedComponents
		{
			get
			{
				return _UseCustomProvidedComponents;
			}
			set
			{
				// This property and the next two raise notifications but have no cascading
				// handler.
				if (_UseCustomProvidedComponents != value)
				{
					SendPropertyChanging();
					_UseCustomProvidedComponents = value;
					SendPropertyChanged(nameof(UseCustomProvidedComponents));
				}
			}
		}
		//---
		public bool? ControllerAsPowerComponent
		{
			get
			{
				return _ControllerAsPowerComponent;
			}
			set
			{
				if (_ControllerAsPowerComponent != value)
				{
					SendPropertyChanging();
					_ControllerAsPowerComponent = value;
					SendPropertyChanged(nameof(ControllerAsPowerComponent));
				}
			}
		}
		//---
		public string LocalControlTag2
		{
			get
			{
				return _LocalControlTag2;
			}
			set
			{
				if (_LocalControlTag2 != value)
				{
					SendPropertyChanging();
					_LocalControlTag2 = value;
					SendPropertyChanged(nameof(LocalControlTag2));
				}
			}
		}
		//---
		#region Child Collections
		
		[Child()]
		public List<ConnectionComponentTag> ConnectionComponentTags
		{
			get
			{
				return _ConnectionComponentTags;
			}
			// Replacing the list raises no notifications.
			set
			{
				_ConnectionComponentTags = value;
			}
		}		
		/// <summary>
		/// Adding or removing a tag raises only the changing notification for this component.
		/// </summary>
		private void attach_ConnectionComponentTags_ConnectionComponentID(ConnectionComponentTag entity)
		{
			SendPropertyChanging();
		}		
		private void detach_ConnectionComponentTags_ConnectionComponentID(ConnectionComponentTag entity)
		{
			SendPropertyChanging();
		}

        #endregion Child Collections

		//---
		public SelectableCatalogPart CatalogPartLocalControl
		{
			get
			{
				return _CatalogPartLocalControl;
			}
			set
			{
				// Reference equality is used, so a different instance that holds the same part
				// still counts as a change.
				if (!ReferenceEquals(_CatalogPartLocalControl, value))
				{
					if (PropertyChangeEventsEnabled)
						OnCatalogPartLocalControlChanging();
					SendPropertyChanging();
					_CatalogPartLocalControl = value;
					// The ID is copied only for a non-null part, so setting null keeps the
					// previous ID. The same holds for the other catalog parts.
					if (value != null)
					{
						CatalogPartLocalControlID = value.SelectableCatalogPartID;						
					}
					SendPropertyChanged(nameof(CatalogPartLocalControl));
					if (PropertyChangeEventsEnabled)
						OnCatalogPartLocalControlChanged();
				}
			}
		}
		//---
		public SelectableCatalogPart CatalogPartSensor
		{
			get
			{
				return _CatalogPartSensor;
			}
			set
			{
				if (!ReferenceEquals(_CatalogPartSensor, value))
				{
					SendPropertyChanging();
					_CatalogPartSensor = value;
					if (value != null)
					{
						CatalogPartSensorID = value.SelectableCatalogPartID;
					}
					SendPropertyChanged(nameof(CatalogPartSensor));
					if (PropertyChangeEventsEnabled)
						OnCatalogPartSensorChanged();
				}
			}
		}
		//---
		public SelectableCatalogPart EndComponentCatalogPart
		{
			get
			{
				return _EndComponentCatalogPart;
			}
			set
			{
				if (!ReferenceEquals(_EndComponentCatalogPart, value))
				{
					SendPropertyChanging();
					_EndComponentCatalogPart = value;
					if (value != null)
					{
						EndComponentCatalogPartID = value.SelectableCatalogPartID;
					}
					SendPropertyChanged(nameof(EndComponentCatalogPart));
					if (PropertyChangeEventsEnabled)
						OnEndComponentCatalogPartChanged();
				}
			}
		}
		//---
		public SelectableCatalogPart PowerComponentCatalogPart
		{
			get
			{
				return _PowerComponentCatalogPart;
			}
			set
			{
				if (!ReferenceEquals(_PowerComponentCatalogPart, value))
				{
					SendPropertyChanging();
					_PowerComponentCatalogPart = value;
					if (value != null)
					{
						PowerComponentCatalogPartID = value.SelectableCatalogPartID;
					}
					SendPropertyChanged(nameof(PowerComponentCatalogPart));
					if (PropertyChangeEventsEnabled)
						OnPowerComponentCatalogPartChanged();
				}
			}
		}
		//---
		public SelectableCatalogPart SpliceComponentCatalogPart
		{
			get
			{
				return _SpliceComponentCatalogPart;
			}
			set
			{
				if (!ReferenceEquals(_SpliceComponentCatalogPart, value))
				{
					SendPropertyChanging();
					_SpliceComponentCatalogPart = value;
					if (value != null)
					{
						SpliceComponentCatalogPartID = value.SelectableCatalogPartID;
					}
					SendPropertyChanged(nameof(SpliceComponentCatalogPart));
					if (PropertyChangeEventsEnabled)
						OnSpliceComponentCatalogPartChanged();
				}
			}
		}
		//---
		public SelectableCatalogPart TeeComponentCatalogPart
		{
			get
			{
				return _TeeComponentCatalogPart;
			}
			set
			{
				if (!ReferenceEquals(_TeeComponentCatalogPart, value))
				{
					SendPropertyChanging();
					_TeeComponentCatalogPart = value;
					if (value != null)
					{
						TeeComponentCatalogPartID = value.SelectableCatalogPartID;
					}
					SendPropertyChanged(nameof(TeeComponentCatalogPart));
					if (PropertyChangeEventsEnabled)
						OnTeeComponentCatalogPartChanged();
				}
			}
		}
		//---
		public ComponentControlTypeSelection ComponentControlTypeSelection
		{
			get
			{
				return _ComponentControlTypeSelection;
			}
			set
			{
				if (!ReferenceEquals(_ComponentControlTypeSelection, value))
				{
					if (PropertyChangeEventsEnabled)
						OnComponentControlTypeSelectionChanging();
					SendPropertyChanging();
					_ComponentControlTypeSelection = value;
					if (value != null)
					{
						LocalControlTypeSelectionID = value.ComponentControlTypeSelectionID;
					}
					SendPropertyChanged(nameof(ComponentControlTypeSelection));
					if (PropertyChangeEventsEnabled)
						OnComponentControlTypeSelectionChanged();
				}
			}
		}
		//---
		public DesignControllerSelectionResult DesignControllerSelectionResult
		{
			get
			{
				return _DesignControllerSelectionResult;
			}
			set
			{
			    // The result's back collections are updated only when the new value is non-null:
			    // this component is removed from the old result's list and added to the new one's.
			    var o = _DesignControllerSelectionResult;
				if (!ReferenceEquals(o,value))
				{
					SendPropertyChanging();
					if (value != null)
					{
					    o?.ConnectionComponents_DesignControllerSelectionResultID.Remove(this);
						value.ConnectionComponents_DesignControllerSelectionResultID.Add(this);						
					}
					_DesignControllerSelectionResult = value;
					SendPropertyChanged(nameof(DesignControllerSelectionResult));
				}
			}
		}
		//---
		#region Parent Properties
		
      	[Parent()]		
		public Connection Connection
		{
			get
			{
				return _Connection;
			}
			set
			{
				// The field is cleared before the old connection drops this component, and set
				// before the new connection adopts it, so during those calls the field already
				// holds its final value.
				var o = _Connection;
				if (!ReferenceEquals(o,value))
				{
					SendPropertyChanging();
					if (o != null)
					{
						_Connection = null;
						o.ConnectionComponent = null;
					}
					_Connection = value;
					if (value != null)
					{	            
						value.ConnectionComponent = this;						
					}
					SendPropertyChanged(nameof(Connection));
				}
			}
		}

        #endregion Parent Properties

		/// <summary>
		/// Plain IDs with no notifications. The catalog-part setters above fill them from the
		/// selected parts.
		/// </summary>
		public Guid CatalogPartLocalControlID { get; set; }

		public Guid CatalogPartSensorID { get; set; }

		public Guid EndComponentCatalogPartID { get; set; }

		public Guid PowerComponentCatalogPartID { get; set; }

		public Guid SpliceComponentCatalogPartID { get; set; }

		public Guid TeeComponentCatalogPartID { get; set; }

		public int LocalControlTypeSelectionID { get; set; }

        /// <summary>
        /// Only the tags count as child objects of this component.
        /// </summary>
        protected override IEnumerable<IDataObjectsPropertyEvents> GetFlattenedListOfChildDomainObjects()
        {
            var flattenedList = new List<IDataObjectsPropertyEvents>();
            flattenedList.AddRange(ConnectionComponentTags);
            return flattenedList;
        }
		
		#endregion Property Set Methods
    }
}
