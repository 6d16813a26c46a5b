/*
 * Names each collaboration operation: project summary and project reads and writes, adds, updates,
 * gets and deletes for circuits, external load circuits and panels, and user-defined entity
 * queries, claims, adds and updates.
 */
namespace Galvinia.Collaboration.Common.Data
{
    public enum e_CollaborationOperation
    {
        /// <summary>
        /// Values are implicit, so inserting a member shifts the numbers of all members after it;
        /// Undefined stays zero.
        /// </summary>
        Undefined,
        GetProjectCollaborationSummaryByName,
        GetProjectCollaborationSummary,
        GetProjectCollaborationSummaries,
        GetActiveProjectCollaborationSummaries,
        AddProject,
        UpdateProjectMetadata,
        UpdateFullProject,
        GetFullProject,
        GetProjectMetadata,
        DeleteProject,
        ChangeProjectActiveStatus,
        AddCircuit,
        UpdateCircuit,
        GetCircuit,
        DeleteCircuit,
        AddExternalLoadCircuit,
        UpdateExternalLoadCircuit,
        GetExternalLoadCircuit,
        DeleteExternalLoadCircuit,
        AddPanel,
        UpdatePanel,
        GetPanel,
        DeletePanel,
        GetUserDefinedEntityCollaborationSummaries,
        GetUserDefinedEntityListItemCollaborationSummaries,
        GetUserDefinedEntityCollaborationSummary,
        GetUserDefinedEntity,
        GetUserDefinedEntities,
        ClaimUserDefinedEntity,
        AddUserDefinedEntity,
        UpdateUserDefinedEntity,
    }
}
