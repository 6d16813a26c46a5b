/*
 * Query helpers for entities that implement IUserDefinableEntity. The first group narrows a
 * queryable to rows whose unit is among the equivalents of a given Unit. GetUserDefinedEntities
 * gathers every user-defined row from the data context. The GetReferenced methods find
 * user-defined entities that a project uses. They combine rows stored in the database for the
 * project's ID with entities reached by walking the project's active circuits in memory, then drop
 * duplicates.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DataAccess.Interfaces;

namespace Galvinia.Common.DataAccess
{
    public static class IUserDefinableEntityTableExtensions
    {
        /// <summary>
        /// Keeps rows whose UnitID, cast to e_Unit, appears in the array; an empty array matches
        /// nothing. The result stays an IQueryable, so callers can keep composing it before it
        /// runs.
        /// </summary>
        public static IQueryable<T> GetUnitCompatibleEntities<T>(
            this IQueryable<T> table,
            e_Unit[] eCompatibleUnits) where T : class, IUserDefinableEntity
        {
            return table.Where(entity => eCompatibleUnits.Contains((e_Unit)entity.UnitID));
        }

        public static IQueryable<HeatSink> GetUnitCompatibleHeatSinks(
            this IQueryable<HeatSink> hsTable,
            Unit unit)
        {
            // Each typed wrapper passes the equivalent units for its own category, so the same
            // Unit can allow different units for heat sinks, insulation, pipe types and process
            // fluids.
            return hsTable.GetUnitCompatibleEntities(
                unit.GetEquivalentUnits(
                    e_ApplicableUnitCategories.HeatSink));
        }

        public static IQueryable<InsulationType> GetUnitCompatibleInsulationTypes(
            this IQueryable<InsulationType> itTable,
            Unit unit)
        {
            return itTable.GetUnitCompatibleEntities(
                unit.GetEquivalentUnits(
                    e_ApplicableUnitCategories.InsulationType));
        }

        public static IQueryable<PipeType> GetUnitCompatiblePipeTypes(
            this IQueryable<PipeType> ptTable,
            Unit unit)
        {
            return ptTable.GetUnitCompatibleEntities(
                unit.GetEquivalentUnits(
                    e_ApplicableUnitCategories.PipeType))
            .Where(pt => pt.PipeSizes_PipeTypeID.Any());
        }

        public static IQueryable<ProcessFluid> GetUnitCompatibleProcessFluids(
            this IQueryable<ProcessFluid> pfTable,
            Unit unit)
        {
            return pfTable.GetUnitCompatibleEntities(
                unit.GetEquivalentUnits(
                    e_ApplicableUnitCategories.ProcessFluid
                    ));
        }

        /// <summary>
        /// Runs four separate queries, each enumerated at once by AddRange. The returned list is
        /// already loaded, in the order heat sinks, pipe types, process fluids, insulation types.
        /// </summary>
        public static IEnumerable<IUserDefinableEntity>
            GetUserDefinedEntities(this CompuTraceDataContext context)
        {
            var udList = new List<IUserDefinableEntity>();

            udList.AddRange(
                context.HeatSinks
                .Where(hs => hs.UserDefined)
                .OfType<IUserDefinableEntity>());

            udList.AddRange(
                context.PipeTypes
                .Where(pt => pt.UserDefined)
                .OfType<IUserDefinableEntity>());

            udList.AddRange(
                context.ProcessFluids
                .Where(pf => pf.UserDefined)
                .OfType<IUserDefinableEntity>());

            udList.AddRange(
                context.InsulationTypes
                .Where(it => it.UserDefined)
                .OfType<IUserDefinableEntity>());

            return udList;
        }

        /// <summary>
        /// Each typed helper already removes its own duplicates; the four results are only appended
        /// in this order, not merged.
        /// </summary>
        public static IEnumerable<IUserDefinableEntity>
            GetReferencedUserDefinedEntities(this Project project,
            CompuTraceDataContext context)
        {
            List<IUserDefinableEntity> returnList =
                new List<IUserDefinableEntity>();

            returnList.AddRange(project
                .GetReferencedUserDefinedHeatSinks(context)
                .OfType<IUserDefinableEntity>());

            returnList.AddRange(project
                .GetReferencedUserDefinedInsulationTypes(context)
                .OfType<IUserDefinableEntity>());

            returnList.AddRange(project
                .GetReferencedUserDefinedPipeTypes(context)
                .OfType<IUserDefinableEntity>());

            returnList.AddRange(project
                .GetReferencedUserDefinedProcessFluids(context)
                .OfType<IUserDefinableEntity>());

            return returnList;
        }

        public static IEnumerable<HeatSink>
            GetReferencedUserDefinedHeatSinks(this Project project,
            CompuTraceDataContext context)
        {
            // Finds IDs of user-defined heat sinks that are linked to segments of this project's
            // circuits, reached through the heat sink pipe property.
            var query = from shs in context.SegmentHeatSinks
                        where shs.Segment.Connection.Circuit.ProjectID == project.ProjectID
                        where shs.HeatSinkPipeProperty.HeatSink.UserDefined
                        select shs.HeatSinkPipeProperty.HeatSinkID;

            // The ID query becomes a subquery here. AsEnumerable leaves this deferred, so the
            // database is queried each time the result is enumerated.
            var inSegments = (from t in context.HeatSinks
                where query.Distinct().Contains(t.HeatSinkID) select t)
                .AsEnumerable();

            // Second source: walks the in-memory collections of the project's active circuits down
            // to segment heat sinks, so its content depends on what those collections hold.
            var fromLists = from c in project.ActiveCircuits()
                from cxn in c.Connections_CircuitID
                from s in cxn.Segments_ConnectionID
                from shs in s.SegmentHeatSinks_SegmentID
                where shs.HeatSinkPipeProperty.HeatSink.UserDefined
                select shs.HeatSinkPipeProperty.HeatSink;

            // Distinct removes an entity found by both sources, using the entity type's equality.
            return inSegments.Concat(fromLists).Distinct();
        }

        public static IEnumerable<InsulationType>
            GetReferencedUserDefinedInsulationTypes(this Project project,
            CompuTraceDataContext context)
        {
            // Pairs each project segment with every user-defined insulation type and keeps a pair
            // when the type matches the segment's pipe-touching ID or its nullable
            // non-pipe-touching ID, compared through Equals.
            var query = from segment in context.Segments 
                    where segment.Connection.Circuit.ProjectID == project.ProjectID
                    from it in context.InsulationTypes
                        where it.UserDefined
                        where segment.PipeTouchingInsulationTypeID == it.InsulationTypeID ||
                        Equals(segment.NonPipeTouchingInsulationTypeID,
                               it.InsulationTypeID)
                        select it.InsulationTypeID;

            var inSegments = (from t in context.InsulationTypes
                where query.Distinct().Contains(t.InsulationTypeID) select t)
                .AsEnumerable();

            // Pipe-touching insulation is read for every segment without a null check, whereas the
            // non-pipe-touching reference below is filtered for null.
            var pipeTouching = from c in project.ActiveCircuits()
                from cxn in c.Connections_CircuitID
                from s in cxn.Segments_ConnectionID
                select s.InsulationType_PipeTouchingInsulationTypeID;

            var nonPipeTouching =
                from c in project.ActiveCircuits()
                from cxn in c.Connections_CircuitID
                from s in cxn.Segments_ConnectionID
                where s.InsulationType_NonPipeTouchingInsulationTypeID != null
                select s.InsulationType_NonPipeTouchingInsulationTypeID;

            // Example: a segment with user-defined pipe-touching type A and no non-pipe-touching
            // type contributes A once; if both references are A, Distinct below leaves one A.
            var fromLists = pipeTouching.Concat(nonPipeTouching)
                .Where(it => it.UserDefined);

            return inSegments.Concat(fromLists).Distinct();
        }

        public static IEnumerable<PipeType>
            GetReferencedUserDefinedPipeTypes(this Project project,
            CompuTraceDataContext context)
        {
            // Joins the project's connections to their pipe types and keeps the user-defined ones'
            // IDs.
            var query = from cxn in context.Connections
                        where cxn.Circuit.ProjectID == project.ProjectID
                        join pt in context.PipeTypes on
                        cxn.PipeTypeID equals pt.PipeTypeID 
                        where pt.UserDefined
                        select pt.PipeTypeID;

            var inCxns = (from t in context.PipeTypes
                where query.Distinct().Contains(t.PipeTypeID) select t)
                .AsEnumerable();

            // In-memory counterpart: the pipe type of each connection in the project's active
            // circuits.
            var fromCxns = (from c in project.ActiveCircuits()
                from cxn in c.Connections_CircuitID
                where cxn.PipeType.UserDefined
                select cxn.PipeType);

            return inCxns.Concat(fromCxns).Distinct();
        }

        public static IEnumerable<ProcessFluid>
            GetReferencedUserDefinedProcessFluids(this Project project,
            CompuTraceDataContext context)
        {
            // Circuits without a process fluid are skipped before the join on ProcessFluidID.
            var query = from circuit in context.Circuits.Where(
                            circuit => circuit.ProjectID == project.ProjectID)
                        where circuit.ProcessFluidID.HasValue
                        
                        join pf in context.ProcessFluids on
                        circuit.ProcessFluidID equals pf.ProcessFluidID
                        where pf.UserDefined
                        select pf.ProcessFluidID;
            
            var inCircuits = (from t in context.ProcessFluids
                where query.Distinct().Contains(t.ProcessFluidID) select t)
                .AsEnumerable();

            // HasValue is checked before ProcessFluid is read, so circuits with no fluid are not
            // navigated.
            var fromCircuits = (from circuit in project.ActiveCircuits()
                where circuit.ProcessFluidID.HasValue
                where circuit.ProcessFluid.UserDefined
                select circuit.ProcessFluid);

            return inCircuits.Concat(fromCircuits).Distinct();
        }
    }
}
