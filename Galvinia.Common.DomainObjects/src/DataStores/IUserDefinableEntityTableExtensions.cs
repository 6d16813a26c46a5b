/*
 * Extension methods over the reference data store. One group narrows heat sink, insulation, pipe
 * type and process fluid tables to entities whose unit is among the equivalents of a given unit
 * for that category. The other group gathers user-defined entities, either all of them or only
 * those a project uses. Project use is found by two routes: entities flagged _IsReferenced in the
 * store, and entities reached by walking the project's active circuits, their connections and
 * their segments. The per-type methods return lazy sequences, and GetReferencedUserDefinedEntities
 * enumerates each of them in turn into one list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public static class IUserDefinableEntityTableExtensions
    {
        /// <summary>
        /// Keeps an entity only when its Unit.UnitID, cast to e_Unit, is one of eCompatibleUnits.
        /// An empty array matches nothing, and duplicates in the array change nothing. The query
        /// stays composable, so callers can add further filters before it runs.
        /// </summary>
        public static IQueryable<T> GetUnitCompatibleEntities<T>(this IQueryable<T> table, e_Unit[] eCompatibleUnits)
            where T : class, IUserDefinableEntity
        {
            return from entity in table
                   where eCompatibleUnits.Contains((e_Unit)(entity.Unit.UnitID))
                   select entity;
        }
        /// <summary>
        /// Each category wrapper asks the unit for its equivalent units in one
        /// e_ApplicableUnitCategories value and passes that set to GetUnitCompatibleEntities. The
        /// heat sink, insulation and process fluid wrappers add nothing else.
        /// </summary>
        public static IQueryable<HeatSink> GetUnitCompatibleHeatSinks(this IQueryable<HeatSink> hsTable, Unit unit)
        {
            return hsTable.GetUnitCompatibleEntities<HeatSink>(unit.GetEquivalentUnits(e_ApplicableUnitCategories.HeatSink));
        }
        public static IQueryable<InsulationType> GetUnitCompatibleInsulationTypes(this IQueryable<InsulationType> itTable, Unit unit)
        {
            return itTable.GetUnitCompatibleEntities<InsulationType>(unit.GetEquivalentUnits(e_ApplicableUnitCategories.Insulation));
        }
        /// <summary>
        /// Pipe types also need at least one entry in PipeSizes, so a type whose unit matches but
        /// has no sizes is left out.
        /// </summary>
        public static IQueryable<PipeType> GetUnitCompatiblePipeTypes(this IQueryable<PipeType> ptTable, Unit unit)
        {
            return from pt in ptTable.GetUnitCompatibleEntities<PipeType>(unit.GetEquivalentUnits(e_ApplicableUnitCategories.Pipe))
                   where pt.PipeSizes.Any()
                   select pt;
        }
        public static IQueryable<ProcessFluid> GetUnitCompatibleProcessFluids(this IQueryable<ProcessFluid> pfTable, Unit unit)
        {
            return pfTable.GetUnitCompatibleEntities<ProcessFluid>(unit.GetEquivalentUnits(e_ApplicableUnitCategories.ProcessFluid));
        }

        /// <summary>
        /// Every AddRange enumerates its query at once, so the returned list is a snapshot of the
        /// store when the call is made. It holds heat sinks, pipe types, process fluids and
        /// insulation types, in that order, grouped by type.
        /// </summary>
        public static IEnumerable<IUserDefinableEntity> GetUserDefinedEntities(this IReferenceDataStore context)
        {
            List<IUserDefinableEntity> userDefinedEntities = new List<IUserDefinableEntity>();

            // The OfType call only upcasts each entity to IUserDefinableEntity so that all four
            // types fit in one list.
            userDefinedEntities.AddRange((from hs in context.HeatSinks where hs.UserDefined select hs).OfType<IUserDefinableEntity>());
            userDefinedEntities.AddRange((from pt in context.PipeTypes where pt.UserDefined select pt).OfType<IUserDefinableEntity>());
            userDefinedEntities.AddRange((from pf in context.ProcessFluids where pf.UserDefined select pf).OfType<IUserDefinableEntity>());
            userDefinedEntities.AddRange((from it in context.InsulationTypes where it.UserDefined select it).OfType<IUserDefinableEntity>());

            return userDefinedEntities;
        }

        /// <summary>
        /// Runs the four per-type referenced queries against the same project and store and
        /// concatenates them. A project with no circuits still yields whatever the store flags as
        /// referenced.
        /// </summary>
        public static IEnumerable<IUserDefinableEntity> GetReferencedUserDefinedEntities(this Project project, IReferenceDataStore context)
        {
            List<IUserDefinableEntity> userDefinedReferencedEntities = new List<IUserDefinableEntity>();

            // Get all user defined entities that are referenced by this project
            userDefinedReferencedEntities.AddRange(GetReferencedUserDefinedHeatSinks(project, context).OfType<IUserDefinableEntity>());
            userDefinedReferencedEntities.AddRange(GetReferencedUserDefinedInsulationTypes(project, context).OfType<IUserDefinableEntity>());
            userDefinedReferencedEntities.AddRange(GetReferencedUserDefinedPipeTypes(project, context).OfType<IUserDefinableEntity>());
            userDefinedReferencedEntities.AddRange(GetReferencedUserDefinedProcessFluids(project, context).OfType<IUserDefinableEntity>());

            return userDefinedReferencedEntities;
        }

        /// <summary>
        /// The direct set is picked by the _IsReferenced flag alone. The indirect set follows
        /// circuit, then connection, then segment, then segment heat sink, and keeps the heat sink
        /// when it is user defined.
        /// </summary>
        public static IEnumerable<HeatSink> GetReferencedUserDefinedHeatSinks(this Project project, IReferenceDataStore context)
        {
            // Get all user defined heat sinks that are directly referenced.
            IEnumerable<HeatSink> directlyReferencedHs = from hs in context.HeatSinks where hs._IsReferenced select hs;

            // Get all user defined heat sinks that are inderectly referenced via connections that have been created.
            IEnumerable<HeatSink> indirectlyReferencedHs = from a in (from circuit in project.ActiveCircuits(false)
                                                                      from connection in circuit.Connections
                                                                      select new { circuit, cxn = connection })
                                                           from segment in a.cxn.Segments
                                                           from shs in segment.SegmentHeatSinks
                                                           where shs.HeatSinkPipeProperty.HeatSink.UserDefined
                                                           select shs.HeatSinkPipeProperty.HeatSink;

            // Combine the two queries.
            return directlyReferencedHs.Concat(indirectlyReferencedHs).Distinct();
        }

        /// <summary>
        /// Insulation is gathered from both insulation slots on every segment of every connection
        /// in the active circuits.
        /// </summary>
        public static IEnumerable<InsulationType> GetReferencedUserDefinedInsulationTypes(this Project project, IReferenceDataStore context)
        {
            // Get all user defined insulation types that are directly referenced.
            IEnumerable<InsulationType> directlyReferencedIts = (from it in context.InsulationTypes where it._IsReferenced select it).AsEnumerable<InsulationType>();

            // Get all user defined insulation types that are inderectly referenced via connections that have been created.
            IEnumerable<InsulationType> indirectlyReferencedIts_PipeTouching = from s in (from circuit in project.ActiveCircuits(false)
                                                                                          from connection in circuit.Connections
                                                                                          select new { circuit, cxn = connection })
                                                                                          from segment in s.cxn.Segments
                                                                                          select segment.PipeTouchingInsulationType;

            // NonPipeTouchingInsulationType can be null, and those nulls are dropped before the
            // user-defined filter below reads them.
            IEnumerable<InsulationType> indirectlyReferencedIts_NonPipeTouching = from s in (from circuit in project.ActiveCircuits(false)
                                                                                             from connection in circuit.Connections
                                                                                             select new { circuit, cxn = connection })
                                                                                             from segment in s.cxn.Segments
                                                                                             where segment.NonPipeTouchingInsulationType != null
                                                                                             select segment.NonPipeTouchingInsulationType;
            // The user-defined filter is applied once, to both segment lists together, before they
            // are combined with the flagged set.
            IEnumerable<InsulationType> indirectlyReferencedIts = indirectlyReferencedIts_PipeTouching.Concat<InsulationType>(indirectlyReferencedIts_NonPipeTouching).Where<InsulationType>(it => it.UserDefined);

            // Combine the two queries.
            return directlyReferencedIts.Concat(indirectlyReferencedIts).Distinct();
        }

        /// <summary>
        /// Pipe types follow the same pattern. Flagged types from the store are joined with the
        /// PipeType of each segment whose type is user defined, and repeats are removed.
        /// </summary>
        public static IEnumerable<PipeType> GetReferencedUserDefinedPipeTypes(this Project project, IReferenceDataStore context)
        {
            IEnumerable<PipeType> directlyReferencedPts = (from pt in context.PipeTypes where pt._IsReferenced select pt).AsEnumerable<PipeType>();

            IEnumerable<PipeType> indirectlyReferencedPts = from s in (from circuit in project.ActiveCircuits(false)
                                                                       from connection in circuit.Connections
                                                                       select new { circuit, cxn = connection })
                                                                       from segment in s.cxn.Segments
                                                                       where segment.PipeType.UserDefined
                                                                       select segment.PipeType;

            return directlyReferencedPts.Concat(indirectlyReferencedPts).Distinct();
        }

        public static IEnumerable<ProcessFluid> GetReferencedUserDefinedProcessFluids(this Project project, IReferenceDataStore context)
        {
            IEnumerable<ProcessFluid> directlyReferencedPfs = (from pf in context.ProcessFluids where pf._IsReferenced select pf).AsEnumerable<ProcessFluid>();

            // Process fluids hang off circuits, not segments. Circuits without a fluid are skipped
            // first, and only user-defined fluids are kept.
            IEnumerable<ProcessFluid> indirectlyReferencedPfs = from c in (from circuit in project.ActiveCircuits(false) where circuit.ProcessFluid != null select circuit)
                                                                where c.ProcessFluid.UserDefined
                                                                select c.ProcessFluid;

            return directlyReferencedPfs.Concat(indirectlyReferencedPfs).Distinct();
        }

        /// <summary>
        /// Unlike the referenced queries, this one selects by ownership: user-defined fluids whose
        /// ProjectID equals the project's. It returns the filtered sequence without running it.
        /// </summary>
        public static IEnumerable<ProcessFluid> GetProjectProcessFluids(this Project project, IReferenceDataStore dataStore)
        {
            return dataStore.ProcessFluids.Where(pf => pf.UserDefined && pf.ProjectID == project.ProjectID);
        }
    }
}
