/*
 * Imports reference data (insulation types, pipe types, process fluids), nodes and a project from
 * deserialized objects into the container's data stores, and resolves name clashes along the way.
 * Each Import method looks up an incoming object by ID and asks HandleUserInteractionForImport how
 * to handle an existing record or a name clash. It then either updates the stored object in place
 * or creates a new one, reporting the change through ReportObjectUpdate or ReportObjectInsert
 * before it copies properties. Child collections (insulation dimensions, K-values, pipe sizes) are
 * merged the same way by ID, but without name checks. Each method ends by replacing the matching
 * container property (InsulationTypes, PipeTypes, Nodes, ProcessFluids, Project) with the result
 * it built, and ImportProject also resets its tracking collections and hands circuits and loads to
 * ImportCircuits and ImportLoads.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;

using Galvinia.Common.Base;
using Galvinia.Common.Base.UserQueries.Conflict;

using Galvinia.Common.Resources;

using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

using Galvinia.Common.ImportExportObjects;

#endregion

namespace Galvinia.Common.BizLib.Collaboration
{
    public partial class ProjectContainer : IXmlSerializable
    {
        /// <summary>
        /// Decides how an imported object is saved and may change sNameToUse through the ref
        /// parameter. It returns OverwriteExisting unless the callback returns something else. The
        /// callback is invoked only for an existing object (NameExists) or for a new object whose
        /// name is already in arrExistingNames (AlternateNameNeeded). A null arrExistingNames turns
        /// off the clash check, so a new object keeps its name without any prompt.
        /// </summary>
        private static e_ConflictResolutionType HandleUserInteractionForImport(QueryUserForConflict pUserInteractionCallback, bool bObjectExists, Type oType, string sCurrentDbObjectName, List<string> arrExistingNames, ref string sNameToUseForImport)
        {
            // This is also the result for a new object whose name is free, so callers then create
            // it without asking the user.
            e_ConflictResolutionType eResolution = e_ConflictResolutionType.OverwriteExisting;

            if (pUserInteractionCallback != null)
            {
                if (bObjectExists)
                {
                    // Object already exists - need to ask the user what he/she wants to do - either overwrite it, or create a copy and save it under the same or a different name
                    eResolution = pUserInteractionCallback(e_ConflictType.NameExists, oType, sCurrentDbObjectName, arrExistingNames, ref sNameToUseForImport);
                }
                else if ((arrExistingNames != null) && (arrExistingNames.Contains(sNameToUseForImport)))
                {
                    // Object doesn't exist, but another object already has the name that we're trying to save as - need to ask the user what new name they'd like to save as
                    sNameToUseForImport = GenerateNewName(sNameToUseForImport, arrExistingNames);
                    // sNameToUse already holds the GenerateNewName suggestion when the callback
                    // sees it, so the callback can accept it or replace it through the ref
                    // argument.
                    eResolution = pUserInteractionCallback(e_ConflictType.AlternateNameNeeded, oType, sCurrentDbObjectName, arrExistingNames, ref sNameToUseForImport);
                }
            }
            else
            {
                // No callback - if object already exists, we'll always be overwriting by default.  However, if the object doesn't exist, but an existing object already has the new name, we will generate a new name.
                if ((!bObjectExists) && (arrExistingNames != null) && (arrExistingNames.Contains(sNameToUseForImport)))
                    sNameToUseForImport = GenerateNewName(sNameToUseForImport, arrExistingNames);
            }

            return eResolution;
        }

        /// <summary>
        /// Merges the incoming insulation types into ReferenceDataStore.InsulationTypes and sets
        /// InsulationTypes to one entry per incoming item, in input order. Overwritten or new items
        /// come from the store. For other resolutions a stored item is kept unchanged, and an item
        /// with no stored match is represented by the incoming object itself.
        /// </summary>
        private void ImportInsulationTypes(Guid projectId, List<InsulationType> oInsulationTypes, QueryUserForConflict pUserInteractionCallback)
        {
            var arrInsulationTypes = new List<InsulationType>();
            foreach (var xmlInsulationType in oInsulationTypes)
            {
                var bIsNew = false;

                // SingleOrDefault throws InvalidOperationException if more than one stored type
                // matches the ID. A match whose InsulationTypeID is empty still counts as not
                // existing.
                var insulationType = ReferenceDataStore.InsulationTypes.SingleOrDefault(it => it.ID == xmlInsulationType.InsulationTypeID);
                var bObjectExists = ((insulationType != null) && (insulationType.InsulationTypeID != Guid.Empty));
                // Starts from the incoming name, so an overwrite of a stored type applies the
                // incoming name unless the callback changes it.
                var sNameToUse = xmlInsulationType.InsulationTypeName;

                var project = ReferenceDataStore.Projects.Where((t) => t.ProjectID == projectId).SingleOrDefault();

                // Defaults to every insulation type name in the store. The list is rebuilt on each
                // pass, so types added earlier in this loop are included.
                var arrExistingNames = ReferenceDataStore.InsulationTypes.Select<InsulationType, string>(it => it.InsulationTypeName).ToList<string>();

                if (project != null)
                {
                    // When the project is found, the clash check uses only the names from
                    // GetReferencedUserDefinedInsulationTypes instead of the whole store.
                    arrExistingNames = project.GetReferencedUserDefinedInsulationTypes(ReferenceDataStore).Select<InsulationType, string>(hs => hs.InsulationTypeName).ToList<string>();
                }

                // The current name passed is the stored one when the object exists, otherwise the
                // incoming one.
                var eResolution = HandleUserInteractionForImport(pUserInteractionCallback,
                    bObjectExists,
                    typeof(InsulationType),
                    bObjectExists ? insulationType.InsulationTypeName : xmlInsulationType.InsulationTypeName,
                    arrExistingNames,
                    ref sNameToUse);

                if (eResolution == e_ConflictResolutionType.OverwriteExisting)
                {
                    if (bObjectExists == true)
                    {
                        // Reported before the copy below, while insulationType still holds the
                        // stored values next to the incoming xmlInsulationType.
                        ReportObjectUpdate<InsulationType>(xmlInsulationType.InsulationTypeID, sNameToUse, insulationType, xmlInsulationType);
                    }
                    else
                    {
                        insulationType = new InsulationType();

                        // New types get an owner tied to the current user with a fresh
                        // ClientRevision GUID; existing types keep their owner.
                        insulationType.InsulationTypeOwner = new InsulationTypeOwner()
                        {
                            ClientRevision = Guid.NewGuid(),
                            User = this.m_userCurrent
                        };


                        ReportObjectInsert(xmlInsulationType.InsulationTypeID, sNameToUse, insulationType);

                        bIsNew = true;
                    }

                    // Copy over all properties
                    insulationType.InsulationTypeID = xmlInsulationType.InsulationTypeID;
                    insulationType.InsulationTypeName = sNameToUse;
                    insulationType.UserDefined = xmlInsulationType.UserDefined;
                    insulationType.Description = xmlInsulationType.Description;
                    insulationType.MaxTemp = xmlInsulationType.MaxTemp;
                    insulationType.MinTemp = xmlInsulationType.MinTemp;
                    // Only the unit ID is written into the existing Unit object, so both Unit
                    // references must be non-null.
                    insulationType.Unit.UnitID = xmlInsulationType.Unit.UnitID;
                    insulationType.UseStandardDimensions = xmlInsulationType.UseStandardDimensions;
                    insulationType.LastModified = xmlInsulationType.LastModified;

                    if (bIsNew == true)
                    {
                        // Added to the store only after all fields are set. Existing types are
                        // already in the store and were changed in place.
                        ReferenceDataStore.InsulationTypes.Add(insulationType);
                    }

                    // Import all InsulationDimensions for this InsulationType
                    foreach (var xmlInsulationDimesion in xmlInsulationType.InsulationDimensions)
                    {
                        // Stored dimensions that are absent from the import are neither removed
                        // nor reported; this loop only updates or adds.
                        var bIsNewInsDim = false;

                        // Dimensions are matched by ID only among this type's own
                        // InsulationDimensions. Duplicate IDs there make SingleOrDefault throw.
                        var insulationDimesnion = insulationType.InsulationDimensions.SingleOrDefault(id => id.ID == xmlInsulationDimesion.InsulationDimensionID);
                        var bObjectExistsInsDim = ((insulationDimesnion != null) && (insulationDimesnion.InsulationDimensionID != Guid.Empty));

                        if (bObjectExistsInsDim == true)
                        {
                            // Dimensions have no name, so string.Empty is reported and no conflict
                            // prompt is made.
                            ReportObjectUpdate<InsulationDimension>(xmlInsulationDimesion.InsulationDimensionID, string.Empty, insulationDimesnion, xmlInsulationDimesion);
                        }
                        else
                        {
                            insulationDimesnion = new InsulationDimension();

                            ReportObjectInsert(xmlInsulationDimesion.InsulationDimensionID, string.Empty, insulationDimesnion);

                            bIsNewInsDim = true;
                        }

                        // Copy over all properties
                        insulationDimesnion.InsulationDimensionID = xmlInsulationDimesion.InsulationDimensionID;
                        // Sets only the parent ID on the dimension's existing InsulationType
                        // reference, which must be non-null.
                        insulationDimesnion.InsulationType.InsulationTypeID = xmlInsulationDimesion.InsulationType.InsulationTypeID;
                        insulationDimesnion.NominalInsulationSize = xmlInsulationDimesion.NominalInsulationSize;
                        insulationDimesnion.Thickness = xmlInsulationDimesion.Thickness;
                        insulationDimesnion.ActualInnerDiameter = xmlInsulationDimesion.ActualInnerDiameter;
                        insulationDimesnion.ActualOuterDiameter = xmlInsulationDimesion.ActualOuterDiameter;

                        if (bIsNewInsDim == true)
                        {
                            insulationType.InsulationDimensions.Add(insulationDimesnion);
                        }

                    }

                    // Import all InsulationKValues for this InsulationType
                    foreach (var xmlInsulationKValue in xmlInsulationType.InsulationKValues_InsulationTypeID)
                    {
                        var bIsNewInsKValue = false;

                        // K-values follow the same pattern as the dimensions above: match by ID,
                        // report, copy, then add only if new.
                        var insulationKValue = insulationType.InsulationKValues_InsulationTypeID.SingleOrDefault((ikv) => ikv.ID == xmlInsulationKValue.InsulationKValueID);
                        var bObjectExistsInsKValue = ((insulationKValue != null) && (insulationKValue.InsulationKValueID != Guid.Empty));

                        if (bObjectExistsInsKValue == true)
                        {
                            ReportObjectUpdate<InsulationKValue>(xmlInsulationKValue.InsulationKValueID, string.Empty, insulationKValue, xmlInsulationKValue);
                        }
                        else
                        {
                            insulationKValue = new InsulationKValue();

                            ReportObjectInsert(xmlInsulationKValue.InsulationKValueID, string.Empty, insulationKValue);

                            bIsNewInsKValue = true;
                        }

                        // Copy over all properties
                        CopyInsulationKValueProperties(xmlInsulationKValue, insulationKValue);

                        if (bIsNewInsKValue == true)
                        {
                            insulationType.InsulationKValues_InsulationTypeID.Add(insulationKValue);
                        }

                    }
                }
                else
                {
                    // We don't update InsulationTypeName - don't want to mess with existing inserts/non-committed updates - just update the local var
                    if (bObjectExists != true)
                    {
                        // A stored match with an empty InsulationTypeID is not null, so it is kept
                        // and renamed here rather than replaced by the incoming object.
                        insulationType = insulationType ?? xmlInsulationType;
                        insulationType.InsulationTypeName = sNameToUse;
                    }
                }

                // On a non-overwrite resolution for an item that is not in the store,
                // insulationType falls back to the imported object, which carries the chosen name.
                arrInsulationTypes.Add(insulationType);
            }

            // Replaces the whole InsulationTypes list, so any earlier contents are dropped.
            this.InsulationTypes = arrInsulationTypes;
        }

        /// <summary>
        /// Copies the K-value fields. The parent ID is read from source.InsulationType.ID and
        /// written into dest's existing InsulationType, which must be non-null.
        /// </summary>
        private static void CopyInsulationKValueProperties(InsulationKValue source, InsulationKValue dest)
        {
            dest.InsulationKValueID = source.InsulationKValueID;
            dest.InsulationType.InsulationTypeID = source.InsulationType.ID;
            dest.KValueTemp = source.KValueTemp;
            dest.ThermalConductivity = source.ThermalConductivity;
        }

        /// <summary>
        /// Performs the same merge as ImportInsulationTypes for pipe types and their PipeSizes,
        /// with two differences. The starting name is the stored name when a match is found. The
        /// clash check gets no name list when the project is not found.
        /// </summary>
        private void ImportPipeTypes(Guid projectId, List<PipeType> oPipeTypes, QueryUserForConflict pUserInteractionCallback)
        {
            var arrPipeTypes = new List<PipeType>();

            foreach (var xmlPipeType in oPipeTypes)
            {
                var bIsNew = false;

                var pipeType = ReferenceDataStore.PipeTypes.SingleOrDefault((pt) => pt.ID == xmlPipeType.PipeTypeID);
                var bObjectExists = ((pipeType != null) && (pipeType.PipeTypeID != Guid.Empty));
                // Example: stored name A, incoming name B, and the callback returns
                // OverwriteExisting without changing the name. The stored type keeps A, while all
                // other fields come from the import.
                var sNameToUse = pipeType == null ? xmlPipeType.PipeTypeName : pipeType.PipeTypeName;

                // Stays null when the project is not found. HandleUserInteractionForImport then
                // skips the clash check and any AlternateNameNeeded prompt for new types.
                List<string> arrExistingNames = null;

                var project = ReferenceDataStore.Projects.Where((t) => t.ProjectID == projectId).SingleOrDefault();

                if (project != null)
                {
                    arrExistingNames = project.GetReferencedUserDefinedPipeTypes(ReferenceDataStore).Select<PipeType, string>(hs => hs.PipeTypeName).ToList<string>();
                }

                var eResolution = HandleUserInteractionForImport(pUserInteractionCallback,
                    bObjectExists,
                    typeof(PipeType),
                    bObjectExists ? pipeType.PipeTypeName : xmlPipeType.PipeTypeName,
                    arrExistingNames,
                    ref sNameToUse);

                if (eResolution == e_ConflictResolutionType.OverwriteExisting)
                {
                    if (bObjectExists == true)
                    {
                        // Reported before the copy below, while pipeType still holds its stored
                        // values.
                        ReportObjectUpdate<PipeType>(xmlPipeType.PipeTypeID, sNameToUse, pipeType, xmlPipeType);
                    }
                    else
                    {
                        pipeType = new PipeType();

                        pipeType.PipeTypeOwner = new PipeTypeOwner()
                        {
                            ClientRevision = Guid.NewGuid(),
                            User = this.m_userCurrent
                        };

                        ReportObjectInsert(xmlPipeType.PipeTypeID, sNameToUse, pipeType);

                        bIsNew = true;
                    }

                    // Copy over all properties
                    pipeType.PipeTypeID = xmlPipeType.PipeTypeID;
                    pipeType.PipeTypeName = sNameToUse;
                    pipeType.UserDefined = xmlPipeType.UserDefined;
                    pipeType.Description = xmlPipeType.Description;
                    pipeType.Density = xmlPipeType.Density;
                    pipeType.SpecificHeat = xmlPipeType.SpecificHeat;
                    pipeType.MaxTemp = xmlPipeType.MaxTemp;
                    // Only the unit ID is written into the existing Unit, so both Unit references
                    // must be non-null.
                    pipeType.Unit.UnitID = xmlPipeType.Unit.UnitID;
                    pipeType.ThermalConductivity = xmlPipeType.ThermalConductivity;
                    pipeType.LastModified = xmlPipeType.LastModified;

                    if (bIsNew == true)
                    {
                        ReferenceDataStore.PipeTypes.Add(pipeType);
                    }

                    // Import all PipeSizes for this PipeType
                    foreach (var xmlPipeSize in xmlPipeType.PipeSizes)
                    {
                        var bIsNewPipeSize = false;

                        // Pipe sizes are matched by ID within this pipe type only. Sizes absent
                        // from the import are left as they are.
                        var pipeSize = pipeType.PipeSizes.SingleOrDefault((ps) => ps.ID == xmlPipeSize.PipeSizeID);
                        var bObjectExistsPipeSize = ((pipeSize != null) && (pipeSize.PipeSizeID != Guid.Empty));

                        if (bObjectExistsPipeSize == true)
                        {
                            ReportObjectUpdate<PipeSize>(xmlPipeSize.PipeSizeID, string.Empty, pipeSize, xmlPipeSize);
                        }
                        else
                        {
                            pipeSize = new PipeSize();

                            ReportObjectInsert(xmlPipeSize.PipeSizeID, string.Empty, pipeSize);

                            bIsNewPipeSize = true;
                        }

                        // Copy over all properties
                        CopyPipeSizeProperties(xmlPipeSize, pipeSize);

                        if (bIsNewPipeSize == true)
                        {
                            pipeType.PipeSizes.Add(pipeSize);
                        }

                    }
                }
                else
                {
                    // We don't update PipeTypeName - don't want to mess with existing inserts/non-committed updates - just update the local var
                    if (bObjectExists != true)
                    {
                        // When there is no stored match, the incoming xmlPipeType itself is
                        // renamed and then placed in PipeTypes.
                        pipeType = pipeType ?? xmlPipeType;
                        pipeType.PipeTypeName = sNameToUse;
                    }
                }

                arrPipeTypes.Add(pipeType);
            }

            PipeTypes = arrPipeTypes;
        }

        /// <summary>
        /// Assigns the source's PipeType reference itself, unlike the insulation dimension copy,
        /// which writes only a parent ID into the existing reference.
        /// </summary>
        private static void CopyPipeSizeProperties(PipeSize source, PipeSize dest)
        {
            dest.PipeSizeID = source.PipeSizeID;
            dest.PipeType = source.PipeType;
            dest.NominalDiameter = source.NominalDiameter;
            dest.ActualInnerDiameter = source.ActualInnerDiameter;
            dest.ActualOuterDiameter = source.ActualOuterDiameter;
        }

        /// <summary>
        /// Merges incoming nodes by ID against every node of every connection of every circuit in
        /// ProjectDataStore, with no name conflict handling. Matches are updated in place.
        /// Unmatched nodes are created but only placed in the Nodes list; they are not attached to
        /// any circuit or connection here.
        /// </summary>
        private void ImportNodes(List<Node> oNodes)
        {
            var arrNodes = new List<Node>();

            foreach (var xmlNode in oNodes)
            {
                // SingleOrDefault throws if the same node ID turns up more than once across the
                // circuits' connections, for example a node listed under two connections.
                var node = ProjectDataStore.Circuits
                    .SelectMany((c) => c.Connections)
                    .SelectMany((co) => co.Nodes)
                    .SingleOrDefault((n) => n.ID == xmlNode.NodeID);

                var bObjectExists = ((node != null) && (node.NodeID != Guid.Empty));

                if (bObjectExists == true)
                {
                    // Reported before the four fields below are overwritten.
                    ReportObjectUpdate<Node>(xmlNode.NodeID, string.Empty, node, xmlNode);
                }
                else
                {
                    node = new Node();

                    ReportObjectInsert(xmlNode.NodeID, string.Empty, node);
                }

                // Copy over all properties
                node.NodeID = xmlNode.NodeID;
                node.NodeType = xmlNode.NodeType;
                node.XLocation = xmlNode.XLocation;
                node.YLocation = xmlNode.YLocation;

                arrNodes.Add(node);
            }

            Nodes = arrNodes;
        }

        /// <summary>
        /// Merges incoming process fluids into ReferenceDataStore.ProcessFluids in the same way as
        /// ImportInsulationTypes. Only fluids resolved as OverwriteExisting are placed in
        /// ProcessFluids; any other resolution leaves that fluid out of the list.
        /// </summary>
        private void ImportProcessFluids(Guid projectId, List<ProcessFluid> oProcessFluids, QueryUserForConflict pUserInteractionCallback)
        {
            var arrProcessFluids = new List<ProcessFluid>();

            foreach (var xmlProcessFluid in oProcessFluids)
            {
                var bIsNew = false;

                var processFluid = ReferenceDataStore.ProcessFluids.SingleOrDefault((pf) => pf.ID == xmlProcessFluid.ProcessFluidID);
                var bObjectExists = ((processFluid != null) && (processFluid.ProcessFluidID != Guid.Empty));
                // Starts from the incoming name, so an overwrite of a stored fluid applies the
                // incoming name unless the callback changes it.
                var sNameToUse = xmlProcessFluid.ProcessFluidName;

                // Null when the project is not found, which turns off the name clash check for new
                // fluids.
                List<string> arrExistingNames = null;

                var project = ReferenceDataStore.Projects.Where((t) => t.ProjectID == projectId).SingleOrDefault();

                if (project != null)
                {
                    arrExistingNames = project.GetReferencedUserDefinedProcessFluids(ReferenceDataStore).Select<ProcessFluid, string>(hs => hs.ProcessFluidName).ToList<string>();
                }

                var eResolution = HandleUserInteractionForImport(pUserInteractionCallback,
                    bObjectExists,
                    typeof(ProcessFluid),
                    bObjectExists ? processFluid.ProcessFluidName : xmlProcessFluid.ProcessFluidName,
                    arrExistingNames,
                    ref sNameToUse);

                if (eResolution == e_ConflictResolutionType.OverwriteExisting)
                {
                    if (bObjectExists == true)
                    {
                        // Reported before CopyProcessFluidProperties overwrites the stored values.
                        ReportObjectUpdate<ProcessFluid>(xmlProcessFluid.ProcessFluidID, sNameToUse, processFluid, xmlProcessFluid);
                    }
                    else
                    {
                        processFluid = new ProcessFluid();

                        // New fluids get an owner tied to the current user with a fresh
                        // ClientRevision GUID.
                        processFluid.ProcessFluidOwner = new ProcessFluidOwner()
                        {
                            ClientRevision = Guid.NewGuid(),
                            User = this.m_userCurrent,
                        };

                        ReportObjectInsert(xmlProcessFluid.ProcessFluidID, sNameToUse, processFluid);

                        bIsNew = true;
                    }

                    // Copy over all properties
                    CopyProcessFluidProperties(xmlProcessFluid, processFluid, sNameToUse);

                    if (bIsNew == true)
                    {
                        ReferenceDataStore.ProcessFluids.Add(processFluid);
                    }

                    // This is the only place a fluid enters the result list.
                    arrProcessFluids.Add(processFluid);
                }
                else
                {
                    // We don't update ProcessFluidName - don't want to mess with existing inserts/non-committed updates - just update the local var
                    if (bObjectExists != true)
                    {
                        // When there is no stored match, this renames the incoming xmlProcessFluid
                        // itself, but that object is not added to ProcessFluids.
                        processFluid = processFluid ?? xmlProcessFluid;
                        processFluid.ProcessFluidName = sNameToUse;
                    }
                }
            }

            // Replaces ProcessFluids. If no fluid was resolved as an overwrite, the property ends
            // up as an empty list.
            ProcessFluids = arrProcessFluids;
        }

        /// <summary>
        /// Copies the fluid fields, but takes the name from sNewName, the resolved name, rather
        /// than from source. The unit is copied by ID into dest's existing Unit, which must be
        /// non-null.
        /// </summary>
        private static void CopyProcessFluidProperties(ProcessFluid source, ProcessFluid dest, string sNewName)
        {
            dest.ProcessFluidID = source.ProcessFluidID;
            dest.ProcessFluidName = sNewName;
            dest.Description = source.Description;
            dest.MeltingPoint = source.MeltingPoint;
            dest.Density = source.Density;
            dest.SpecificHeat = source.SpecificHeat;
            dest.HeatOfFusion = source.HeatOfFusion;
            dest.HeatOfVaporization = source.HeatOfVaporization;
            dest.BoilingPoint = source.BoilingPoint;
            dest.MaxTemp = source.MaxTemp;
            dest.UserDefined = source.UserDefined;
            dest.Unit.UnitID = source.Unit.UnitID;
            dest.LastModified = source.LastModified;
        }

        /// <summary>
        /// Imports one project. It resolves the project against ReferenceDataStore.Projects by ID,
        /// checking the name against every stored project name. It then imports the project's
        /// circuits and external loads and finally sets Project.
        /// </summary>
        private void ImportProject(Project xmlProject, QueryUserForConflict pUserInteractionCallback)
        {
            // Reset any circuits that we're going to delete...
            this.m_DesignCircuitsToDelete = new List<Guid>();
            // Each of these is replaced with a new empty dictionary on every call, so nothing from
            // an earlier import on this container carries over.
            this.m_ImportedSegmentHeatSinks = new Dictionary<Guid, SegmentHeatSink>();
            this.m_ImportedDesignSegments = new Dictionary<Guid, DesignSegment>();
            this.m_ImportedSegments = new Dictionary<Guid, Segment>();
            this.m_ImportedConnections = new Dictionary<Guid, Connection>();
            this.m_ImportedCircuits = new Dictionary<Guid, Circuit>();
            this.m_ImportedLoads = new Dictionary<Guid, ExternalLoadCircuit>();
            this.m_ImportedPanels = new Dictionary<Guid, Panel>();

            var project = ReferenceDataStore.Projects.SingleOrDefault(p => p.ID == xmlProject.ProjectID);
            var bObjectExists = ((project != null) && (project.ProjectID != Guid.Empty));
            var sNameToUse = xmlProject.ProjectName;

            // Uses every project name in the store, so a new project whose name is taken gets a
            // generated name or an AlternateNameNeeded prompt.
            var arrExistingNames = ReferenceDataStore.Projects.Select<Project, string>(p => p.ProjectName).ToList<string>();

            var eResolution = HandleUserInteractionForImport(pUserInteractionCallback,
                bObjectExists,
                typeof(Project),
                bObjectExists ? project.ProjectName : xmlProject.ProjectName,
                arrExistingNames,
                ref sNameToUse);

            if (eResolution == e_ConflictResolutionType.OverwriteExisting)
            {
                if (bObjectExists == true)
                {
                    // Reported before CopyProjectProperties overwrites the stored values.
                    ReportObjectUpdate<Project>(xmlProject.ProjectID, sNameToUse, project, xmlProject);
                }
                else
                {
                    project = new Project();

                    // New projects get an owner tied to the current user with a fresh
                    // ClientRevision GUID; existing projects keep their owner.
                    project.ProjectOwner = new ProjectOwner()
                    {
                        ClientRevision = Guid.NewGuid(),
                        User = this.m_userCurrent
                    };

                    ReportObjectInsert(xmlProject.ProjectID, sNameToUse, project);
                }

                // Copy over settable properties
                CopyProjectProperties(xmlProject, project, sNameToUse);
            }
            else
            {
                // We don't update ProjectName - don't want to mess with existing inserts/non-committed updates - just update the local var
                if (bObjectExists != true)
                    project.ProjectName = sNameToUse;
            }


            // Continue to import Circuits & Loads
            this.ImportCircuits(project, xmlProject.Circuits, pUserInteractionCallback);
            // Circuits and loads are imported whatever resolution was chosen. Only the project's
            // own fields depend on OverwriteExisting.
            this.ImportLoads(project, xmlProject.ExternalLoadCircuits, pUserInteractionCallback);

            if (bObjectExists == false)
            {
                // A project that was not in the store is passed to ProjectDataStore.Create only
                // after ImportCircuits and ImportLoads have run with it. Existing projects are not
                // created again.
                ProjectDataStore.Create(project);
            }

            Project = project;
        }

        /// <summary>
        /// Copies the project's own settings and takes the name from sNewName. Owner, circuits and
        /// loads are not touched here.
        /// </summary>
        private static void CopyProjectProperties(Project sourceProject, Project destProject, string sNewName)
        {
            destProject.ProjectID = sourceProject.ProjectID;

            destProject.ProjectName = sNewName;
            destProject.ProjectNumber = sourceProject.ProjectNumber;
            destProject.LastModified = sourceProject.LastModified;

            destProject.JobNumber = sourceProject.JobNumber;
            destProject.Customer = sourceProject.Customer;
            destProject.Location = sourceProject.Location;
            destProject.SBU = sourceProject.SBU;
            destProject.ProjectManager = sourceProject.ProjectManager;
            destProject.Designer = sourceProject.Designer;
            destProject.PurchaseOrder = sourceProject.PurchaseOrder;
            destProject.POAmount = sourceProject.POAmount;
            destProject.DateEntered = sourceProject.DateEntered;
            destProject.DateDue = sourceProject.DateDue;
            destProject.ForCustomer = sourceProject.ForCustomer;
            destProject.ForLocation = sourceProject.ForLocation;
            destProject.ByCustomer = sourceProject.ByCustomer;
            destProject.ByLocation = sourceProject.ByLocation;
            destProject.Remarks = sourceProject.Remarks;

            // Assigns the source Unit object itself, whereas the insulation, pipe and fluid copies
            // write only a UnitID into the existing Unit.
            destProject.Unit = sourceProject.Unit;

            destProject.WarningLabelInterval = sourceProject.WarningLabelInterval;
            destProject.MaxSpiralRatio = sourceProject.MaxSpiralRatio;
            destProject.CircumferentialFixingTape = sourceProject.CircumferentialFixingTape;
            destProject.AluminumTape = sourceProject.AluminumTape;
            destProject.DefaultTerminationAllowance = sourceProject.DefaultTerminationAllowance;
            destProject.DefaultConstructionAllowance = sourceProject.DefaultConstructionAllowance;
            destProject.ElectricalStandardsAgency = sourceProject.ElectricalStandardsAgency;
            destProject.Culture = sourceProject.Culture;
        }

    }
}
