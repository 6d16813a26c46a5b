/*
 * Queries over a project's child collections and over the reference data available to it.
 * ActiveCircuits is the central filter, and the ordering, first-circuit and ownership helpers
 * build on it. The sequences returned are deferred LINQ queries, so they reflect the collections
 * when enumerated, not when called. Each reference-data lookup combines a project-ID filter, a
 * unit-compatibility filter and a sort by name over a store the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataStores;
using System.Data.Linq;
using Galvinia.Common.DomainObjects.DataObjectUtilities;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects {
	partial class Project {

		/// <summary>
		/// ActiveCircuits already sorts by CircuitOrder, but the tree sort replaces that order.
		/// With bIncludeDeleted true, deleted and unowned circuits are sorted too.
		/// </summary>
		public IOrderedEnumerable<Circuit> OrderedCircuits(bool bIncludeDeleted = false) {
			return this.OrderCircuits(this.ActiveCircuits(bIncludeDeleted));
		}
		/// <summary>
		/// The CircuitTreeSorting instance comes from a field initializer, so every call on one
		/// project uses the same sort object.
		/// </summary>
		public IOrderedEnumerable<Circuit> OrderCircuits(IEnumerable<Circuit> circuitList) {
			return this.CircuitTreeSortOrder.Sort(circuitList);
		}

		/// <summary>
		/// Series heaters always get DEFAULT_TERMINATION_ALLOWANCE_FOR_SERIES (0), and parallel
		/// ones get the project value. With DefaultTerminationAllowance at 1.7, a parallel heater
		/// gets 1.7 and a series heater gets 0.
		/// </summary>
		public double GetDefaultTerminationAllowanceForHeaterStyle(bool bIsParallel) {
			if (!bIsParallel) {
				return DEFAULT_TERMINATION_ALLOWANCE_FOR_SERIES;
			} else {
				return this.DefaultTerminationAllowance;
			}
		}

		public IOrderedQueryable<HeatSink> GetAvailableHeatSinks(IReferenceDataStore referenceDataStore) {
			// Shared items, with no project, plus this project's own, that suit the project unit.
			return referenceDataStore.HeatSinks.AsQueryable()
				.Where(hs => !hs.ProjectID.HasValue || hs.ProjectID == this.ProjectID)
				.GetUnitCompatibleHeatSinks(this.Unit)
				.OrderBy(hs => hs.HeatSinkName);
		}

		public IOrderedQueryable<HeatSink> GetAllAvailableHeatSinks(IReferenceDataStore referenceDataStore) {
			// Unlike GetAvailableHeatSinks, this shows shared items and those of other projects,
			// not this project's.
			return referenceDataStore.HeatSinks.AsQueryable()
				.Where(hs => !hs.ProjectID.HasValue || hs.ProjectID != this.ProjectID)
				.GetUnitCompatibleHeatSinks(this.Unit)
				.OrderBy(hs => hs.HeatSinkName);
		}

		/// <summary>
		/// The type filter compares the heat sink type's ID with the enum's integer value. The
		/// second OrderBy starts the name sort again over the filtered set.
		/// </summary>
		public IOrderedQueryable<HeatSink> GetAvailableHeatSinksOfType(IReferenceDataStore context, Galvinia.Common.Base.e_HeatSinkType eHeatSinkType) {
			return this.GetAvailableHeatSinks(context).Where(hs => hs.HeatSinkType.ID == (int)eHeatSinkType).OrderBy(hs => hs.HeatSinkName);
		}

		public IOrderedQueryable<InsulationType> GetAvailableInsulationTypes(IReferenceDataStore referenceDataStore) {
			return referenceDataStore.InsulationTypes.AsQueryable()
				.Where(it => !it.ProjectID.HasValue || it.ProjectID == this.ProjectID)
				.GetUnitCompatibleInsulationTypes(this.Unit)
				.OrderBy(it => it.InsulationTypeName);
		}

		public IOrderedQueryable<InsulationType> GetAllAvailableInsulationTypes(IReferenceDataStore referenceDataStore) {
			return referenceDataStore.InsulationTypes.AsQueryable()
				.Where(it => !it.ProjectID.HasValue || it.ProjectID != this.ProjectID)
				.GetUnitCompatibleInsulationTypes(this.Unit)
				.OrderBy(it => it.InsulationTypeName);
		}

		public IOrderedQueryable<PipeType> GetAvailablePipeTypes(IReferenceDataStore context) {
			return context.PipeTypes.AsQueryable()
				.Where(pt => !pt.ProjectID.HasValue || pt.ProjectID == this.ProjectID)
				.GetUnitCompatiblePipeTypes(this.Unit)
				.OrderBy(pt => pt.PipeTypeName);
		}

		[Obsolete]
		public IOrderedQueryable<PipeType> GetAllAvailablePipeTypes(IReferenceDataStore context) {
			return context.PipeTypes.AsQueryable()
				.Where(pt => !pt.ProjectID.HasValue || pt.ProjectID != this.ProjectID)
				.GetUnitCompatiblePipeTypes(this.Unit)
				.OrderBy(pt => pt.PipeTypeName);
		}

		public IOrderedQueryable<ProcessFluid> GetAvailableProcessFluids(IReferenceDataStore referenceDataStore) {
			return referenceDataStore.ProcessFluids.AsQueryable()
				.Where(pf => !pf.ProjectID.HasValue || pf.ProjectID == this.ProjectID)
				.GetUnitCompatibleProcessFluids(this.Unit)
				.OrderBy(pf => pf.ProcessFluidName);
		}

		/// <summary>
		/// With deleted circuits included, unowned circuits are returned too and the user filter is
		/// ignored. A user filter also keeps circuits whose owner has the empty user ID.
		/// </summary>
		public IOrderedEnumerable<Circuit> ActiveCircuits(bool bIncludeDeleted = false, string userSID = null) {
			IOrderedEnumerable<Circuit> orderedCircuitList = this.Circuits.OrderBy(circuit => circuit.CircuitOrder);
			if (!bIncludeDeleted) {
				// Example: with userSID "S-1", a live circuit whose owner's user has that SID
				// stays, and so does one whose user has UserID Guid.Empty. A circuit owned under
				// another SID is dropped, and a circuit with no CircuitOwner is dropped whatever
				// the SID.
				orderedCircuitList = this.Circuits
					.Where(c => c.CircuitOwner != null && !c.IsDeleted() && (String.IsNullOrEmpty(userSID) || c.CircuitOwner.User.WindowsUserSecurityIdentifier == userSID || c.CircuitOwner.User.UserID == Guid.Empty))
					.OrderBy(circuit => circuit.CircuitOrder);
			}
			return orderedCircuitList;
		}

		public int OwnedCircuitCount(string ownerSID) {
			// Assumes every active circuit has an owner user; a null Owner or User throws.
			return ActiveCircuits().Count(ac => ac.Owner.User.WindowsUserSecurityIdentifier == ownerSID || ac.Owner.User.UserID == Guid.Empty);
		}

		/// <summary>
		/// Unlike ActiveCircuits, this keeps the collection's own order and checks Owner rather
		/// than CircuitOwner. Callers such as NextExternalLoadOrder take a maximum, so the order
		/// does not affect them.
		/// </summary>
		public IEnumerable<ExternalLoadCircuit> ActiveExternalLoads(bool bIncludeDeleted = false) {
			IEnumerable<ExternalLoadCircuit> orderedExternalLoadCircuits = this.ExternalLoadCircuits;
			if (!bIncludeDeleted) {
				orderedExternalLoadCircuits = orderedExternalLoadCircuits
					.Where(c => c.Owner != null && !c.IsDeleted());
			}
			return orderedExternalLoadCircuits;
		}

		public IEnumerable<Panel> ActivePanels(bool bIncludeDeleted = false) {
			IEnumerable<Panel> orderedPanels = this.Panels;
			if (!bIncludeDeleted) {
				orderedPanels = orderedPanels
					.Where(p => p.Owner != null && !p.IsDeleted());
			}
			return orderedPanels;
		}

		/// <summary>
		/// The user is matched by reference, not by ID.
		/// </summary>
		public Circuit FirstCircuit(User user = null, bool bIncludeDeleted = false) {
			// Returns null when nothing matches. The final OrderBy gives the same CircuitOrder
			// order that ActiveCircuits already has.
			IEnumerable<Circuit> circuits = this.ActiveCircuits(bIncludeDeleted);

			if (user != null) {
				circuits = circuits.Where(c => c.CircuitOwner != null && c.CircuitOwner.User == user);
			}

			return circuits.OrderBy(c => c.CircuitOrder).FirstOrDefault();
		}

		/// <summary>
		/// Any existing default component is replaced, not merged, and the new one is built with
		/// the given reference store.
		/// </summary>
		public void AddDefaultComponent(IReferenceDataStore referenceDataStore) {
			// Create an object
			ProjectDefaultComponent objOwned = new ProjectDefaultComponent(referenceDataStore);
			
			// Assign to our embedded child
			this.ProjectDefaultComponent = objOwned;
		}

		/// <summary>
		/// Setting the property to null detaches the component, and
		/// GetFlattenedListOfChildDomainObjects then lists null in its place.
		/// </summary>
		public void RemoveDefaultComponent(IProjectDataStore dataContext) {
			//Remove embedded child
			this.ProjectDefaultComponent = null;
		}

	}
}
