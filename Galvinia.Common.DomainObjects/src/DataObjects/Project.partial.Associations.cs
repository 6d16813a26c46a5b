/*
 * Internal setters that write the association backing fields directly, bypassing the public
 * setters. No SendPropertyChanging or SendPropertyChanged runs, and assigning a Unit never reaches
 * OnUnitChanged or its default lengths.
 */
using Galvinia.Common.DomainObjects.DataObjects;
using System.Data.Linq;
using Galvinia.Common.DomainObjects.Interfaces;
using System.Linq.Expressions;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataStores;
using System.Data.Linq.Mapping;
using Galvinia.Common.DomainObjects.DataHelpers;

namespace Galvinia.Common.DomainObjects.DataObjects {
	public partial class Project {
		/// <summary>
		/// Unlike the public Unit setter there is no equality check either, so the same value is
		/// simply rewritten.
		/// </summary>
		internal void SetUnit(Unit unit) {
			this._Unit = unit;
		}
		internal void SetElectricalStandardsAgency(ElectricalStandardsAgency electricalStandardsAgency) {
			this._ElectricalStandardsAgency = electricalStandardsAgency;
		}
		internal void SetCulture(Culture culture) {
			this._Culture = culture;
		}
		internal void SetProjectOwner(ProjectOwner projectOwner) {
			this._ProjectOwner = projectOwner;
		}
		internal void SetCircumferentialTape(CircumferentialFixingTape circumferentialFixingTape) {
			this._CircumferentialFixingTape = circumferentialFixingTape;
		}
		internal void SetAluminumTape(AluminumTape aluminumTape) {
			this._AluminumTape = aluminumTape;
		}
	}
}
