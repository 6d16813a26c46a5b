/*
 * Merges project data from an exported XML document into the live project object graph: the
 * project default component, circuits with their equipment coordinates and reference drawings, and
 * connections with their component, default component, MIQ specification and segments. Each
 * collection level follows the same scheme. Database items whose ID is absent from the imported
 * list are first reported and removed. Each imported item is then offered to the conflict callback
 * and either updates the matching database object, becomes a new one, or is adopted as
 * deserialized. ImportCircuits drives ImportConnections, which calls the connection-level helpers;
 * their boolean results decide which circuit IDs go into m_DesignCircuitsToDelete. Imported
 * objects are recorded by ID in m_ImportedCircuits and m_ImportedConnections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Xml.Schema;
using System.Xml.Serialization;
using Galvinia.Common.BizLib.Collaboration;
using Galvinia.Common.Base;
using Galvinia.Common.Base.UserQueries;
using Galvinia.Common.Base.UserQueries.Conflict;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.BizLib.Collaboration
{
    public partial class ProjectContainer : IXmlSerializable
    {
        /// <summary>
        /// Copies the project-level default component from the import onto dbProject, creating the
        /// link object when it is missing. It returns true only when a new link was created.
        /// Overwriting the seven catalog fields of an existing DefaultComponent returns false, so a
        /// caller cannot tell those edits happened from the result.
        /// </summary>
        private bool ImportProjectDefaultComponents(ProjectDefaultComponent xmlProjectDefaultComponent, Project dbProject)
        {
            bool dbProjectChanged = false;

            // Nothing happens when the import has no default component or its project ID is empty.
            // The check dereferences xmlProjectDefaultComponent.Project, so an imported link with
            // a null Project throws here.
            if (xmlProjectDefaultComponent != null && xmlProjectDefaultComponent.Project.ID != Guid.Empty)
            {
                ProjectDefaultComponent dbProjectDefaultComponent = dbProject.ProjectDefaultComponent;

                DefaultComponent dbDefaultComponent;
                // An existing link whose Project ID is empty is treated like a missing one and
                // replaced. The new DefaultComponent gets a fresh DefaultComponentID, not the
                // imported one.
                if (dbProjectDefaultComponent == null || dbProjectDefaultComponent.Project.ID == Guid.Empty)
                {
                    dbDefaultComponent = new DefaultComponent
                    {
                        DefaultComponentID = Guid.NewGuid(),
                    };

                    dbProjectDefaultComponent = new ProjectDefaultComponent(ReferenceDataStore)
                    {
                        DefaultComponent = dbDefaultComponent,
                        Project = dbProject,
                    };

                    // Attaching the new link to dbProject is what lets the fields copied below
                    // reach the project, because the same DefaultComponent object is referenced by
                    // the link.
                    dbProject.ProjectDefaultComponent = dbProjectDefaultComponent;

                    dbProjectChanged = true;
                }
                else
                {
                    dbDefaultComponent = dbProjectDefaultComponent.DefaultComponent;
                }

                // Both branches meet here, so the same seven fields are copied into new and
                // existing DefaultComponent objects alike; nothing else is taken from the import.
                dbDefaultComponent.EndComponentCatalogPart = xmlProjectDefaultComponent.DefaultComponent.EndComponentCatalogPart;
                dbDefaultComponent.CatalogPartLocalControl = xmlProjectDefaultComponent.DefaultComponent.CatalogPartLocalControl;
                dbDefaultComponent.ComponentControlTypeSelection = xmlProjectDefaultComponent.DefaultComponent.ComponentControlTypeSelection;
                dbDefaultComponent.PowerComponentCatalogPart = xmlProjectDefaultComponent.DefaultComponent.PowerComponentCatalogPart;
                dbDefaultComponent.CatalogPartSensor = xmlProjectDefaultComponent.DefaultComponent.CatalogPartSensor;
                dbDefaultComponent.SpliceComponentCatalogPart = xmlProjectDefaultComponent.DefaultComponent.SpliceComponentCatalogPart;
                dbDefaultComponent.TeeComponentCatalogPart = xmlProjectDefaultComponent.DefaultComponent.TeeComponentCatalogPart;
            }

            return dbProjectChanged;
        }


        /// <summary>
        /// Synchronises dbProject.Circuits with the imported list. Deletions come first, matched on
        /// CircuitID, and then every imported circuit goes to the conflict callback. On eReplace,
        /// the existing or newly created circuit receives the imported properties, coordinates and
        /// reference drawings. On any other choice, a circuit not yet in the database is adopted as
        /// the imported object itself, and an existing one keeps its values. Connections are
        /// imported for every circuit whatever the choice.
        /// </summary>
        private void ImportCircuits(Project dbProject, IEnumerable<Circuit> xmlCircuits, QueryUserForConflict pUserInteractionCallback)
        {
            //
            // Remove Circuits not in Exported
            //
            foreach (Circuit dbCircuit in dbProject.Circuits.ToList())
            {
                // The imported list may hold at most one circuit per CircuitID, because
                // SingleOrDefault throws when more than one matches.
                Circuit xmlCircuit = xmlCircuits.Where(c => c.CircuitID == dbCircuit.CircuitID).SingleOrDefault();

                if (xmlCircuit == null)
                {
                    this.ReportObjectDelete<Circuit>(dbCircuit.CircuitID, dbCircuit.CircuitName, dbCircuit);
                    // The loop enumerates a ToList snapshot, so removing from dbProject.Circuits
                    // inside it does not disturb the enumeration.
                    dbProject.Circuits.Remove(dbCircuit);

                    // Deleted circuits are queued in m_DesignCircuitsToDelete, and the Contains
                    // guard keeps each ID in the list at most once.
                    if (!m_DesignCircuitsToDelete.Contains(dbCircuit.CircuitID))
                    {
                        m_DesignCircuitsToDelete.Add(dbCircuit.CircuitID);
                    }
                }
            }

            // These are the names used for conflict checks: the circuits left after deletion plus
            // the names of dbProject.ExternalLoadCircuits, so an imported circuit can also clash
            // with an external load circuit. The list is built once before the loop, so names
            // chosen during the loop are not added to it.
            List<String> dbProjectCircuitNames = (from c in dbProject.Circuits
                                                  select c.CircuitName).ToList();

            dbProjectCircuitNames.AddRange((from c in dbProject.ExternalLoadCircuits
                                            select c.Name).ToList());


            //
            // Import Circuits
            //
            foreach (Circuit xmlCircuit in xmlCircuits)
            {
                // The lookup compares c.ID in ProjectDataStore.Project.Circuits with the imported
                // CircuitID. A hit counts as existing only when its CircuitID is also non-empty.
                Circuit dbCircuit = ProjectDataStore.Project.Circuits.SingleOrDefault(c => c.ID == xmlCircuit.CircuitID);
                bool isImportExistingCircuit = dbCircuit != null && dbCircuit.CircuitID != Guid.Empty;

                string strChoosenCircuitName = xmlCircuit.CircuitName;
                // The callback sees the database name for an existing circuit and the imported
                // name for a new one. It may rewrite strChoosenCircuitName through the ref
                // parameter, and that name is what gets reported and stored.
                e_ConflictResolutionType UserChoice = HandleUserInteractionForImport(pUserInteractionCallback, isImportExistingCircuit, typeof(Circuit), isImportExistingCircuit ? dbCircuit.CircuitName : xmlCircuit.CircuitName, dbProjectCircuitNames, ref strChoosenCircuitName);

                if (UserChoice == e_ConflictResolutionType.eReplace)
                {
                    if (isImportExistingCircuit)
                    {
                        this.ReportObjectUpdate<Circuit>(xmlCircuit.CircuitID, strChoosenCircuitName, dbCircuit, xmlCircuit);
                    }
                    else
                    {
                        // A new circuit gets a CircuitOwner with a fresh ClientRevision and
                        // m_userCurrent as the user. Its other values come from
                        // CopyCircuitProperties below.
                        dbCircuit = new Circuit();
                        dbCircuit.CircuitOwner = new CircuitOwner()
                        {
                            ClientRevision = Guid.NewGuid(),
                            User = m_userCurrent
                        };

                        this.ReportObjectInsert<Circuit>(xmlCircuit.CircuitID, strChoosenCircuitName, dbCircuit);
                    }

                    //
                    // Import Circuit Basic Properties
                    //
                    CopyCircuitProperties(xmlCircuit, dbCircuit, strChoosenCircuitName);

                    // Every replaced circuit is queued here, whether or not its imported
                    // properties actually differ from the stored ones.
                    if (!m_DesignCircuitsToDelete.Contains(dbCircuit.CircuitID))
                    {
                        m_DesignCircuitsToDelete.Add(dbCircuit.CircuitID);
                    }

                    //
                    // Remove CircuitEquipmentCoordinates
                    //
                    foreach (CircuitEquipmentCoordinate dbCircuitEquipmentCoordinate in dbCircuit.CircuitEquipmentCoordinates.ToList())
                    {
                        Guid dbID = dbCircuitEquipmentCoordinate.CircuitEquipmentCoordinatesID;

                        // Coordinates are matched on CircuitEquipmentCoordinatesID. A database
                        // coordinate whose ID is absent from the imported circuit is reported as
                        // deleted and removed before the merge.
                        if (!xmlCircuit.CircuitEquipmentCoordinates.Any(cec => cec.CircuitEquipmentCoordinatesID == dbID))
                        {
                            this.ReportObjectDelete<CircuitEquipmentCoordinate>(dbID, dbID.ToString(), dbCircuitEquipmentCoordinate);
                            dbCircuit.CircuitEquipmentCoordinates.Remove(dbCircuitEquipmentCoordinate);
                        }
                    }

                    //
                    // Import CircuitEquipmentCoordinates
                    //
                    foreach (CircuitEquipmentCoordinate xmlCircuitEquipmentCoordinate in xmlCircuit.CircuitEquipmentCoordinates.ToList())
                    {
                        // The lookup uses cec.ID, but the existence test also requires a non-empty
                        // CircuitEquipmentCoordinatesID. A match with an empty ID therefore falls
                        // through to the create branch.
                        CircuitEquipmentCoordinate dbCircuitEquipmentCoordinate = dbCircuit.CircuitEquipmentCoordinates.SingleOrDefault(cec => cec.ID == xmlCircuitEquipmentCoordinate.CircuitEquipmentCoordinatesID);

                        if (dbCircuitEquipmentCoordinate != null && dbCircuitEquipmentCoordinate.CircuitEquipmentCoordinatesID != Guid.Empty)
                        {
                            this.ReportObjectUpdate<CircuitEquipmentCoordinate>(xmlCircuitEquipmentCoordinate.CircuitEquipmentCoordinatesID, xmlCircuitEquipmentCoordinate.CircuitEquipmentCoordinatesID.ToString(), dbCircuitEquipmentCoordinate, xmlCircuitEquipmentCoordinate);
                        }
                        else
                        {
                            // A new coordinate keeps the imported ID, so a later import of the
                            // same file matches it instead of creating another.
                            dbCircuitEquipmentCoordinate = new CircuitEquipmentCoordinate
                            {
                                CircuitEquipmentCoordinatesID = xmlCircuitEquipmentCoordinate.CircuitEquipmentCoordinatesID,
                            };

                            dbCircuit.CircuitEquipmentCoordinates.Add(dbCircuitEquipmentCoordinate);

                            if (!dbCircuit.CircuitEquipmentCoordinates.Any(cec => cec.CircuitEquipmentCoordinatesID == dbCircuitEquipmentCoordinate.CircuitEquipmentCoordinatesID))
                            {
                                dbCircuit.CircuitEquipmentCoordinates.Add(dbCircuitEquipmentCoordinate);
                            }

                            this.ReportObjectInsert<CircuitEquipmentCoordinate>(xmlCircuitEquipmentCoordinate.CircuitEquipmentCoordinatesID, xmlCircuitEquipmentCoordinate.CircuitEquipmentCoordinatesID.ToString(), dbCircuitEquipmentCoordinate);
                        }

                        // This runs for both update and insert: Circuit is set to dbCircuit, then
                        // type, heater number, East/North/Elevation and user tag are overwritten
                        // from the import.
                        dbCircuitEquipmentCoordinate.Circuit = dbCircuit;
                        dbCircuitEquipmentCoordinate.CircuitEquipmentCoordinatesType = xmlCircuitEquipmentCoordinate.CircuitEquipmentCoordinatesType;
                        dbCircuitEquipmentCoordinate.HeaterNumber = xmlCircuitEquipmentCoordinate.HeaterNumber;
                        dbCircuitEquipmentCoordinate.East = xmlCircuitEquipmentCoordinate.East;
                        dbCircuitEquipmentCoordinate.North = xmlCircuitEquipmentCoordinate.North;
                        dbCircuitEquipmentCoordinate.Elevation = xmlCircuitEquipmentCoordinate.Elevation;
                        dbCircuitEquipmentCoordinate.UserTag = xmlCircuitEquipmentCoordinate.UserTag;
                    }

                    //
                    // Remove CircuitCircuitReferenceDrawings
                    //
                    foreach (CircuitReferenceDrawing dbCircuitReferenceDrawing in dbCircuit.CircuitReferenceDrawings.ToList())
                    {
                        Guid dbID = dbCircuitReferenceDrawing.CircuitReferenceDrawingID;

                        // Reference drawings follow the same remove-then-merge scheme as
                        // coordinates, keyed on CircuitReferenceDrawingID.
                        if (!xmlCircuit.CircuitReferenceDrawings.Any(cec => cec.CircuitReferenceDrawingID == dbID))
                        {
                            this.ReportObjectDelete<CircuitReferenceDrawing>(dbID, dbID.ToString(), dbCircuitReferenceDrawing);
                            dbCircuit.CircuitReferenceDrawings.Remove(dbCircuitReferenceDrawing);
                        }
                    }

                    //
                    // Import CircuitReferenceDrawings
                    //
                    foreach (CircuitReferenceDrawing xmlCircuitReferenceDrawing in xmlCircuit.CircuitReferenceDrawings.ToList())
                    {
                        // As with coordinates, the lookup is by crd.ID, and a match with an empty
                        // CircuitReferenceDrawingID is treated as new.
                        CircuitReferenceDrawing dbCircuitReferenceDrawing = dbCircuit.CircuitReferenceDrawings.SingleOrDefault(crd => crd.ID == xmlCircuitReferenceDrawing.CircuitReferenceDrawingID);

                        if (dbCircuitReferenceDrawing != null && dbCircuitReferenceDrawing.CircuitReferenceDrawingID != Guid.Empty)
                        {
                            this.ReportObjectUpdate<CircuitReferenceDrawing>(xmlCircuitReferenceDrawing.CircuitReferenceDrawingID, xmlCircuitReferenceDrawing.CircuitReferenceDrawingID.ToString(), dbCircuitReferenceDrawing, xmlCircuitReferenceDrawing);
                        }
                        else
                        {
                            dbCircuitReferenceDrawing = new CircuitReferenceDrawing
                            {
                                CircuitReferenceDrawingID = xmlCircuitReferenceDrawing.CircuitReferenceDrawingID,
                            };

                            dbCircuit.CircuitReferenceDrawings.Add(dbCircuitReferenceDrawing);

                            if (!dbCircuit.CircuitReferenceDrawings.Any(cec => cec.CircuitReferenceDrawingID == dbCircuitReferenceDrawing.CircuitReferenceDrawingID))
                            {
                                dbCircuit.CircuitReferenceDrawings.Add(dbCircuitReferenceDrawing);
                            }

                            this.ReportObjectInsert<CircuitReferenceDrawing>(xmlCircuitReferenceDrawing.CircuitReferenceDrawingID, xmlCircuitReferenceDrawing.CircuitReferenceDrawingID.ToString(), dbCircuitReferenceDrawing);
                        }

                        // Number, both type fields, Revision and Received are copied for existing
                        // and newly added drawings alike.
                        dbCircuitReferenceDrawing.Circuit = dbCircuit;
                        dbCircuitReferenceDrawing.Number = xmlCircuitReferenceDrawing.Number;
                        dbCircuitReferenceDrawing.CircuitReferenceDrawingType = xmlCircuitReferenceDrawing.CircuitReferenceDrawingType;
                        dbCircuitReferenceDrawing.UserReferenceDrawingType = xmlCircuitReferenceDrawing.UserReferenceDrawingType;
                        dbCircuitReferenceDrawing.Revision = xmlCircuitReferenceDrawing.Revision;
                        dbCircuitReferenceDrawing.Received = xmlCircuitReferenceDrawing.Received;
                    }
                }
                else if (!isImportExistingCircuit)
                {
                    // When replacement is declined for a circuit that is not in the database, the
                    // imported Circuit object is adopted under the chosen name with all its
                    // deserialized children. Nothing is copied and no insert is reported for it.
                    dbCircuit = xmlCircuit;
                    dbCircuit.CircuitName = strChoosenCircuitName;
                }



                //
                // Import Connections
                //
                if (ImportConnections(dbCircuit, xmlCircuit.Connections, pUserInteractionCallback))
                {
                    // ImportConnections also runs when replacement was declined, so an existing
                    // circuit's connections can still change. For an adopted circuit,
                    // dbCircuit.Connections and the imported list are the same objects. A true
                    // result queues the circuit.
                    if (!m_DesignCircuitsToDelete.Contains(dbCircuit.CircuitID))
                    {
                        m_DesignCircuitsToDelete.Add(dbCircuit.CircuitID);
                    }
                }

                // A circuit is taken back off m_DesignCircuitsToDelete when no circuit in
                // dbProject shares the imported CircuitID or the imported name. Example: a
                // brand-new circuit with an unused name has not been added yet below, so
                // clashingCircuit is null and it is dequeued even after being queued above. The
                // test uses xmlCircuit.CircuitName, not the chosen name, and SingleOrDefault
                // throws if one circuit matches by ID and another by name.
                Circuit clashingCircuit = dbProject.Circuits.SingleOrDefault(c => c.CircuitID == xmlCircuit.CircuitID || c.CircuitName == xmlCircuit.CircuitName);

                if (clashingCircuit == null && m_DesignCircuitsToDelete.Contains(dbCircuit.CircuitID))
                {
                    m_DesignCircuitsToDelete.Remove(dbCircuit.CircuitID);
                }

                // Only circuits that were not already present are appended; existing ones were
                // changed in place.
                if (!isImportExistingCircuit)
                {
                    dbProject.Circuits.Add(dbCircuit);
                }

                // Every processed circuit is recorded by CircuitID, including those the user chose
                // not to replace.
                m_ImportedCircuits.Add(dbCircuit.CircuitID, dbCircuit);
            }
        }

        /// <summary>
        /// Applies the remove-then-merge scheme to one circuit's connections. It returns true when
        /// a connection was deleted, an existing connection was replaced, or any child import
        /// reported a change. Inserting a new connection does not by itself set the flag.
        /// </summary>
        private bool ImportConnections(Circuit dbCircuit, IList<Connection> xmlConnections, QueryUserForConflict pUserInteractionCallback)
        {
            bool dbCircuitChanged = false;


            //
            // Remove Connections not in Exported
            //
            foreach (Connection dbConnection in dbCircuit.Connections.ToList())
            {
                // Matching is on ConnectionID, so the imported list may hold at most one
                // connection per ID.
                Connection xmlConnection = xmlConnections.Where(c => c.ConnectionID == dbConnection.ConnectionID).SingleOrDefault();

                if (xmlConnection == null)
                {
                    // The circuit's design results are purged before the connection is reported
                    // and removed, and the circuit is flagged as changed.
                    PurgeDesignResults(dbConnection.Circuit);
                    this.ReportObjectDelete<Connection>(dbConnection.ConnectionID, dbConnection.ConnectionName, dbConnection);
                    dbCircuit.Connections.Remove(dbConnection);

                    dbCircuitChanged = true;
                }
            }

            // The conflict names are the connections left after deletion. They cover only this
            // circuit, so connection names are checked per circuit, and the list is not updated
            // during the loop.
            var dbConnectionsNames = (from hs in dbCircuit.Connections
                                      select hs.ConnectionName).ToList();


            //
            // Import Connections
            //
            foreach (Connection xmlConnection in xmlConnections)
            {
                // As with circuits, the lookup is by c.ID, and an existing match also needs a
                // non-empty ConnectionID.
                Connection dbConnection = dbCircuit.Connections.SingleOrDefault(c => c.ID == xmlConnection.ConnectionID);
                bool isImportExistingConnection = dbConnection != null && dbConnection.ConnectionID != Guid.Empty;

                string strChoosenConnectionName = xmlConnection.ConnectionName;
                e_ConflictResolutionType UserChoice = HandleUserInteractionForImport(pUserInteractionCallback, isImportExistingConnection, typeof(Connection), isImportExistingConnection ? dbConnection.ConnectionName : xmlConnection.ConnectionName, dbConnectionsNames, ref strChoosenConnectionName);

                if (UserChoice == e_ConflictResolutionType.eReplace)
                {
                    if (isImportExistingConnection)
                    {
                        this.ReportObjectUpdate<Connection>(xmlConnection.ConnectionID, strChoosenConnectionName, dbConnection, xmlConnection);
                        // Only replacing an existing connection flags the circuit here; a newly
                        // inserted one is flagged only if a child import reports a change.
                        dbCircuitChanged = true;
                    }
                    else
                    {
                        // A new connection starts with an empty ConnectionComponent, which
                        // ImportConnectionComponent below fills or replaces.
                        dbConnection = new Connection
                        {
                            ConnectionComponent = new ConnectionComponent(),
                        };

                        this.ReportObjectInsert<Connection>(xmlConnection.ConnectionID, strChoosenConnectionName, dbConnection);
                    }

                    //
                    // Import Connection Basic Properties and Connection and Layout Properties
                    //
                    CopyConnectionProperties(xmlConnection, dbConnection);
                }
                else if (!isImportExistingConnection)
                {
                    // Declining replacement for a connection not in the database adopts the
                    // imported object under the chosen name. An existing connection keeps its
                    // stored values, but the child imports below still run on it.
                    dbConnection = xmlConnection;
                    dbConnection.ConnectionName = strChoosenConnectionName;
                }

                //
                // Import ConnectionMIQSpecification
                //
                dbCircuitChanged |= this.ImportConnectionMIQSpecification(xmlConnection, dbConnection);

                //
                // Import ConnectionComponent
                //
                dbCircuitChanged |= this.ImportConnectionComponent(xmlConnection, dbConnection);

                //
                // Import ConnectionDefaultComponent
                //
                dbCircuitChanged |= this.ImportConnectionDefaultComponents(xmlConnection.ConnectionDefaultComponent, dbConnection);

                //
                // Import Segments
                //
                dbCircuitChanged |= this.ImportSegments(dbConnection, xmlConnection.Segments, pUserInteractionCallback);

                // The child imports above all run for every connection, because the
                // non-short-circuit |= operator calls each one even after an earlier one returned
                // true. A connection not found in the database, whether newly built or adopted, is
                // appended only now, after its children are populated.
                if (!isImportExistingConnection)
                {
                    dbCircuit.Connections.Add(dbConnection);
                }

                // Every processed connection is recorded by ConnectionID, whatever the user chose.
                m_ImportedConnections.Add(dbConnection.ConnectionID, dbConnection);
            }


            // This is called once per circuit after all its connections are merged, whether or not
            // anything changed.
            dbCircuit.OnFirstControllerChanged();

            return dbCircuitChanged;
        }



        /// <summary>
        /// Connection-level counterpart of ImportProjectDefaultComponents. It requires an imported
        /// link with a non-null Connection. When the connection has no link, or its link has a null
        /// Connection, it creates one with a fresh DefaultComponentID, then copies the same seven
        /// catalog fields. It returns true only when a link was created.
        /// </summary>
        private bool ImportConnectionDefaultComponents(ConnectionDefaultComponent xmlConnectionDefaultComponent, Connection dbConnection)
        {
            bool dbProjectChanged = false;

            if (xmlConnectionDefaultComponent != null && xmlConnectionDefaultComponent.Connection != null)
            {
                ConnectionDefaultComponent dbConnectionDefaultComponent = dbConnection.ConnectionDefaultComponent;

                DefaultComponent dbDefaultComponent;
                if (dbConnectionDefaultComponent == null || dbConnectionDefaultComponent.Connection == null)
                {
                    dbDefaultComponent = new DefaultComponent
                    {
                        DefaultComponentID = Guid.NewGuid(),
                    };

                    // Unlike the project-level version, the link is built through its constructor
                    // from the connection and the new DefaultComponent.
                    dbConnectionDefaultComponent = new ConnectionDefaultComponent(dbConnection, dbDefaultComponent);

                    dbConnection.ConnectionDefaultComponent = dbConnectionDefaultComponent;

                    dbProjectChanged = true;
                }
                else
                {
                    dbDefaultComponent = dbConnectionDefaultComponent.DefaultComponent;
                }

                dbDefaultComponent.EndComponentCatalogPart = xmlConnectionDefaultComponent.DefaultComponent.EndComponentCatalogPart;
                dbDefaultComponent.CatalogPartLocalControl = xmlConnectionDefaultComponent.DefaultComponent.CatalogPartLocalControl;
                dbDefaultComponent.ComponentControlTypeSelection = xmlConnectionDefaultComponent.DefaultComponent.ComponentControlTypeSelection;
                dbDefaultComponent.PowerComponentCatalogPart = xmlConnectionDefaultComponent.DefaultComponent.PowerComponentCatalogPart;
                dbDefaultComponent.CatalogPartSensor = xmlConnectionDefaultComponent.DefaultComponent.CatalogPartSensor;
                dbDefaultComponent.SpliceComponentCatalogPart = xmlConnectionDefaultComponent.DefaultComponent.SpliceComponentCatalogPart;
                dbDefaultComponent.TeeComponentCatalogPart = xmlConnectionDefaultComponent.DefaultComponent.TeeComponentCatalogPart;
            }

            return dbProjectChanged;
        }

        /// <summary>
        /// Merges the imported ConnectionComponent into dbConnection. When the import carries a
        /// component tied to a connection, the database component is reused or created, its fields
        /// are overwritten and missing tags are added. Otherwise dbConnection gets a new empty
        /// component in place of whatever it held. It returns true only when a component or tag was
        /// created, not when fields of an existing component change.
        /// </summary>
        private bool ImportConnectionComponent(Connection xmlConnection, Connection dbConnection)
        {
            bool dbProjectChanged = false;
            ConnectionComponent dbConnectionComponent;

            if (xmlConnection.ConnectionComponent != null && xmlConnection.ConnectionComponent.Connection != null)
            {
                dbConnectionComponent = dbConnection.ConnectionComponent;

                // A database component with no Connection is discarded, and a new one bound to
                // dbConnection replaces it.
                if (dbConnectionComponent == null || dbConnectionComponent.Connection == null)
                {
                    dbConnectionComponent = new ConnectionComponent
                    {
                        Connection = dbConnection,
                    };

                    dbConnection.ConnectionComponent = dbConnectionComponent;

                    dbProjectChanged = true;
                }

                ConnectionComponent xmlConnectionComponent = xmlConnection.ConnectionComponent;

                // PropertyChangeEventsEnabled is cleared for the whole field copy and set again
                // after the last assignment, so any field added to the copy belongs between the
                // two.
                dbConnectionComponent.PropertyChangeEventsEnabled = false;
                dbConnectionComponent.IsEndSealKitApplicable = xmlConnectionComponent.IsEndSealKitApplicable;
                dbConnectionComponent.IsEndTerminationOverridden = xmlConnectionComponent.IsEndTerminationOverridden;
                dbConnectionComponent.IsPowerKitApplicable = xmlConnectionComponent.IsPowerKitApplicable;
                dbConnectionComponent.IsPowerKitOverridden = xmlConnectionComponent.IsPowerKitOverridden;
                dbConnectionComponent.IsSpliceKitApplicable = xmlConnectionComponent.IsSpliceKitApplicable;
                dbConnectionComponent.IsSpliceKitOverridden = xmlConnectionComponent.IsSpliceKitOverridden;
                dbConnectionComponent.IsTeeKitApplicable = xmlConnectionComponent.IsTeeKitApplicable;
                dbConnectionComponent.IsTeeKitOverridden = xmlConnectionComponent.IsTeeKitOverridden;
                dbConnectionComponent.PowerComponentCatalogPart = xmlConnectionComponent.PowerComponentCatalogPart;
                dbConnectionComponent.SpliceComponentCatalogPart = xmlConnectionComponent.SpliceComponentCatalogPart;
                dbConnectionComponent.TeeComponentCatalogPart = xmlConnectionComponent.TeeComponentCatalogPart;
                dbConnectionComponent.EndComponentCatalogPart = xmlConnectionComponent.EndComponentCatalogPart;
                dbConnectionComponent.IsUnderTheInsulationEndSealIncluded = xmlConnectionComponent.IsUnderTheInsulationEndSealIncluded;
                dbConnectionComponent.DesignControllerSelectionResult = xmlConnectionComponent.DesignControllerSelectionResult;
                dbConnectionComponent.ComponentControlTypeSelection = xmlConnectionComponent.ComponentControlTypeSelection;
                dbConnectionComponent.IsLocalControlApplicable = xmlConnectionComponent.IsLocalControlApplicable;
                dbConnectionComponent.IsLocalControlOverridden = xmlConnectionComponent.IsLocalControlOverridden;
                dbConnectionComponent.CatalogPartLocalControl = xmlConnectionComponent.CatalogPartLocalControl;
                dbConnectionComponent.IsSensorOverridden = xmlConnectionComponent.IsSensorOverridden;
                dbConnectionComponent.CatalogPartSensor = xmlConnectionComponent.CatalogPartSensor;
                dbConnectionComponent.LocalControlTag = xmlConnectionComponent.LocalControlTag;
                dbConnectionComponent.SensorTag1 = xmlConnectionComponent.SensorTag1;
                dbConnectionComponent.SensorTag2 = xmlConnectionComponent.SensorTag2;
                dbConnectionComponent.UseCustomProvidedComponents = xmlConnectionComponent.UseCustomProvidedComponents;
                dbConnectionComponent.PropertyChangeEventsEnabled = true;

                // Tags are only ever added. An imported tag whose ID is not found, or whose match
                // has an empty ID, is created with the imported values. Existing tags are not
                // updated, and database tags missing from the import are kept.
                if (xmlConnection.ConnectionComponent.ConnectionComponentTags != null)
                {
                    foreach (ConnectionComponentTag xmlTag in xmlConnection.ConnectionComponent.ConnectionComponentTags)
                    {
                        ConnectionComponentTag dbTag = dbConnectionComponent.ConnectionComponentTags.Where(p => p.ConnectionComponentTagID == xmlTag.ConnectionComponentTagID).SingleOrDefault();

                        if (dbTag == null || dbTag.ConnectionComponentTagID == Guid.Empty)
                        {
                            dbTag = new ConnectionComponentTag
                            {
                                ConnectionComponentTagID = xmlTag.ConnectionComponentTagID,
                                ComponentType = xmlTag.ComponentType,
                                Tag = xmlTag.Tag,
                                TagNumber = xmlTag.TagNumber,
                                ConnectionComponent = dbConnectionComponent
                            };

                            // Setting ConnectionComponent above already adds the tag to
                            // dbConnectionComponent.ConnectionComponentTags.
                            dbProjectChanged = true;
                        }
                    }
                }
            }
            else
            {
                // When the import has no usable component, dbConnection gets a fresh empty
                // component, dropping any existing one; this path returns false.
                dbConnectionComponent = new ConnectionComponent
                {
                    Connection = dbConnection
                };

                dbConnection.ConnectionComponent = dbConnectionComponent;
            }
            return dbProjectChanged;
        }
    }
}
