/*
 * Deletes one project, and every row that depends on it, from a SQL Server database. It does this
 * with a single multi-statement SQL batch, run through Dapper inside a TransactionScope. The batch
 * works downward: first design results, then segments, connections and circuits, then
 * project-scoped catalogue types, panels and breakers, external load circuits, project defaults,
 * and finally the project row. It ends with sweeps that are not tied to the project. These remove
 * default components, default MIQ specifications, nodes and log entries that no remaining row
 * references. The only state is the pair of constant SQL strings. The one method is synchronous:
 * it either commits the whole batch and then raises its optional callback, or throws with nothing
 * kept.
 */
using System;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Transactions;

using Dapper;

using Galvinia.Common.EFDataAccess;
using Galvinia.Common.DomainObjects.Interfaces;


namespace Galvinia.Common.DomainObjects.Utilities
{
	#region ProjectRepository

	internal static partial class ProjectRepository
	{
		#region Constants

		/// <summary>
		/// Children are deleted before their parents throughout this batch: design results, then
		/// segments, then connections, then circuits, then project catalogue data, panels and
		/// finally the project row itself. Reordering any statement so that a parent goes before a
		/// row that still points at it would make that statement fail, and the whole transaction
		/// would roll back. Every statement runs as part of one batch in one command, so the first
		/// failing statement stops the batch and nothing is kept.
		/// </summary>
		private const string _deleteProjectSql = @"
DELETE FROM [DesignSegmentHeatSink] WHERE SegmentHeatSinkID IN (SELECT DISTINCT designsegmentheatsink.SegmentHeatSinkID FROM [DesignSegmentHeatSink] designsegmentheatsink JOIN [SegmentHeatSink] segmentheatsink ON segmentheatsink.SegmentHeatSinkID = designsegmentheatsink.SegmentHeatSinkID JOIN [Segment] segment ON segment.SegmentID = segmentheatsink.SegmentID JOIN [Connection] connection ON connection.ConnectionID = segment.ConnectionID JOIN [Circuit] circuit ON circuit.CircuitID = connection.CircuitID WHERE circuit.ProjectID = @projectId)
DELETE FROM [DesignSegmentHeatUpCoolDownPoint] WHERE DesignSegmentHeatUpCoolDownPointID IN (SELECT DISTINCT designsegmentheatupcooldownpoint.DesignSegmentHeatUpCoolDownPointID FROM [DesignSegmentHeatUpCoolDownPoint] designsegmentheatupcooldownpoint JOIN [DesignSegment] designsegment ON designsegment.SegmentID = designsegmentheatupcooldownpoint.DesignSegmentID JOIN [Segment] segment ON segment.SegmentID = designsegment.SegmentID JOIN [Connection] connection ON connection.ConnectionID = segment.ConnectionID JOIN [Circuit] circuit ON circuit.CircuitID = connection.CircuitID WHERE circuit.ProjectID = @projectId)
DELETE FROM [DesignSegmentMIQHeater] WHERE DesignSegmentMIQHeaterID IN (SELECT DISTINCT designsegmentmiqheater.DesignSegmentMIQHeaterID FROM [DesignSegmentMIQHeater] designsegmentmiqheater JOIN [DesignSegment] designsegment ON designsegment.SegmentID = designsegmentmiqheater.DesignSegmentID JOIN [Segment] segment ON segment.SegmentID = designsegment.SegmentID JOIN [Connection] connection ON connection.ConnectionID = segment.ConnectionID JOIN [Circuit] circuit ON circuit.CircuitID = connection.CircuitID WHERE circuit.ProjectID = @projectId)
DELETE FROM [DesignSegmentFormatArgument] WHERE DesignSegmentFormatArgumentID IN (SELECT DISTINCT designsegmentformatargument.DesignSegmentFormatArgumentID FROM [DesignSegmentFormatArgument] designsegmentformatargument JOIN [DesignSegment] designsegment ON designsegment.SegmentID = designsegmentformatargument.DesignSegmentID JOIN [Segment] segment ON segment.SegmentID = designsegment.SegmentID JOIN [Connection] connection ON connection.ConnectionID = segment.ConnectionID JOIN [Circuit] circuit ON circuit.CircuitID = connection.CircuitID WHERE circuit.ProjectID = @projectId)
DELETE FROM [DesignHeaterSetBreaker] WHERE DesignHeaterSetBreakerID IN (SELECT DISTINCT designheatersetbreaker.DesignHeaterSetBreakerID FROM [DesignHeaterSetBreaker] designheatersetbreaker JOIN [Breaker] breaker ON breaker.BreakerID = designheatersetbreaker.BreakerID JOIN [Panel] panel ON panel.PanelID = breaker.PanelID WHERE panel.ProjectID = @projectId)
DELETE FROM [DesignMIQHeater] WHERE DesignMIQHeaterID IN (SELECT DISTINCT designmiqheater.DesignMIQHeaterID FROM [DesignMIQHeater] designmiqheater JOIN [DesignSegmentHeaterSet] designsegmentheaterset ON designsegmentheaterset.DesignHeaterSetID = designmiqheater.DesignHeaterSetID JOIN [DesignSegment] designsegment ON designsegment.SegmentID = designsegmentheaterset.DesignSegmentID JOIN [Segment] segment ON segment.SegmentID = designsegment.SegmentID JOIN [Connection] connection ON connection.ConnectionID = segment.ConnectionID JOIN [Circuit] circuit ON circuit.CircuitID = connection.CircuitID  WHERE circuit.ProjectID = @projectId)
DELETE FROM [DesignSegmentHeaterSet] WHERE DesignSegmentHeaterSetID IN (SELECT DISTINCT designsegmentheaterset.DesignSegmentHeaterSetID FROM [DesignSegmentHeaterSet] designsegmentheaterset JOIN [DesignSegment] designsegment ON designsegment.SegmentID = designsegmentheaterset.DesignSegmentID JOIN [Segment] segment ON segment.SegmentID = designsegment.SegmentID JOIN [Connection] connection ON connection.ConnectionID = segment.ConnectionID JOIN [Circuit] circuit ON circuit.CircuitID = connection.CircuitID WHERE circuit.ProjectID = @projectId)
DELETE FROM [DesignSegment] WHERE SegmentID IN (SELECT DISTINCT designsegment.SegmentID FROM [DesignSegment] designsegment JOIN [Segment] segment ON segment.SegmentID = designsegment.SegmentID JOIN [Connection] connection ON connection.ConnectionID = segment.ConnectionID JOIN [Circuit] circuit ON circuit.CircuitID = connection.CircuitID WHERE circuit.ProjectID = @projectId)

DELETE FROM [DesignHeaterSet] WHERE DesignHeaterSetID IN (SELECT DISTINCT designheaterset.DesignHeaterSetID FROM [DesignHeaterSet] designheaterset JOIN [DesignConnection] designconnection ON designconnection.ConnectionID = designheaterset.DesignConnectionID JOIN [Connection] connection ON connection.ConnectionID = designconnection.ConnectionID JOIN [Circuit] circuit ON circuit.CircuitID = connection.CircuitID WHERE circuit.ProjectID = @projectId)
DELETE FROM [DesignConnection] WHERE ConnectionID IN (SELECT DISTINCT designconnection.ConnectionID FROM [DesignConnection] designconnection JOIN [Connection] connection ON connection.ConnectionID = designconnection.ConnectionID JOIN [Circuit] circuit ON circuit.CircuitID = connection.CircuitID WHERE circuit.ProjectID = @projectId)
DELETE FROM [DesignCircuitBreaker] WHERE DesignCircuitBreakerID IN (SELECT DISTINCT designcircuitbreaker.DesignCircuitBreakerID FROM [DesignCircuitBreaker] designcircuitbreaker JOIN [Breaker] breaker ON breaker.BreakerID = designcircuitbreaker.BreakerID JOIN [Panel] panel ON panel.PanelID = breaker.PanelID WHERE panel.ProjectID = @projectId)
DELETE FROM [DesignCircuit] WHERE CircuitID IN (SELECT DISTINCT designcircuit.CircuitID FROM [DesignCircuit] designcircuit JOIN [Circuit] circuit ON circuit.CircuitID = designcircuit.CircuitID WHERE circuit.ProjectID = @projectId)

DELETE FROM [SegmentReference] WHERE SegmentReferenceID IN (SELECT DISTINCT segmentreference.SegmentReferenceID FROM [SegmentReference] segmentreference JOIN [Segment] segment ON segment.SegmentID = segmentreference.SegmentID JOIN [Connection] connection ON connection.ConnectionID = segment.ConnectionID JOIN [Circuit] circuit ON circuit.CircuitID = connection.CircuitID WHERE circuit.ProjectID = @projectId)
DELETE FROM [SegmentHeatSink] WHERE SegmentHeatSinkID IN (SELECT DISTINCT segmentheatsink.SegmentHeatSinkID FROM [SegmentHeatSink] segmentheatsink JOIN [Segment] segment ON segment.SegmentID = segmentheatsink.SegmentID JOIN [Connection] connection ON connection.ConnectionID = segment.ConnectionID JOIN [Circuit] circuit ON circuit.CircuitID = connection.CircuitID WHERE circuit.ProjectID = @projectId)
DELETE FROM [BillOfMaterialsSpecialEntry] WHERE BillOfMaterialsSpecialEntryID IN (SELECT DISTINCT billofmaterialsspecialentry.BillOfMaterialsSpecialEntryID FROM [BillOfMaterialsSpecialEntry] billofmaterialsspecialentry JOIN [Segment] segment ON segment.SegmentID = billofmaterialsspecialentry.SegmentID JOIN [Connection] connection ON connection.ConnectionID = segment.ConnectionID JOIN [Circuit] circuit ON circuit.CircuitID = connection.CircuitID WHERE circuit.ProjectID = @projectId)
DELETE FROM [BillOfMaterialsEntry] WHERE BillOfMaterialsEntryID IN (SELECT DISTINCT billofmaterialsentry.BillOfMaterialsEntryID FROM [BillOfMaterialsEntry] billofmaterialsentry JOIN [Segment] segment ON segment.SegmentID = billofmaterialsentry.SegmentID JOIN [Connection] connection ON connection.ConnectionID = segment.ConnectionID JOIN [Circuit] circuit ON circuit.CircuitID = connection.CircuitID WHERE circuit.ProjectID = @projectId)
DELETE FROM [Segment] WHERE SegmentID IN (SELECT DISTINCT segment.SegmentID FROM [Segment] segment JOIN [Connection] connection ON connection.ConnectionID = segment.ConnectionID JOIN [Circuit] circuit ON circuit.CircuitID = connection.CircuitID WHERE circuit.ProjectID = @projectId)

DELETE FROM [ConnectionMIQUsageMarking] WHERE ConnectionMIQUsageMarkingID IN (SELECT DISTINCT connectionmiqusagemarking.ConnectionMIQUsageMarkingID FROM [ConnectionMIQUsageMarking] connectionmiqusagemarking JOIN [ConnectionMIQSpecification] connectionmiqspecification ON connectionmiqspecification.ConnectionID = connectionmiqusagemarking.ConnectionID JOIN [Connection] connection ON connection.ConnectionID = connectionmiqspecification.ConnectionID JOIN [Circuit] circuit ON circuit.CircuitID = connection.CircuitID WHERE circuit.ProjectID = @projectId)
DELETE FROM [ConnectionMIQSpecification] WHERE ConnectionID IN (SELECT DISTINCT connectionmiqspecification.ConnectionID FROM [ConnectionMIQSpecification] connectionmiqspecification JOIN [Connection] connection ON connection.ConnectionID = connectionmiqspecification.ConnectionID JOIN [Circuit] circuit ON circuit.CircuitID = connection.CircuitID WHERE circuit.ProjectID = @projectId)
DELETE FROM [ConnectionComponentTag] WHERE ConnectionComponentTagID IN (SELECT DISTINCT connectioncomponenttag.ConnectionComponentTagID FROM [ConnectionComponentTag] connectioncomponenttag JOIN [ConnectionComponent] connectioncomponent ON connectioncomponent.ConnectionID = connectioncomponenttag.ConnectionComponentID JOIN [Connection] connection ON connection.ConnectionID = connectioncomponent.ConnectionID JOIN [Circuit] circuit ON circuit.CircuitID = connection.CircuitID WHERE circuit.ProjectID = @projectId)
DELETE FROM [ConnectionComponent] WHERE ConnectionID IN (SELECT DISTINCT connectioncomponent.ConnectionID FROM [ConnectionComponent] connectioncomponent JOIN [Connection] connection ON connection.ConnectionID = connectioncomponent.ConnectionID JOIN [Circuit] circuit ON circuit.CircuitID = connection.CircuitID WHERE circuit.ProjectID = @projectId)
DELETE FROM [ConnectionDefaultMIQSpecification] WHERE ConnectionID IN (SELECT DISTINCT connectiondefaultmiqspecification.ConnectionID FROM [ConnectionDefaultMIQSpecification] connectiondefaultmiqspecification JOIN [Connection] connection ON connection.ConnectionID = connectiondefaultmiqspecification.ConnectionID JOIN [Circuit] circuit ON circuit.CircuitID = connection.CircuitID WHERE circuit.ProjectID = @projectId)
DELETE FROM [ConnectionDefaultComponent] WHERE ConnectionID IN (SELECT DISTINCT connectiondefaultcomponent.ConnectionID FROM [ConnectionDefaultComponent] connectiondefaultcomponent JOIN [Connection] connection ON connection.ConnectionID = connectiondefaultcomponent.ConnectionID JOIN [Circuit] circuit ON circuit.CircuitID = connection.CircuitID WHERE circuit.ProjectID = @projectId)
DELETE FROM [Connection] WHERE ConnectionID IN (SELECT DISTINCT connection.ConnectionID FROM [Connection] connection JOIN [Circuit] circuit ON circuit.CircuitID = connection.CircuitID WHERE circuit.ProjectID = @projectId)
DELETE FROM [MIQCircuitOverride] WHERE MIQCircuitOverrideID IN (SELECT DISTINCT miqcircuitoverride.MIQCircuitOverrideID FROM [MIQCircuitOverride] miqcircuitoverride JOIN [Circuit] circuit ON circuit.CircuitID = miqcircuitoverride.CircuitID WHERE circuit.ProjectID = @projectId)
DELETE FROM [CircuitEquipmentCoordinates] WHERE CircuitEquipmentCoordinatesID IN (SELECT DISTINCT circuitequipmentcoordinates.CircuitEquipmentCoordinatesID FROM [CircuitEquipmentCoordinates] circuitequipmentcoordinates JOIN [Circuit] circuit ON circuit.CircuitID = circuitequipmentcoordinates.CircuitID WHERE circuit.ProjectID = @projectId)
DELETE FROM [CircuitReferenceDrawing] WHERE CircuitReferenceDrawingID IN (SELECT DISTINCT circuitreferencedrawing.CircuitReferenceDrawingID FROM [CircuitReferenceDrawing] circuitreferencedrawing JOIN [Circuit] circuit ON circuit.CircuitID = circuitreferencedrawing.CircuitID WHERE circuit.ProjectID = @projectId)
DELETE FROM [CircuitReferenceDrawing] WHERE CircuitReferenceDrawingID IN (SELECT DISTINCT circuitreferencedrawing.CircuitReferenceDrawingID FROM [CircuitReferenceDrawing] circuitreferencedrawing WHERE circuitreferencedrawing.ProjectID = @projectId)
DELETE FROM [CircuitReference] WHERE CircuitReferenceID IN (SELECT DISTINCT circuitreference.CircuitReferenceID FROM [CircuitReference] circuitreference JOIN [Circuit] circuit ON circuit.CircuitID = circuitreference.CircuitID WHERE circuit.ProjectID = @projectId)
DELETE FROM [CircuitOwner] WHERE CircuitID IN (SELECT DISTINCT circuitowner.CircuitID FROM [CircuitOwner] circuitowner JOIN [Circuit] circuit ON circuit.CircuitID = circuitowner.CircuitID WHERE circuit.ProjectID = @projectId)
DELETE FROM [Circuit] WHERE CircuitID IN (SELECT DISTINCT circuit.CircuitID FROM [Circuit] circuit WHERE circuit.ProjectID = @projectId)

DELETE FROM ProcessFluidOwner WHERE ProcessFluidID IN (SELECT ProcessFluidID FROM ProcessFluid WHERE ProjectID IS NOT NULL AND ProjectID = @projectId)
DELETE FROM ProcessFluid WHERE ProjectID IS NOT NULL AND ProjectID = @projectId
DELETE FROM PipeSize WHERE PipeTypeID IN (SELECT PipeTypeID FROM PipeType WHERE ProjectID IS NOT NULL AND ProjectID = @projectId)
DELETE FROM PipeTypeOwner WHERE PipeTypeID IN (SELECT PipeTypeID FROM PipeType WHERE ProjectID IS NOT NULL AND ProjectID = @projectId)
DELETE FROM PipeType WHERE ProjectID IS NOT NULL AND ProjectID = @projectId
DELETE FROM InsulationKValue WHERE InsulationTypeID IN (SELECT InsulationTypeID FROM InsulationType WHERE ProjectID IS NOT NULL AND ProjectID = @projectId)
DELETE FROM InsulationDimension WHERE InsulationTypeID IN (SELECT InsulationTypeID FROM InsulationType WHERE ProjectID IS NOT NULL AND ProjectID = @projectId)
DELETE FROM InsulationTypeOwner WHERE InsulationTypeID IN (SELECT InsulationTypeID FROM InsulationType WHERE ProjectID IS NOT NULL AND ProjectID = @projectId)
DELETE FROM InsulationType WHERE ProjectID IS NOT NULL AND ProjectID = @projectId
DELETE FROM HeatSinkPipeProperty WHERE HeatSinkID IN (SELECT HeatSinkID FROM HeatSink WHERE ProjectID IS NOT NULL AND ProjectID = @projectId)
DELETE FROM HeatSinkOwner WHERE HeatSinkID IN (SELECT HeatSinkID FROM HeatSink WHERE ProjectID IS NOT NULL AND ProjectID = @projectId)
DELETE FROM HeatSink WHERE ProjectID IS NOT NULL AND ProjectID = @projectId

DELETE FROM [ExternalLoadCircuitBreaker] WHERE ExternalLoadCircuitBreakerID IN (SELECT DISTINCT externalloadcircuitbreaker.ExternalLoadCircuitBreakerID FROM [ExternalLoadCircuitBreaker] externalloadcircuitbreaker JOIN [Breaker] breaker ON breaker.BreakerID = externalloadcircuitbreaker.BreakerID JOIN [Panel] panel ON panel.PanelID = breaker.PanelID WHERE panel.ProjectID = @projectId)
DELETE FROM [Breaker] WHERE BreakerID IN (SELECT DISTINCT breaker.BreakerID FROM [Breaker] breaker JOIN [Panel] panel ON panel.PanelID = breaker.PanelID WHERE panel.ProjectID = @projectId)
DELETE FROM [PanelOwner] WHERE PanelID IN (SELECT DISTINCT panelowner.PanelID FROM [PanelOwner] panelowner JOIN [Panel] panel ON panel.PanelID = panelowner.PanelID WHERE panel.ProjectID = @projectId)
DELETE FROM [Panel] WHERE PanelID IN (SELECT DISTINCT panel.PanelID FROM [Panel] panel WHERE panel.ProjectID = @projectId)
DELETE FROM [BillOfMaterialsExternalLoadEntry] WHERE BillOfMaterialsExternalLoadEntryID IN (SELECT DISTINCT billOfMaterialsExternalLoadEntry.BillOfMaterialsExternalLoadEntryID FROM [BillOfMaterialsExternalLoadEntry] billOfMaterialsExternalLoadEntry JOIN [ExternalLoadCircuit] externalloadcircuit ON externalloadcircuit.ExternalLoadCircuitID = billOfMaterialsExternalLoadEntry.ExternalLoadCircuitID WHERE externalloadcircuit.ProjectID = @projectId)
DELETE FROM [ExternalLoadCircuitOwner] WHERE ExternalLoadCircuitID IN (SELECT DISTINCT externalloadcircuitowner.ExternalLoadCircuitID FROM [ExternalLoadCircuitOwner] externalloadcircuitowner JOIN [ExternalLoadCircuit] externalloadcircuit ON externalloadcircuit.ExternalLoadCircuitID = externalloadcircuitowner.ExternalLoadCircuitID WHERE externalloadcircuit.ProjectID = @projectId)
DELETE FROM [ExternalLoadCircuit] WHERE ExternalLoadCircuitID IN (SELECT DISTINCT externalloadcircuit.ExternalLoadCircuitID FROM [ExternalLoadCircuit] externalloadcircuit WHERE externalloadcircuit.ProjectID = @projectId)
DELETE FROM [BillOfMaterialsCustomEntry] WHERE BillOfMaterialsCustomEntryID IN (SELECT DISTINCT billofmaterialscustomentry.BillOfMaterialsCustomEntryID FROM [BillOfMaterialsCustomEntry] billofmaterialscustomentry WHERE billofmaterialscustomentry.ProjectID = @projectId)
DELETE FROM [ProjectDefaultComponent] WHERE DefaultComponentID IN (SELECT DISTINCT projectdefaultcomponent.DefaultComponentID FROM [ProjectDefaultComponent] projectdefaultcomponent WHERE ProjectID = @projectId)
DELETE FROM [ProjectDefaultMIQSpecification] WHERE DefaultMIQSpecificationID IN (SELECT DISTINCT projectdefaultmiqspecification.DefaultMIQSpecificationID FROM [ProjectDefaultMIQSpecification] projectdefaultmiqspecification WHERE projectdefaultmiqspecification.ProjectID = @projectId)
DELETE FROM [ProjectDefaultTagName] WHERE ProjectDefaultTagNameID IN (SELECT DISTINCT projectdefaulttagname.ProjectDefaultTagNameID FROM [ProjectDefaultTagName] projectdefaulttagname WHERE projectdefaulttagname.ProjectID = @projectId)
DELETE FROM [ProjectCatalogPartExtraRequirement] WHERE ProjectCatalogPartExtraRequirementID IN (SELECT DISTINCT projectcatalogpartextrarequirement.ProjectCatalogPartExtraRequirementID FROM [ProjectCatalogPartExtraRequirement] projectcatalogpartextrarequirement WHERE projectcatalogpartextrarequirement.ProjectID = @projectId)
DELETE FROM [AvailableComponent] WHERE AvailableComponentID IN (SELECT DISTINCT availablecomponent.AvailableComponentID FROM [AvailableComponent] availablecomponent WHERE availablecomponent.ProjectID = @projectId)
DELETE FROM [SelectableCatalogPart] WHERE SelectableCatalogPartID IN (SELECT DISTINCT selectablecatalogpart.SelectableCatalogPartID FROM [SelectableCatalogPart] selectablecatalogpart WHERE selectablecatalogpart.ProjectID IS NOT NULL AND selectablecatalogpart.ProjectID = @projectId)
DELETE FROM [ProjectOwner] WHERE ProjectID IN (SELECT DISTINCT projectOwner.ProjectID FROM [ProjectOwner] projectOwner WHERE projectOwner.ProjectID = @projectId)
DELETE FROM [Project] WHERE ProjectID IN (SELECT DISTINCT project.ProjectID FROM [Project] project WHERE project.ProjectID = @projectId)
DELETE FROM [DefaultComponent] WHERE DefaultComponentID IN
	(
		SELECT DefaultComponent.DefaultComponentID
		FROM DefaultComponent defaultcomponent
			LEFT JOIN ProjectDefaultComponent projectdefaultcomponent ON projectdefaultcomponent.DefaultComponentID = defaultcomponent.DefaultComponentID
			LEFT JOIN ConnectionDefaultComponent connectiondefaultcomponent ON connectiondefaultcomponent.DefaultComponentID = defaultcomponent.DefaultComponentID
		WHERE projectdefaultcomponent.DefaultComponentID IS NULL AND connectiondefaultcomponent.DefaultComponentID IS NULL
	)
	
DELETE FROM [DefaultMIQSpecification] WHERE DefaultMIQSpecificationID IN
	(
		SELECT defaultmiqspecification.DefaultMIQSpecificationID
		FROM DefaultMIQSpecification defaultmiqspecification
			LEFT JOIN ProjectDefaultMIQSpecification projectdefaultmiqspecification ON projectdefaultmiqspecification.DefaultMIQSpecificationID = defaultmiqspecification.DefaultMIQSpecificationID
			LEFT JOIN ConnectionDefaultMIQSpecification connectiondefaultmiqspecification ON connectiondefaultmiqspecification.DefaultMIQSpecificationID = defaultmiqspecification.DefaultMIQSpecificationID
		WHERE projectdefaultmiqspecification.DefaultMIQSpecificationID IS NULL AND connectiondefaultmiqspecification.DefaultMIQSpecificationID IS NULL
	)

DELETE FROM [Node] WHERE NodeID IN
	(
		SELECT [node].NodeID
		FROM [Node] [node]
			LEFT JOIN Segment segment1 ON segment1.NodeEndID = [node].NodeID
			LEFT JOIN Segment segment2 ON segment2.NodeStartID = [node].NodeID
		WHERE segment1.SegmentID IS NULL AND segment2.SegmentID IS NULL
	)

DELETE FROM LogEntry WHERE LogEntryID IN
	(
		SELECT logentry.LogEntryID
		FROM LogEntry logentry
			LEFT JOIN DesignCircuit designcircuit ON designcircuit.DesignExceptionLogEntryID = logentry.LogEntryID
		WHERE designcircuit.CircuitID IS NULL
	)";

		/// <summary>
		/// This holds the same four database-wide sweeps that end the delete batch. Any change to
		/// those sweeps should be made in both places so they stay alike.
		/// </summary>
		private const string _removeOrphanedObjectsSql = @"
DELETE FROM [DefaultComponent] WHERE DefaultComponentID IN
	(
		SELECT DefaultComponent.DefaultComponentID
		FROM DefaultComponent defaultcomponent
			LEFT JOIN ProjectDefaultComponent projectdefaultcomponent ON projectdefaultcomponent.DefaultComponentID = defaultcomponent.DefaultComponentID
			LEFT JOIN ConnectionDefaultComponent connectiondefaultcomponent ON connectiondefaultcomponent.DefaultComponentID = defaultcomponent.DefaultComponentID
		WHERE projectdefaultcomponent.DefaultComponentID IS NULL AND connectiondefaultcomponent.DefaultComponentID IS NULL
	)
	
DELETE FROM [DefaultMIQSpecification] WHERE DefaultMIQSpecificationID IN
	(
		SELECT defaultmiqspecification.DefaultMIQSpecificationID
		FROM DefaultMIQSpecification defaultmiqspecification
			LEFT JOIN ProjectDefaultMIQSpecification projectdefaultmiqspecification ON projectdefaultmiqspecification.DefaultMIQSpecificationID = defaultmiqspecification.DefaultMIQSpecificationID
			LEFT JOIN ConnectionDefaultMIQSpecification connectiondefaultmiqspecification ON connectiondefaultmiqspecification.DefaultMIQSpecificationID = defaultmiqspecification.DefaultMIQSpecificationID
		WHERE projectdefaultmiqspecification.DefaultMIQSpecificationID IS NULL AND connectiondefaultmiqspecification.DefaultMIQSpecificationID IS NULL
	)

DELETE FROM [Node] WHERE NodeID IN
	(
		SELECT [node].NodeID
		FROM [Node] [node]
			LEFT JOIN Segment segment1 ON segment1.NodeEndID = [node].NodeID
			LEFT JOIN Segment segment2 ON segment2.NodeStartID = [node].NodeID
		WHERE segment1.SegmentID IS NULL AND segment2.SegmentID IS NULL
	)

DELETE FROM LogEntry WHERE LogEntryID IN
	(
		SELECT logentry.LogEntryID
		FROM LogEntry logentry
			LEFT JOIN DesignCircuit designcircuit ON designcircuit.DesignExceptionLogEntryID = logentry.LogEntryID
		WHERE designcircuit.CircuitID IS NULL
	)";

		#endregion

		#region Methods

		/// <summary>
		/// Removes the project with the given id and everything that depends on it in one
		/// transaction, then sweeps the database for shared rows left without owners. The optional
		/// callback is raised after a successful commit. Exceptions from the database reach the
		/// caller unchanged.
		/// </summary>
		internal static void DeleteById(
			Guid projectId,
			string connectionString,
			Action saveComplete = null)
		{
			// The connection opens inside the scope, so it joins the ambient transaction and every
			// statement in the batch commits or rolls back together. It stays open until the scope
			// has committed: Mono's SqlClient fails the commit of a transaction whose connection went
			// back to the pool first. A default TransactionScope uses Serializable isolation and a
			// one minute timeout, and a large project that exceeds it is rolled back.
			using (var connection = new SqlConnection(connectionString))
			using (var scope = new TransactionScope())
			{
				// The anonymous object binds the @projectId parameter used by every statement in the batch.
				connection.Open();
				// Dapper sends the batch as one command, passing the Guid as a uniqueidentifier
				// parameter. The affected-row count it returns is discarded, so nothing here tells
				// an existing project apart from a missing one. The closing sweeps carry no
				// project filter. Inside this same transaction, they also remove any default
				// component, default MIQ specification, node or log entry that was already
				// unreferenced before this call. That can include rows that had no link to the
				// deleted project.
				connection.Execute(_deleteProjectSql, new { projectId });
				// Complete is called only after Execute returns without throwing. If any statement
				// fails, the exception skips this line, and disposing the scope rolls back every
				// delete, including those that had already succeeded.
				scope.Complete();
			}

			// The callback runs only after the scope has been disposed and the transaction
			// committed. If the delete throws, it is never invoked.
			if (saveComplete != null)
			{
				// It also runs when the project id did not exist, because an empty delete is not
				// treated as a failure.
				saveComplete.Invoke();
			}
		}

		#endregion
	}

	#endregion
}
