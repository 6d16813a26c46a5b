/*
 * Writes changed domain objects back to the database through Entity Framework, and deletes some
 * record families with raw SQL through Dapper. UpdateChangedObjects runs UpdateObjects once per
 * entity type in a fixed order. Each UpdateObjects call takes the group of changed objects stored
 * under its entity class name in the lookup, maps each object to an entity, attaches it as
 * Modified and then calls UpdateCircuitStatus. The Remove methods run their DELETE scripts through
 * the context's connection inside its current transaction, so a transaction must already have been
 * begun on the context. GetHeatSinks builds heat sink entities with their pipe property children,
 * and AddUserIfNew inserts a user only if none with the same security identifier exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.EFDataAccess.Model;
using Dapper;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.Interfaces;
using AutoMapper;

namespace Galvinia.Common.DomainObjects.Utilities
{
	internal static partial class ProjectRepository
	{

		/// <summary>
		/// Each call looks up changed objects under the simple class name of the entity type, so
		/// lookup keys must match those names exactly; types with no group are skipped. The
		/// attached entities are only marked here, and nothing in this method calls SaveChanges.
		/// </summary>
		static void UpdateChangedObjects(ComputraceEntities dbContext, ILookup<string, IDataObjectsPropertyEvents> objects)
		{

			UpdateObjects<EFDataAccess.Model.DesignSegmentHeatSink, DataObjects.DesignSegmentHeatSink>(objects, dbContext, dbContext.DesignSegmentHeatSinks, (o) => o.SegmentHeatSinkID);
			UpdateObjects<EFDataAccess.Model.DesignSegmentHeatUpCoolDownPoint, DataObjects.DesignSegmentHeatUpCoolDownPoint>(objects, dbContext, dbContext.DesignSegmentHeatUpCoolDownPoints, (o) => o.DesignSegmentHeatUpCoolDownPointID);
			UpdateObjects<EFDataAccess.Model.DesignSegmentHeaterSet, DataObjects.DesignSegmentHeaterSet>(objects, dbContext, dbContext.DesignSegmentHeaterSets, (o) => o.DesignSegmentHeaterSetID);
			UpdateObjects<EFDataAccess.Model.DesignSegmentMIQHeater, DataObjects.DesignSegmentMIQHeater>(objects, dbContext, dbContext.DesignSegmentMIQHeaters, (o) => o.DesignSegmentMIQHeaterID);
			UpdateObjects<EFDataAccess.Model.DesignSegmentFormatArgument, DataObjects.DesignSegmentFormatArgument>(objects, dbContext, dbContext.DesignSegmentFormatArguments, (o) => o.DesignSegmentFormatArgumentID);
			UpdateObjects<EFDataAccess.Model.DesignSegment, DataObjects.DesignSegment>(objects, dbContext, dbContext.DesignSegments, (o) => o.SegmentID);
			UpdateObjects<EFDataAccess.Model.DesignHeaterSetBreaker, DataObjects.DesignHeaterSetBreaker>(objects, dbContext, dbContext.DesignHeaterSetBreakers, (o) => o.DesignHeaterSetBreakerID);
			UpdateObjects<EFDataAccess.Model.DesignMIQHeater, DataObjects.DesignMIQHeater>(objects, dbContext, dbContext.DesignMIQHeaters, (o) => o.DesignMIQHeaterID);
			UpdateObjects<EFDataAccess.Model.DesignHeaterSet, DataObjects.DesignHeaterSet>(objects, dbContext, dbContext.DesignHeaterSets, (o) => o.DesignHeaterSetID);
			UpdateObjects<EFDataAccess.Model.DesignConnection, DataObjects.DesignConnection>(objects, dbContext, dbContext.DesignConnections, (o) => o.ConnectionID);
			UpdateObjects<EFDataAccess.Model.DesignCircuitBreaker, DataObjects.DesignCircuitBreaker>(objects, dbContext, dbContext.DesignCircuitBreakers, (o) => o.DesignCircuitBreakerID);
			UpdateObjects<EFDataAccess.Model.DesignCircuit, DataObjects.DesignCircuit>(objects, dbContext, dbContext.DesignCircuits, (o) => o.CircuitID);
			UpdateObjects<EFDataAccess.Model.LogEntry, DataObjects.LogEntry>(objects, dbContext, dbContext.LogEntries, (o) => o.LogEntryID);
			UpdateObjects<EFDataAccess.Model.SegmentReference, DataObjects.SegmentReference>(objects, dbContext, dbContext.SegmentReferences, (o) => o.SegmentReferenceID);
			UpdateObjects<EFDataAccess.Model.SegmentHeatSink, DataObjects.SegmentHeatSink>(objects, dbContext, dbContext.SegmentHeatSinks, (o) => o.SegmentHeatSinkID);
			UpdateObjects<EFDataAccess.Model.BillOfMaterialsSpecialEntry, DataObjects.BillOfMaterialsSpecialEntry>(objects, dbContext, dbContext.BillOfMaterialsSpecialEntries, (o) => o.BillOfMaterialsSpecialEntryID);
			UpdateObjects<EFDataAccess.Model.BillOfMaterialsEntry, DataObjects.BillOfMaterialsEntry>(objects, dbContext, dbContext.BillOfMaterialsEntries, (o) => o.BillOfMaterialsEntryID);
			UpdateObjects<EFDataAccess.Model.Node, DataObjects.Node>(objects, dbContext, dbContext.Nodes, (o) => o.NodeID);
			UpdateObjects<EFDataAccess.Model.Segment, DataObjects.Segment>(objects, dbContext, dbContext.Segments, (o) => o.SegmentID);
			UpdateObjects<EFDataAccess.Model.ConnectionMIQUsageMarking, DataObjects.ConnectionMIQUsageMarking>(objects, dbContext, dbContext.ConnectionMIQUsageMarkings, (o) => o.ConnectionMIQUsageMarkingID);
			UpdateObjects<EFDataAccess.Model.ConnectionMIQSpecification, DataObjects.ConnectionMIQSpecification>(objects, dbContext, dbContext.ConnectionMIQSpecifications, (o) => o.ConnectionID);
			UpdateObjects<EFDataAccess.Model.ConnectionComponentTag, DataObjects.ConnectionComponentTag>(objects, dbContext, dbContext.ConnectionComponentTags, (o) => o.ConnectionComponentTagID);
			UpdateObjects<EFDataAccess.Model.ConnectionComponent, DataObjects.ConnectionComponent>(objects, dbContext, dbContext.ConnectionComponents, (o) => o.ConnectionID);
			UpdateObjects<EFDataAccess.Model.Connection, DataObjects.Connection>(objects, dbContext, dbContext.Connections, (o) => o.ConnectionID);
			UpdateObjects<EFDataAccess.Model.MIQCircuitOverride, DataObjects.MIQCircuitOverride>(objects, dbContext, dbContext.MIQCircuitOverrides, (o) => o.MIQCircuitOverrideID);
			UpdateObjects<EFDataAccess.Model.CircuitEquipmentCoordinate, DataObjects.CircuitEquipmentCoordinate>(objects, dbContext, dbContext.CircuitEquipmentCoordinates, (o) => o.CircuitEquipmentCoordinatesID);
			UpdateObjects<EFDataAccess.Model.CircuitReferenceDrawing, DataObjects.CircuitReferenceDrawing>(objects, dbContext, dbContext.CircuitReferenceDrawings, (o) => o.CircuitReferenceDrawingID);
			UpdateObjects<EFDataAccess.Model.CircuitReference, DataObjects.CircuitReference>(objects, dbContext, dbContext.CircuitReferences, (o) => o.CircuitReferenceID);
			UpdateObjects<EFDataAccess.Model.CircuitOwner, DataObjects.CircuitOwner>(objects, dbContext, dbContext.CircuitOwners, (o) => o.CircuitID);
			UpdateObjects<EFDataAccess.Model.Circuit, DataObjects.Circuit>(objects, dbContext, dbContext.Circuits, (o) => o.CircuitID);
			UpdateObjects<EFDataAccess.Model.ExternalLoadCircuitBreaker, DataObjects.ExternalLoadCircuitBreaker>(objects, dbContext, dbContext.ExternalLoadCircuitBreakers, (o) => o.ExternalLoadCircuitBreakerID);
			UpdateObjects<EFDataAccess.Model.Breaker, DataObjects.Breaker>(objects, dbContext, dbContext.Breakers, (o) => o.BreakerID);
			UpdateObjects<EFDataAccess.Model.PanelOwner, DataObjects.PanelOwner>(objects, dbContext, dbContext.PanelOwners, (o) => o.PanelID);
			UpdateObjects<EFDataAccess.Model.Panel, DataObjects.Panel>(objects, dbContext, dbContext.Panels, (o) => o.PanelID);
			UpdateObjects<EFDataAccess.Model.BillOfMaterialsExternalLoadEntry, DataObjects.BillOfMaterialsExternalLoadEntry>(objects, dbContext, dbContext.BillOfMaterialsExternalLoadEntries, (o) => o.BillOfMaterialsExternalLoadEntryID);
			UpdateObjects<EFDataAccess.Model.ExternalLoadCircuitOwner, DataObjects.ExternalLoadCircuitOwner>(objects, dbContext, dbContext.ExternalLoadCircuitOwners, (o) => o.ExternalLoadCircuitID);
			UpdateObjects<EFDataAccess.Model.ExternalLoadCircuit, DataObjects.ExternalLoadCircuit>(objects, dbContext, dbContext.ExternalLoadCircuits, (o) => o.ExternalLoadCircuitID);
			UpdateObjects<EFDataAccess.Model.BillOfMaterialsCustomEntry, DataObjects.BillOfMaterialsCustomEntry>(objects, dbContext, dbContext.BillOfMaterialsCustomEntries, (o) => o.BillOfMaterialsCustomEntryID);
			UpdateObjects<EFDataAccess.Model.ProjectDefaultComponent, DataObjects.ProjectDefaultComponent>(objects, dbContext, dbContext.ProjectDefaultComponents, (o) => o.ProjectID);
			UpdateObjects<EFDataAccess.Model.ProjectDefaultTagName, DataObjects.ProjectDefaultTagName>(objects, dbContext, dbContext.ProjectDefaultTagNames, (o) => o.ProjectDefaultTagNameID);
			UpdateObjects<EFDataAccess.Model.ProjectCatalogPartExtraRequirement, DataObjects.ProjectCatalogPartExtraRequirement>(objects, dbContext, dbContext.ProjectCatalogPartExtraRequirements, (o) => o.ProjectCatalogPartExtraRequirementID);
			UpdateObjects<EFDataAccess.Model.AvailableComponent, DataObjects.AvailableComponent>(objects, dbContext, dbContext.AvailableComponents, (e) => e.AvailableComponentID);
			UpdateObjects<EFDataAccess.Model.SelectableCatalogPart, DataObjects.SelectableCatalogPart>(objects, dbContext, dbContext.SelectableCatalogParts, (o) => o.SelectableCatalogPartID);
			UpdateObjects<EFDataAccess.Model.ProjectOwner, DataObjects.ProjectOwner>(objects, dbContext, dbContext.ProjectOwners, (o) => o.ProjectID);
			UpdateObjects<EFDataAccess.Model.Project, DataObjects.Project>(objects, dbContext, dbContext.Projects, (o) => o.ProjectID);
		}

		/// <summary>
		/// Gets the group keyed by typeof(TEntity).Name, maps each domain object to a new TEntity
		/// and marks it Modified. On a later SaveChanges, EF issues an UPDATE for every such entity
		/// without first reading the row. The group's objects must also be TDomain, or the foreach
		/// cast throws.
		/// </summary>
		static void UpdateObjects<TEntity, TDomain>(ILookup<string, IDataObjectsPropertyEvents> domainObjects, ComputraceEntities dbContext, IDbSet<TEntity> dbSet, Func<TDomain, Guid> idSelector)
			where TEntity : class
			where TDomain : IDataObjectsPropertyEvents
		{

			string entityTypeName = typeof(TEntity).Name;
			// Returns early when no group exists for this type, or the group is empty.
			if (!domainObjects.Contains(entityTypeName) || !domainObjects[entityTypeName].Any())
				return;


			// Declared outside the loop and the try so the catch block can report the ID of the
			// object that failed.
			Guid currentId = Guid.Empty;
			foreach (TDomain domain in domainObjects[entityTypeName])
			{
				// The ID is read only for the error message below.
				currentId = ((object)domain as IKeyEntity<Guid>).ID;
				// AutoMapper produces a fresh entity instance that the context does not yet track.
				TEntity entity = Mapper.Map<TDomain, TEntity>(domain);
				
				// Attach throws if the context already tracks another entity with the same key,
				// which can happen when the same object appears twice. The type name and ID are
				// logged and the exception is rethrown with its original stack.
				try
				{
					dbSet.Attach(entity);
					dbContext.Entry(entity).State = EntityState.Modified;
				}
				catch(Exception)
				{
					//Problem pinning down source.  Log ID and ObjectType
					Logging.LogError(string.Format("Error for {0} for ID '{1}'", entityTypeName, currentId));
					throw;
				}
				// Runs once per attached object, after it is marked Modified, and receives the
				// whole lookup and the object's InstanceID.
				UpdateCircuitStatus<TEntity>(domainObjects, dbContext, domain.InstanceID);
			}


		}


		/// <summary>
		/// Each call creates an independent context with its own change tracker; the caller owns it
		/// and must dispose it.
		/// </summary>
		static ComputraceEntities GetNewComputraceEntities(string connectionString)
		{
			return new ComputraceEntities(connectionString);
		}


		/// <summary>
		/// Looks for a user with the same Windows security identifier first in the database and
		/// then in the context's Local set, which holds users added but not yet saved. Only when
		/// both searches find nothing is the mapped user added and saved. SaveChanges writes every
		/// pending change in the context, not just the new user. CurrentDomainUser is set whether
		/// or not a row was inserted.
		/// </summary>
		static void AddUserIfNew(DataObjects.User domainUser, ComputraceEntities dbContext)
		{

			if ((dbContext.Users.FirstOrDefault(u => u.WindowsUserSecurityIdentifier == domainUser.WindowsUserSecurityIdentifier) ??
				dbContext.Users.Local.FirstOrDefault(u => u.WindowsUserSecurityIdentifier == domainUser.WindowsUserSecurityIdentifier)) == null)
			{

				dbContext.Users.Add(Mapper.Map<EFDataAccess.Model.User>(domainUser));
				dbContext.SaveChanges();
			}
			CurrentDomainUser = domainUser;
		}
		
		/// <summary>
		/// Runs the _removeOrphanedObjectsSql script on the context's connection, enlisted in the
		/// context's current transaction, so its deletes commit or roll back with the EF changes.
		/// </summary>
		static void RemoveOrphanedObjects(ComputraceEntities dbContext)
		{

			dbContext.Database.Connection.Execute(_removeOrphanedObjectsSql, transaction: dbContext.Database.CurrentTransaction.UnderlyingTransaction);

		}


		static void RemoveHeatSinksById(IEnumerable<Guid> heatSinkIds, DbContext dbContext)
		{
			string removeHeatSinkIdsSql = @"
DELETE FROM HeatSinkPipeProperty WHERE HeatSinkID IN @heatSinkIds
DELETE FROM HeatSinkOwner WHERE HeatSinkID IN @heatSinkIds
DELETE FROM HeatSink WHERE HeatSinkID IN @heatSinkIds";

			// Dapper does not join the EF transaction by itself, so the underlying transaction is
			// passed explicitly; the command then runs inside the same unit of work.
			dbContext.Database.Connection.Execute(removeHeatSinkIdsSql, new { heatSinkIds = heatSinkIds }, transaction: dbContext.Database.CurrentTransaction.UnderlyingTransaction);
		}

		/// <summary>
		/// Deletes k-values, dimensions and owner rows for the given insulation types before the
		/// InsulationType rows, using the context's current transaction.
		/// </summary>
		static void RemoveInsulationTypesById(IEnumerable<Guid> insulationTypeIds, DbContext dbContext)
		{
			string removeInsulationTypeIdsSql = @"
DELETE FROM InsulationKValue WHERE InsulationTypeID IN @insulationTypeIds
DELETE FROM InsulationDimension WHERE InsulationTypeID IN @insulationTypeIds
DELETE FROM InsulationTypeOwner WHERE InsulationTypeID IN @insulationTypeIds
DELETE FROM InsulationType WHERE InsulationTypeID IN @insulationTypeIds";

			dbContext.Database.Connection.Execute(removeInsulationTypeIdsSql, new { insulationTypeIds = insulationTypeIds }, transaction: dbContext.Database.CurrentTransaction.UnderlyingTransaction);
		}

		/// <summary>
		/// Deletes pipe sizes and owner rows before the PipeType rows, in the same way as the heat
		/// sink removal.
		/// </summary>
		static void RemovePipeTypesById(IEnumerable<Guid> pipeTypeIds, DbContext dbContext)
		{
			string removePipeTypeIdsSql = @"
DELETE FROM PipeSize WHERE PipeTypeID IN @pipeTypeIds
DELETE FROM PipeTypeOwner WHERE PipeTypeID IN @pipeTypeIds
DELETE FROM PipeType WHERE PipeTypeID IN @pipeTypeIds";

			dbContext.Database.Connection.Execute(removePipeTypeIdsSql, new { pipeTypeIds = pipeTypeIds }, transaction: dbContext.Database.CurrentTransaction.UnderlyingTransaction);
		}
		/// <summary>
		/// Deletes the owner rows first, then the ProcessFluid rows, in the context's current
		/// transaction.
		/// </summary>
		static void RemoveProcessFluidsById(IEnumerable<Guid> processFluidIds, DbContext dbContext)
		{
			string removeProcessFluidIdsSql = @"
DELETE FROM ProcessFluidOwner WHERE ProcessFluidID IN @processFluidIds
DELETE FROM ProcessFluid WHERE ProcessFluidID IN @processFluidIds";

			dbContext.Database.Connection.Execute(removeProcessFluidIdsSql, new { processFluidIds = processFluidIds }, transaction: dbContext.Database.CurrentTransaction.UnderlyingTransaction);
		}


		/// <summary>
		/// Returns an empty array, never null, when the lookup has no "HeatSink" group. Otherwise
		/// each object in that group must be a DataObjects.HeatSink, because of the cast applied to
		/// read its children.
		/// </summary>
		static EFDataAccess.Model.HeatSink[] GetHeatSinks(ILookup<string, IUserDefinableEntity> udeLookup)
		{
			EFDataAccess.Model.HeatSink[] heatSinks = new EFDataAccess.Model.HeatSink[0];
			if (udeLookup.Contains("HeatSink"))
			{
				// The parent entities are mapped first. Their child collections are then filled
				// from separately mapped pipe properties.
				heatSinks = udeLookup["HeatSink"]
					.Select(Mapper.Map<EFDataAccess.Model.HeatSink>)
					.ToArray();

				// Flattens every heat sink's pipe properties, maps them and groups them by the
				// HeatSinkID of the mapped child. Example: heat sink A with three properties and B
				// with none give a lookup holding one key, A, with three entries.
				var childPipeProps = udeLookup["HeatSink"]
					.SelectMany(o => ((DataObjects.HeatSink)o).HeatSinkPipeProperties_HeatSinkID)
					.Select(Mapper.Map<EFDataAccess.Model.HeatSinkPipeProperty>)
					.ToLookup(o => o.HeatSinkID);
				foreach (EFDataAccess.Model.HeatSink heatSink in heatSinks)
				{
					// Heat sinks with no mapped children keep whatever collection the mapper gave
					// them. The ones that have children get a new list that replaces that
					// collection.
					if (childPipeProps.Contains(heatSink.HeatSinkID))
					{
						heatSink.HeatSinkPipeProperties = childPipeProps[heatSink.HeatSinkID].ToList();
					}
				}
			}
			return heatSinks;
		}
	}
}
