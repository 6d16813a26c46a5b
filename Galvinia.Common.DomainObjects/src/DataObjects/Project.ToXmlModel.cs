/*
 * Builds a Project domain object from an import/export Models.Project, resolving each stored
 * reference ID against an IReferenceDataStore. The public constructor hands the new instance to
 * LoadFromXML. That method turns PropertyChangeEventsEnabled off and copies the scalar fields. It
 * then looks up Unit, the tapes, the agency and the culture, and builds Circuits and
 * ProjectConfiguration with this project as their parent. Finally it turns events back on.
 */
using Galvinia.Common.DomainObjects.DataStores;
using System.Linq;
using Models = Galvinia.Common.ImportExportObjects.Models;

namespace Galvinia.Common.DomainObjects.DataObjects
{
	// a little odd to have a constructor in a partial file, but this isn't model code!
	partial class Project
	{
		/// <summary>
		/// Does not chain to the parameterless constructor, so every collection and the
		/// ProjectConfiguration come from LoadFromXML.
		/// </summary>
		public Project(Models.Project project, IReferenceDataStore dataStore)
		{
			LoadFromXML(this, project, dataStore);
		}

		private static void LoadFromXML(Project target, Models.Project project, IReferenceDataStore dataStore)
		{
			// With the flag off, the LastModified and Unit setters skip OnLastModifiedChanged and
			// OnUnitChanged, so loading does not overwrite the imported lengths with unit
			// defaults.
			target.PropertyChangeEventsEnabled = false;
			target.ProjectID = project.ProjectID;
			target.ProjectName = project.ProjectName;
			target.ProjectNumber = project.ProjectNumber;
			target.LastModified = project.LastModified;

			target.JobNumber = project.JobNumber;
			target.Customer = project.Customer;
			target.Location = project.Location;
			target.SBU = project.SBU;
			target.ProjectManager = project.ProjectManager;
			target.Designer = project.Designer;
			target.PurchaseOrder = project.PurchaseOrder;
			target.POAmount = project.POAmount;
			target.DateEntered = project.DateEntered;
			target.DateDue = project.DateDue;

			target.ForCustomer = project.ForCustomer;
			target.ForLocation = project.ForLocation;
			target.ByCustomer = project.ByCustomer;
			target.ByLocation = project.ByLocation;
			target.Remarks = project.Remarks;

			target.WarningLabelInterval = project.WarningLabelInterval;
			target.MaxSpiralRatio = project.MaxSpiralRatio;
			target.DefaultTerminationAllowance = project.DefaultTerminationAllowance;
			target.DefaultConstructionAllowance = project.DefaultConstructionAllowance;

			target.Unit = dataStore.GetUnitByID(project.UnitID);
			// SingleOrDefault leaves the property null when no entry has the stored ID, and throws
			// when two entries do.
			target.CircumferentialFixingTape = dataStore.CircumferentialFixingTapes.SingleOrDefault(x => x.CircumferentialFixingTapeID == project.CircumferentialFixingTapeID);
			target.AluminumTape = dataStore.AluminumTapes.SingleOrDefault(x => x.AluminumTapeID == project.AluminumTapeID);
			target.ElectricalStandardsAgency = dataStore.ElectricalStandardsAgencies.SingleOrDefault(x => x.ElectricalStandardsAgencyID == project.ElectricalStandardsAgencyID);
			target.Culture = dataStore.Cultures.SingleOrDefault(x => x.CultureID == project.CultureID);

			target.ExternalLoadCircuits = new System.Collections.ObjectModel.ObservableCollection<ExternalLoadCircuit>();
			// A null Circuits list in the model yields an empty collection; each circuit built
			// gets its Project set to the target before it is added.
			target.Circuits = new System.Collections.ObjectModel.ObservableCollection<Circuit>(
				project.Circuits?.Select(x => new Circuit(x, dataStore) { Project = target }) ?? Enumerable.Empty<Circuit>());
			target.Panels = new System.Collections.ObjectModel.ObservableCollection<Panel>();

			target.ProjectConfiguration = new ProjectConfiguration(project.ProjectConfiguration, dataStore, target);

			target.PropertyChangeEventsEnabled = true;
		}
	}
}
