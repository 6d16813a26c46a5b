/*
 * Sets up a brand-new Project and keeps the new-entity flag that OnUnitChanged consults. The
 * context constructor marks the instance as new and gives it a GUID. It then fills m_dictDefaults
 * with reference-data defaults, applies every entry by property name and attaches a ProjectOwner.
 * OnValidate clears the flag once an Insert is validated, so later Unit changes stop reapplying
 * default lengths.
 */
using System;
using Galvinia.Common.DomainObjects.DataObjects;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using Galvinia.Common.DomainObjects.Interfaces;
using System.Linq.Expressions;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataStores;
using System.Data.Linq.Mapping;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.Base;

namespace Galvinia.Common.DomainObjects.DataObjects
{
	public partial class Project {
		private bool m_bIsNewEntity;

		/// <summary>
		/// Collects the direct children and every child collection, including the configuration
		/// lists, into one flat list. The three single children are added as they are, even when
		/// null. Only selectable catalog parts that have a ProjectID are included.
		/// </summary>
		protected override IEnumerable<IDataObjectsPropertyEvents> GetFlattenedListOfChildDomainObjects() {

			var listOfChildDomainObjects = new List<IDataObjectsPropertyEvents> {
				this.ProjectOwner,
				this.ProjectDefaultMIQSpecification,
				this.ProjectDefaultComponent

			};
			listOfChildDomainObjects.AddRange(this.Circuits);
			listOfChildDomainObjects.AddRange(this.Panels);
			listOfChildDomainObjects.AddRange(this.ExternalLoadCircuits);
			listOfChildDomainObjects.AddRange(this.ProjectConfiguration.AvailableComponents);
			listOfChildDomainObjects.AddRange(this.ProjectConfiguration.CatalogPartExtraRequirements);
			listOfChildDomainObjects.AddRange(this.ProjectConfiguration.CustomBomEntries);
			listOfChildDomainObjects.AddRange(this.ProjectConfiguration.CircuitReferenceDrawings);
			listOfChildDomainObjects.AddRange(this.ProjectConfiguration.ProjectDefaultTagNames);
			listOfChildDomainObjects.AddRange(this.ProjectConfiguration.SelectableCatalogParts.Where(o => o.ProjectID.HasValue));

			return listOfChildDomainObjects;
		}

		private void OnSetDefaultAssociations(IReferenceDataStore context) {
			//  Defaults need to be set upon the project not the data object
			var _dictMoreDefaults = new Dictionary<PropertyMembers, object> {
				{PropertyMembers.CircumferentialFixingTape, e_CircumferentialFixingTape.SS.GetEntity(context)},
				{PropertyMembers.AluminumTape, e_AluminumTape.FBrazed.GetEntity(context)},
				{PropertyMembers.ElectricalStandardsAgency, e_ElectricalStandardsAgency.IEC_IECEx.GetEntity(context)},
				{PropertyMembers.Culture, Culture.GetCurrent(context)}
			};
			foreach (var pair in _dictMoreDefaults) {
				// Add throws on a key already present, so this must run once per instance, before
				// the defaults are applied.
				this.m_dictDefaults.Add(pair);
			}
		}

		/// <summary>
		/// Constructs a Project which can be associated to a user,
		/// and can be fully populated with key defaults.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="ownerUser">Who owns this project</param>
		public Project(IReferenceDataStore context, User ownerUser = null)
			: this() {
			this.m_bIsNewEntity = true;
			this._ProjectID = Guid.NewGuid();//  Need to generate a GUID here so the owner can be tracked

			// Must come before the loop below, which would otherwise apply only MaxSpiralRatio.
			this.OnSetDefaultAssociations(context);

			foreach (var pair in this.m_dictDefaults) {
				this.SetPropertyValue(pair.Key.ToString(), pair.Value);
			}

			// ownerUser may be null; the ProjectOwner is still created and assigned.
			this.ProjectOwner = new ProjectOwner { User = ownerUser };
		}

		public void OnValidate(ChangeAction action) {
			if (action == ChangeAction.Insert) {
				this.m_bIsNewEntity = false;
			}
		}
	}
}
