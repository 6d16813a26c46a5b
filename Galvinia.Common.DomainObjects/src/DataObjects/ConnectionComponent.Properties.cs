/*
 * Implements the core-entity members of ConnectionComponent. The unit and the ID are read through
 * the parent Connection, so both need Connection to be set. A change of validation result raises
 * an event. A nestable begin/end update counter drives IsUpdating and SettingDefaults, and it can
 * suspend the property-change handlers until the level that suspended them closes. Each
 * BeginUpdate needs a matching EndUpdate; Reset drops all nesting at once.
 */
using System;
using Galvinia.Common.Base;
using Galvinia.Common.ImportExportObjects;
using AutoMapper;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using System.Xml.Serialization;
using Galvinia.Common.DomainObjects.Attributes;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    partial class ConnectionComponent : ICoreEntity
    {

        #region ICoreEntity Members

		//---
		public ProjectCircuitStatus CircuitStatus { get; set; }
		//---
		public Unit Unit
		{
			get
			{
				return Connection.Circuit.Project.Unit;				
			}            
		}
		//---
		#region Update Actions

		public bool IsUpdating
		{
			get
			{
				return m_bUpdating;
			}
		}

		public void BeginUpdate(bool bDisablePropertyChangeEvents)
		{
			// Events are disabled only at the first nesting level that asks for it, and the level
			// recorded is the count before the increment. Example: BeginUpdate(false) takes the
			// count from 0 to 1, then BeginUpdate(true) records level 1 and takes the count to 2.
			m_bUpdating = true;
			this.SettingDefaults = true;
			if (bDisablePropertyChangeEvents)
			{
				this.PropertyChangeEventsEnabled = false;
				if (!m_iDisabledPropertyEventsLevel.HasValue)
				{
					m_iDisabledPropertyEventsLevel = m_iUpdatingCount;
				}
			}
			m_iUpdatingCount++;
		}

		public void EndUpdate()
		{
			// Continuing the example, the first EndUpdate drops the count to 1, which is <= level
			// 1, so events come back on. The second drops it to 0 and ends updating. While the
			// level is null the lifted comparison is false and events are left as they are.
			m_iUpdatingCount--;
			if (m_iUpdatingCount <= 0)
			{
				m_iUpdatingCount = 0;
				m_bUpdating = false;
				SettingDefaults = false;
			}
			// The disabled level is reset to null once the update that disabled events is closed.
			if (m_iUpdatingCount <= m_iDisabledPropertyEventsLevel)
			{
				if (!this.PropertyChangeEventsEnabled)
				{
					this.PropertyChangeEventsEnabled = true;
				}
				m_iDisabledPropertyEventsLevel = null;
			}
		}

		public void Reset()
		{
			// The count is zeroed first, so the EndUpdate call takes it to -1. That is clamped
			// back to 0 and clears IsUpdating and SettingDefaults.
			m_iUpdatingCount = 0;
			m_iDisabledPropertyEventsLevel = null;
			this.PropertyChangeEventsEnabled = true;
			EndUpdate();
		}
		#endregion Update Actions		
		//---
		public Guid ID
		{
			get
			{
				return Connection.ID;
			}
		}		
		
		//---
		[XmlIgnore]
		public IValidationResult LastValidationResult
		{
			get
			{
				return _LastValidationResult;
			}
			set
			{
				// Only a different reference raises LastValidationResultChanged; assigning the
				// current result again is silent.
				if (value != _LastValidationResult)
				{
					_LastValidationResult = value;
					LastValidationResultChanged.SafeInvoke(this);
				}
			}
		}		
		public event EventHandler LastValidationResultChanged;

        #endregion    

    }
}
