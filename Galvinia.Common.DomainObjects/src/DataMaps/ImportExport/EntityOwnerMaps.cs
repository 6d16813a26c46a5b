/*
 * Extension methods that flatten the per-user owner record of each entity kind (project, circuit,
 * panel, external load circuit, heat sink, insulation type, pipe type and process fluid) into the
 * single import/export EntityOwner shape. Each entity overload follows its owner navigation
 * property and passes it to the matching owner overload. That overload copies the owned entity's
 * ID, the owning user's identity fields and the server and client revision data. The owner's User
 * navigation must be loaded, since its fields are read directly. Conflict state is copied only for
 * circuit, panel and external load circuit owners.
 */
using importExportModel = Galvinia.Common.ImportExportObjects.Models;
using dataModel = Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Common.DomainObjects.DataMaps.ImportExport
{
    public static class EntityOwnerMaps
    {
        #region ToEntityOwner
        /// <summary>
        /// Forwards Project.ProjectOwner. A project with no owner, or an owner whose User is not
        /// loaded, ends in a NullReferenceException in the overload below.
        /// </summary>
        public static importExportModel.EntityOwner ToEntityOwner(this dataModel.Project Project)
        {
            return ToEntityOwner(Project.ProjectOwner);
        }
        /// <summary>
        /// Revision numbers and the revision date are copied as stored. Nothing here compares
        /// ServerRevision with ClientRevision.
        /// </summary>
        public static importExportModel.EntityOwner ToEntityOwner(this dataModel.ProjectOwner projectOwner)
        {
            // IsConflict is set to null for project owners. The circuit, panel and external load
            // circuit overloads instead copy the owner's own flag, so exported project owners
            // never carry conflict state.
            return new importExportModel.EntityOwner
            {
                ID = projectOwner.ProjectID,
                UserID = projectOwner.UserID,
                Username = projectOwner.User.Username,
                UserDisplayName = projectOwner.User.DisplayName,
                WindowsUserSecurityIdentifier = projectOwner.User.WindowsUserSecurityIdentifier,
                ServerRevision = projectOwner.ServerRevision,
                ServerRevisionDate = projectOwner.ServerRevisionDate,
                IsConflict = null,
                ClientRevision = projectOwner.ClientRevision
            };
        }

        /// <summary>
        /// Follows the same pattern as the project pair. This overload only dereferences
        /// CircuitOwner, so both CircuitOwner and CircuitOwner.User must be non-null.
        /// </summary>
        public static importExportModel.EntityOwner ToEntityOwner(this dataModel.Circuit circuit)
        {
            return ToEntityOwner(circuit.CircuitOwner);
        }
        public static importExportModel.EntityOwner ToEntityOwner(this dataModel.CircuitOwner circuitOwner)
        {
            // The owner's IsConflict passes through unchanged, so a conflict flagged on a circuit
            // owner survives export.
            return new importExportModel.EntityOwner
            {
                ID = circuitOwner.CircuitID,
                UserID = circuitOwner.UserID,
                Username = circuitOwner.User.Username,
                UserDisplayName = circuitOwner.User.DisplayName,
                WindowsUserSecurityIdentifier = circuitOwner.User.WindowsUserSecurityIdentifier,
                ServerRevision = circuitOwner.ServerRevision,
                ServerRevisionDate = circuitOwner.ServerRevisionDate,
                IsConflict = circuitOwner.IsConflict,
                ClientRevision = circuitOwner.ClientRevision
            };
        }

        /// <summary>
        /// The panel overloads mirror the circuit ones field for field and are keyed by PanelID.
        /// </summary>
        public static importExportModel.EntityOwner ToEntityOwner(this dataModel.Panel panel)
        {
            return ToEntityOwner(panel.PanelOwner);
        }
        public static importExportModel.EntityOwner ToEntityOwner(this dataModel.PanelOwner panelOwner)
        {
            return new importExportModel.EntityOwner
            {
                ID = panelOwner.PanelID,
                UserID = panelOwner.UserID,
                Username = panelOwner.User.Username,
                UserDisplayName = panelOwner.User.DisplayName,
                WindowsUserSecurityIdentifier = panelOwner.User.WindowsUserSecurityIdentifier,
                ServerRevision = panelOwner.ServerRevision,
                ServerRevisionDate = panelOwner.ServerRevisionDate,
                IsConflict = panelOwner.IsConflict,
                ClientRevision = panelOwner.ClientRevision
            };
        }

        /// <summary>
        /// External load circuit owners follow the same mapping, keyed by ExternalLoadCircuitID,
        /// and keep the owner's IsConflict value.
        /// </summary>
        public static importExportModel.EntityOwner ToEntityOwner(this dataModel.ExternalLoadCircuit externalLoadCircuit)
        {
            return ToEntityOwner(externalLoadCircuit.ExternalLoadCircuitOwner);
        }
        public static importExportModel.EntityOwner ToEntityOwner(this dataModel.ExternalLoadCircuitOwner externalLoadCircuitOwner)
        {
            return new importExportModel.EntityOwner
            {
                ID = externalLoadCircuitOwner.ExternalLoadCircuitID,
                UserID = externalLoadCircuitOwner.UserID,
                Username = externalLoadCircuitOwner.User.Username,
                UserDisplayName = externalLoadCircuitOwner.User.DisplayName,
                WindowsUserSecurityIdentifier = externalLoadCircuitOwner.User.WindowsUserSecurityIdentifier,
                ServerRevision = externalLoadCircuitOwner.ServerRevision,
                ServerRevisionDate = externalLoadCircuitOwner.ServerRevisionDate,
                IsConflict = externalLoadCircuitOwner.IsConflict,               
                ClientRevision = externalLoadCircuitOwner.ClientRevision                
            };
        }


        /// <summary>
        /// From here on, the owner overloads for heat sinks, insulation types, pipe types and
        /// process fluids do not assign IsConflict at all. It keeps whatever value a new
        /// EntityOwner starts with.
        /// </summary>
        public static importExportModel.EntityOwner ToEntityOwner(this dataModel.HeatSink heatSink)
        {
            return ToEntityOwner(heatSink.HeatSinkOwner);
        }
        /// <summary>
        /// ID is HeatSinkID, and the user fields still require HeatSinkOwner.User to be loaded.
        /// </summary>
        public static importExportModel.EntityOwner ToEntityOwner(this dataModel.HeatSinkOwner heatSinkOwner)
        {
            return new importExportModel.EntityOwner
            {
                ID = heatSinkOwner.HeatSinkID,
                UserID = heatSinkOwner.UserID,
                Username = heatSinkOwner.User.Username,
                UserDisplayName = heatSinkOwner.User.DisplayName,
                WindowsUserSecurityIdentifier = heatSinkOwner.User.WindowsUserSecurityIdentifier,
                ServerRevision = heatSinkOwner.ServerRevision,
                ServerRevisionDate = heatSinkOwner.ServerRevisionDate,
                ClientRevision = heatSinkOwner.ClientRevision
            };
        }

        /// <summary>
        /// Insulation type owners map the same eight fields as heat sink owners, keyed by
        /// InsulationTypeID.
        /// </summary>
        public static importExportModel.EntityOwner ToEntityOwner(this dataModel.InsulationType insulationType)
        {
            return ToEntityOwner(insulationType.InsulationTypeOwner);
        }
        public static importExportModel.EntityOwner ToEntityOwner(this dataModel.InsulationTypeOwner insulationTypeOwner)
        {
            return new importExportModel.EntityOwner
            {
                ID = insulationTypeOwner.InsulationTypeID,
                UserID = insulationTypeOwner.UserID,
                Username = insulationTypeOwner.User.Username,
                UserDisplayName = insulationTypeOwner.User.DisplayName,
                WindowsUserSecurityIdentifier = insulationTypeOwner.User.WindowsUserSecurityIdentifier,
                ServerRevision = insulationTypeOwner.ServerRevision,
                ServerRevisionDate = insulationTypeOwner.ServerRevisionDate,
                ClientRevision = insulationTypeOwner.ClientRevision
            };
        }

        /// <summary>
        /// Pipe type owners use the same mapping without IsConflict, keyed by PipeTypeID.
        /// </summary>
        public static importExportModel.EntityOwner ToEntityOwner(this dataModel.PipeType pipeType)
        {
            return ToEntityOwner(pipeType.PipeTypeOwner);
        }
        public static importExportModel.EntityOwner ToEntityOwner(this dataModel.PipeTypeOwner pipeTypeOwner)
        {
            return new importExportModel.EntityOwner
            {
                ID = pipeTypeOwner.PipeTypeID,
                UserID = pipeTypeOwner.UserID,
                Username = pipeTypeOwner.User.Username,
                UserDisplayName = pipeTypeOwner.User.DisplayName,
                WindowsUserSecurityIdentifier = pipeTypeOwner.User.WindowsUserSecurityIdentifier,
                ServerRevision = pipeTypeOwner.ServerRevision,
                ServerRevisionDate = pipeTypeOwner.ServerRevisionDate,
                ClientRevision = pipeTypeOwner.ClientRevision
            };
        }

        /// <summary>
        /// Process fluid owners use the same mapping as pipe types, keyed by ProcessFluidID, and
        /// export no conflict flag.
        /// </summary>
        public static importExportModel.EntityOwner ToEntityOwner(this dataModel.ProcessFluid processFluid)
        {
            return ToEntityOwner(processFluid.ProcessFluidOwner);
        }
        public static importExportModel.EntityOwner ToEntityOwner(this dataModel.ProcessFluidOwner processFluidOwner)
        {
            return new importExportModel.EntityOwner
            {
                ID = processFluidOwner.ProcessFluidID,
                UserID = processFluidOwner.UserID,
                Username = processFluidOwner.User.Username,
                UserDisplayName = processFluidOwner.User.DisplayName,
                WindowsUserSecurityIdentifier = processFluidOwner.User.WindowsUserSecurityIdentifier,
                ServerRevision = processFluidOwner.ServerRevision,
                ServerRevisionDate = processFluidOwner.ServerRevisionDate,
                ClientRevision = processFluidOwner.ClientRevision
            };
        }
        #endregion
    }
}
