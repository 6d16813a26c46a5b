/*
 * Derived, read-only views over the project's circuits, external loads and settings for display
 * and reporting, plus report fields that live only in memory. Most queries go through
 * ActiveCircuits or ActiveExternalLoads rather than the raw collections; LastModifiedLocal instead
 * scans every entry in Circuits. The DefaultCircuit and DefaultExternalLoad setters clear the old
 * holder's IsProjectDefault before flagging the new one. The long constructor chains to the
 * context constructor and assigns Unit last.
 */
using Galvinia.Common.DomainObjects.DataObjects;
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataModels;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.Resources;

using System.Data.Linq;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataObjectUtilities;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using System.Globalization;

namespace Galvinia.Common.DomainObjects.DataObjects {
	partial class Project {
		public int CircuitCount {
			get {
				return this.ActiveCircuits().Count();
			}
		}

		/// <summary>
		/// The project's design conditions as its reports list them: the coldest minimum ambient
		/// and the highest wind among its connections, and the unit system its powers are in.
		/// </summary>
		public int? AmbientTemp => this.ActiveCircuits().SelectMany(c => c.Connections).Min(c => (int?)c.MinAmbientTemp);
		public int? WindSpeed => this.ActiveCircuits().SelectMany(c => c.Connections).Max(c => c.Wind);
		public string PowerUnit => this.Unit?.GeneralUnitSystemDisplay;

		/// <summary>
		/// Project details the reports list that no stored project field holds.
		/// </summary>
		public string Utility { get; set; }
		public string Weather { get; set; }
		public double? VoltageVariation { get; set; }
		public double? AmpVariationAllowed { get; set; }
		public double? MaxCableLineLength { get; set; }
		public string DesignReference { get; set; }
		public string ProjectType { get; set; }
		public string ProjectEngineerEmail { get; set; }
		public string ProjectManagerEmail { get; set; }
		public string ProjectManagerPhone { get; set; }
		public string VoltageSupply { get; set; }
		/// <summary>
		/// Casting to int? makes Max return null instead of throwing when there are no connections;
		/// connection maxima of 40 and 65 give 65.
		/// </summary>
		public int? AmbientTemperatureHigh => this.ActiveCircuits().SelectMany(c => c.Connections).Max(c => (int?)c.MaxAmbientTemp);

		/// <summary>
		/// Compares the agency's ID against 5 and 6.
		/// </summary>
		public bool IsCEC {
			get {
				return ElectricalStandardsAgency.ElectricalStandardsAgencyID == 5 ||
				ElectricalStandardsAgency.ElectricalStandardsAgencyID == 6;
			}
		}

		public string CircuitCountDisplay {
			get {
				return String.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_CircuitTree_CircuitCount_FORMAT, CircuitCount);
			}
		}

		public int ExternalLoadCount {
			get {
				return this.ActiveExternalLoads().Count();
			}
		}

		public string ExternalLoadCountDisplay {
			get {
				return String.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_CircuitTree_CircuitCount_FORMAT, ExternalLoadCount);
			}
		}

		/// <summary>
		/// Flattens circuits to connections to segments and keeps only segments whose DesignSegment
		/// is set; the query is deferred, so it re-runs on each enumeration.
		/// </summary>
		public IEnumerable<DesignSegment> DesignSegments {
			get {
				return ActiveCircuits()
					.SelectMany(circuit => circuit.Connections, (circuit, cxn) => new { circuit, cxn })
					.SelectMany(a => a.cxn.Segments, (a, s) => new { a, s })
					.Where(a => a.s.DesignSegment != null)
					.Select(a => a.s.DesignSegment);
			}
		}

		public bool HasDesignedCircuits {
			get {
				return this.CircuitsDesignedSuccessfully.Any();
			}
		}

		public IEnumerable<Circuit> CircuitsDesignedSuccessfully {
			get {
				return this.ActiveCircuits()
					.Where(circuit => circuit.HasSuccessfulDesign);
			}
		}

		/// <summary>
		/// Takes the later of the project's own LastModified and the newest LastModified in
		/// Circuits, then converts it to local time. For example, a project at 10:00 UTC with
		/// circuits at 09:00 and 11:30 UTC gives 11:30 UTC shown in local time. With no circuits
		/// only the project's value is used.
		/// </summary>
		public DateTime LastModifiedLocal {
			get {
				DateTime? lastCircuitModifiedUTC = null;
				if (Circuits.Any()) {
					lastCircuitModifiedUTC = Circuits.Select(c => c.LastModified).Max();
					return (LastModified > lastCircuitModifiedUTC.Value ? LastModified : lastCircuitModifiedUTC.Value).ToLocalTime();
				} else {
					return LastModified.ToLocalTime();
				}
			}
		}

		/// <summary>
		/// Converts the stored interval to imperial from the meters-or-feet unit that the project's
		/// Unit reports.
		/// </summary>
		public double WarningLabelIntervalImperial {
			get {
				return this.WarningLabelInterval.ConvertToImperial(this.Unit.GetMetersOrFeetUnitEnum());
			}
		}

		public Circuit DefaultCircuit {
			get {
				// SingleOrDefault throws if more than one circuit is flagged, which the setter
				// avoids by clearing the old flag first.
				return this.Circuits.SingleOrDefault(c => c.IsProjectDefault);
			}
			set {
				var currentDefaultCircuit = this.DefaultCircuit;
				// Reassigning the current default, or null when none is set, returns without
				// raising a change.
				if (currentDefaultCircuit == value) {
					return;
				}

				// Clearing first keeps at most one flagged circuit; assigning null leaves none
				// flagged.
				if (currentDefaultCircuit != null && currentDefaultCircuit != value) {
					currentDefaultCircuit.IsProjectDefault = false;
				}

				if (value != null) {
					value.IsProjectDefault = true;
				}
				this.SendPropertyChanged(CustomPropertyMembers.DefaultCircuit);
			}
		}
		public string DefaultCircuitName {
			get {
				bool b = this.DefaultCircuit != null;
				return
					String.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_NewDefaultCircuit_FORMAT, Convert.ToInt32(b),
						b ? " (" + this.DefaultCircuit.CircuitName + ")" : String.Empty);
			}
		}

		/// <summary>
		/// Mirrors DefaultCircuit over ExternalLoadCircuits, with the same clear-then-set rule in
		/// its setter.
		/// </summary>
		public ExternalLoadCircuit DefaultExternalLoad {
			get {
				return this.ExternalLoadCircuits.SingleOrDefault(c => c.IsProjectDefault);
			}
			set {
				var currentDefaultExternalLoad = this.DefaultExternalLoad;
				if (currentDefaultExternalLoad == value) {
					return;
				}

				if (currentDefaultExternalLoad != null && currentDefaultExternalLoad != value) {
					currentDefaultExternalLoad.IsProjectDefault = false;
				}

				if (value != null) {
					value.IsProjectDefault = true;
				}

				this.SendPropertyChanged(CustomPropertyMembers.DefaultExternalLoad);
			}
		}
		public string DefaultExternalLoadName {
			get {
				bool b = this.DefaultExternalLoad != null;
				return
					String.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_NewExternalLoadNumber_FORMAT1, Convert.ToInt32(b),
						b ? " (" + this.DefaultExternalLoad.Name + ")" : String.Empty);
			}
		}

		/// <summary>
		/// One past the highest CircuitOrder among active circuits, with 0 passed as the fallback;
		/// orders 1, 2 and 5 give 6.
		/// </summary>
		public int NextCircuitOrder {
			get {
				return this.ActiveCircuits().MaxOrDefault(circuit => circuit.CircuitOrder, 0) + 1;
			}
		}

		public int NextExternalLoadOrder {
			get {
				return (this.ActiveExternalLoads().MaxOrDefault(load => load.EntityOrder, 0) + 1);
			}
		}

		/// <summary>
		/// Removes every character the file system rejects in file names, then trims; "Plant: A/B "
		/// becomes "Plant AB".
		/// </summary>
		public string SuggestedFileName {
			get {
				string strFileName = ProjectName;
				System.IO.Path.GetInvalidFileNameChars().ForEach(c => strFileName = strFileName.Replace(c.ToString(), String.Empty));
				return strFileName.Trim();
			}
		}

		public int ClassIDiv1CircuitCount {
			get {
				return this.ActiveCircuits().Count(c => c.IsClassIDiv1);
			}
		}

		/// <summary>
		/// True when any active circuit that has an owner shows a client revision differing from
		/// its server revision.
		/// </summary>
		public bool UpdatedLocally {
			get {
				return ActiveCircuits(true).Where(c => c.CircuitOwner != null).Any(c => c.CircuitOwner.ClientRevision != c.CircuitOwner.ServerRevision);
			}
		}

		public bool HasConflicts { get { return this.ActiveCircuits().Any(c => c.IsConflictEntity); } }

		public CircuitTreeSorting CircuitTreeSortOrder { get { return circuitTreeSortOrder; } }

		public List<InsulationType> InsulationTypes { get; set; }

		public List<HeatSink> HeatSinks { get; set; }

		public List<PipeType> PipeTypes { get; set; }

		public List<ProcessFluid> ProcessFluids { get; set; }

		/// <summary>
		/// Chains to the context constructor for defaults and the owner, then sets the name, number
		/// and agency. Unit goes last, so with change events enabled and the instance still new,
		/// OnUnitChanged applies that unit system's default lengths.
		/// </summary>
		public Project(IReferenceDataStore context, Unit unit, string projectName, string projectNumber,
					Galvinia.Common.Base.e_ElectricalStandardsAgency electricalStandardsAgency,
					bool pipeMetric = false, bool insulationMetric = false, bool temperatureMetric = false, bool generalMetric = false, User ownerUser = null)
			: this(context, ownerUser) {
			this.ProjectName = projectName;
			this.ProjectNumber = projectNumber;
			this.ElectricalStandardsAgency = electricalStandardsAgency.GetEntity(null);
			this.Unit = unit;
		}
	}
}
