/*
 * Merges loads and panels read from XML into an existing project so that the project's collections
 * follow the XML. Each import runs two passes: it first drops stored objects whose IDs are absent
 * from the XML, then walks the XML list, asks HandleUserInteractionForImport how to resolve each
 * object against a list of names already in use, and updates or creates the stored object when the
 * answer is Replace. Inserts, updates and deletes are passed to the ReportObject methods, and
 * loads and panels kept by the import are recorded in m_ImportedLoads or m_ImportedPanels under
 * their ID. Panel import goes down into breakers and then into each breaker's links to design
 * circuits, heater sets and external loads.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Galvinia.Common.DomainObjects.DataObjects;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.BizLib;
using Galvinia.Common.Base.UserQueries;
using Galvinia.Common.Base.UserQueries.Conflict;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.BizLib.Collaboration
{
    public partial class ProjectContainer : IXmlSerializable
    {
        #region Private Methods

        /// <summary>
        /// Syncs dbProject.ExternalLoadCircuits to xmlLoads. For example, if the database holds
        /// loads A and B and the XML holds B and C, A is deleted, B is updated and C is inserted,
        /// the last two only when the callback resolves to Replace. If B resolves to anything else
        /// it stays as stored but is still recorded in m_ImportedLoads.
        /// </summary>
        private void ImportLoads(Project dbProject, IEnumerable<ExternalLoadCircuit> xmlLoads, QueryUserForConflict pUserInteractionCallback)
        {
            ///first, delete all loads in the db that do not exist in the XML
            foreach (var dbLoad in dbProject.ExternalLoadCircuits.ToList())
            {
                // SingleOrDefault throws if the XML holds two loads with the same
                // ExternalLoadCircuitID, so IDs in xmlLoads must be unique.
                var xmlLoad = xmlLoads.Where(l => l.ExternalLoadCircuitID == dbLoad.ExternalLoadCircuitID).SingleOrDefault();
                if (xmlLoad == null)
                {
                    // Matching is by ExternalLoadCircuitID only; a stored load is deleted when no
                    // XML load carries its ID, whatever its name.
                    ReportObjectDelete(dbLoad.ExternalLoadCircuitID, dbLoad.Name, dbLoad);
                    dbLoad.Delete(false);
                }
            }

            // The name list is built after the deletes, so names of removed loads are not counted
            // as in use. Circuit names and load names go into one list, so both count as taken
            // names for the callback.
            var existNames = dbProject.Circuits.Select(c => c.CircuitName).ToList();
            existNames.AddRange(dbProject.ExternalLoadCircuits.Select(c => c.Name).ToList());

            //second, add or update loads in the db that exist in the XML
            foreach (var xmlLoad in xmlLoads)
            {
                // The lookup compares the stored ID property with the XML ExternalLoadCircuitID; a
                // second match would make SingleOrDefault throw.
                var dbLoad = dbProject.ExternalLoadCircuits.SingleOrDefault(e => e.ID == xmlLoad.ExternalLoadCircuitID);
                // A found load whose ExternalLoadCircuitID is empty counts as not stored, so it
                // takes the insert path and is added to the project below.
                var isUpdatingDB = dbLoad != null && dbLoad.ExternalLoadCircuitID != Guid.Empty;
                var newName = xmlLoad.Name;
                // The callback gets the stored name when updating and the XML name when inserting.
                // newName starts as the XML name and can come back changed through the ref
                // parameter, for example to avoid a clash with existNames.
                var result = HandleUserInteractionForImport(pUserInteractionCallback, isUpdatingDB, typeof(ExternalLoadCircuit), 
                    isUpdatingDB ? dbLoad.Name : xmlLoad.Name, existNames, ref newName);

                // Only Replace writes XML data into the database; any other result leaves an
                // existing load untouched.
                if (result == e_ConflictResolutionType.Replace)
                {
                    if (isUpdatingDB)
                    {
                        //Update
                        ReportObjectUpdate(xmlLoad.ExternalLoadCircuitID, newName, dbLoad, xmlLoad);
                    }
                    else
                    {
                        //Insert
                        dbLoad = new ExternalLoadCircuit();
                        // A new load gets a fresh owner record with a new ClientRevision GUID and
                        // the current user.
                        dbLoad.ExternalLoadCircuitOwner = new ExternalLoadCircuitOwner() { ClientRevision = Guid.NewGuid(), User = m_userCurrent };
                        ReportObjectInsert(xmlLoad.ExternalLoadCircuitID, newName, dbLoad);
                    }

                    // Runs for both update and insert, writing the XML values and the resolved
                    // newName into dbLoad.
                    CopyLoadProperties(xmlLoad, dbLoad, newName);

                    //delete old BoM entries
                    foreach (var dbBoM in dbLoad.BillOfMaterialsExternalLoadEntries.ToList())
                    {
                        var dbID = dbBoM.BillOfMaterialsExternalLoadEntryID;
                        // An entry survives only if the XML load has an entry with the same
                        // BillOfMaterialsExternalLoadEntryID. Stored {1,2} against XML {2,3}
                        // removes 1 here and updates 2 and inserts 3 in the next loop.
                        if (xmlLoad.BillOfMaterialsExternalLoadEntries.Any(cec => cec.BillOfMaterialsExternalLoadEntryID == dbID) == false)
                        {
                            ReportObjectDelete(dbID, dbID.ToString(), dbBoM);
                            dbLoad.BillOfMaterialsExternalLoadEntries.Remove(dbBoM);
                        }
                    }

                    //import new or existing BoM entries
                    foreach (var xmlBoM in xmlLoad.BillOfMaterialsExternalLoadEntries.ToList())
                    {
                        // Looked up after the delete pass, so only entries also present in the XML
                        // can match.
                        var dbBoM = dbLoad.BillOfMaterialsExternalLoadEntries.SingleOrDefault(b => b.ID == xmlBoM.BillOfMaterialsExternalLoadEntryID);
                        if (dbBoM != null && dbBoM.BillOfMaterialsExternalLoadEntryID != Guid.Empty)
                        {
                            //Update
                            ReportObjectUpdate(xmlBoM.BillOfMaterialsExternalLoadEntryID, xmlBoM.BillOfMaterialsExternalLoadEntryID.ToString(), dbBoM, xmlBoM);
                        }
                        else
                        {
                            //Insert
                            dbBoM = new BillOfMaterialsExternalLoadEntry() { BillOfMaterialsExternalLoadEntryID = xmlBoM.BillOfMaterialsExternalLoadEntryID };
                            // Prevents a second entry with the same
                            // BillOfMaterialsExternalLoadEntryID, because the lookup above matches
                            // on the ID property instead.
                            if (dbLoad.BillOfMaterialsExternalLoadEntries.All(bom => bom.BillOfMaterialsExternalLoadEntryID != dbBoM.BillOfMaterialsExternalLoadEntryID))
                            {
                                dbLoad.BillOfMaterialsExternalLoadEntries.Add(dbBoM);
                            }
                            ReportObjectInsert(xmlBoM.BillOfMaterialsExternalLoadEntryID, xmlBoM.BillOfMaterialsExternalLoadEntryID.ToString(), dbBoM);
                        }

                        //Common stuff
                        dbBoM.ExternalLoadCircuit = dbLoad;
                        // The field copy runs for updated and inserted entries alike.
                        dbBoM.ItemNumber = xmlBoM.ItemNumber;
                        dbBoM.PartNumber = xmlBoM.PartNumber;
                        dbBoM.CatalogNumber = xmlBoM.CatalogNumber;
                        dbBoM.Description = xmlBoM.Description;
                        dbBoM.DescriptionShort = xmlBoM.DescriptionShort;
                        dbBoM.Quantity = xmlBoM.Quantity;
                        dbBoM.Unit = xmlBoM.Unit;
                        dbBoM.Comment = xmlBoM.Comment;
                    }   
                }
                else if (isUpdatingDB == false)
                {
                    //only Insert if name doesn't exist to DB
                    if (dbLoad == null)
                    {
                        // The result is not Replace and nothing is stored under this ID, so the
                        // XML load is skipped and not recorded in m_ImportedLoads.
                        continue;
                    }
                    // Reached only for a found load whose ExternalLoadCircuitID is empty; it keeps
                    // its data but takes the resolved name.
                    dbLoad.Name = newName;
                }
                // When the user declines an insert of a load not stored yet, that load is skipped;
                // the add is skipped only for existing loads.
                if (isUpdatingDB == false)
                {
                    // Runs for inserted loads and for the empty-ID case above; an updated load is
                    // already in the project.
                    dbProject.ExternalLoadCircuits.Add(dbLoad); //only add if it doesn't exist in db
                }
                //add the import result to the list of imported loads,to avoid adding breaker links that aren't part of the import list
                m_ImportedLoads.Add(dbLoad.ExternalLoadCircuitID, dbLoad);
            }
        }
        /// <summary>
        /// Unlike loads, the project is looked up here by ID; the deletes, name list and panel
        /// import are skipped when it is not found.
        /// </summary>
        private void ImportPanels(Guid projectID, IEnumerable<Panel> xmlPanels, QueryUserForConflict pUserInteractionCallback)
        {
            var dbProject = ReferenceDataStore.Projects.SingleOrDefault(p => p.ID == projectID);
            var existNames = new List<string>();

            if (dbProject != null)
            {
                ///first, delete all panels in the db that do not exist in the XML
                foreach (var dbPanel in dbProject.Panels.ToList())
                {
                    var xmlPanel = xmlPanels.SingleOrDefault(p => p.PanelID == dbPanel.PanelID);
                    if (xmlPanel == null)
                    {
                        ReportObjectDelete(dbPanel.PanelID, dbPanel.Name, dbPanel);
                        // Unlike loads, a panel missing from the XML is only removed from
                        // dbProject.Panels rather than deleted through the object.
                        dbProject.Panels.Remove(dbPanel);
                    }
                }

                // Only panel names count as in use here, not circuit or load names, and they are
                // read after the deletes.
                existNames = dbProject.Panels.Select(c => c.PanelName).ToList();
            }
 
            // Checked after the delete block, so a missing project ends the method with nothing
            // changed.
            if (dbProject == null)
            {
                return;
            }

            //second, add or update panels in the db that exist in the XML
            foreach (var xmlPanel in xmlPanels)
            {
                // Same pattern as loads: the stored ID is compared with the XML PanelID, and a
                // found panel with an empty PanelID goes down the insert path.
                var dbPanel = dbProject.Panels.SingleOrDefault(p => p.ID == xmlPanel.PanelID);
                var isUpdatingDB = dbPanel != null && dbPanel.PanelID != Guid.Empty;
                var newName = xmlPanel.Name;
                // newName starts as the XML name; the callback can return another name through the
                // ref parameter.
                var result = HandleUserInteractionForImport(pUserInteractionCallback, isUpdatingDB, typeof(Panel),
                    isUpdatingDB ? dbPanel.Name : xmlPanel.Name, existNames, ref newName);

                if (result == e_ConflictResolutionType.Replace)
                {
                    if (isUpdatingDB)
                    {
                        //Update
                        ReportObjectUpdate(xmlPanel.PanelID, newName, dbPanel, xmlPanel);
                    }
                    else
                    {
                        //Insert
                        dbPanel = new Panel();
                        // New panels get their own owner record with a new ClientRevision and the
                        // current user, as new loads do.
                        dbPanel.PanelOwner = new PanelOwner() { ClientRevision = Guid.NewGuid(), User = m_userCurrent };
                        ReportObjectInsert(xmlPanel.PanelID, newName, dbPanel);
                    }

                    // Runs for both update and insert, writing the XML values and newName into
                    // dbPanel before its breakers are synced.
                    CopyPanelProperties(xmlPanel, dbPanel, newName);

                    //delete old breakers
                    foreach (var dbBreaker in dbPanel.Breakers.ToList())
                    {
                        var dbID = dbBreaker.BreakerID;
                        // Breakers are matched by BreakerID. Stored {1,2} against XML {2,3}
                        // removes 1 here, then updates 2 and inserts 3 in the next loop.
                        if (xmlPanel.Breakers.Any(b => b.BreakerID == dbID) == false)
                        {
                            ReportObjectDelete(dbID, dbID.ToString(), dbBreaker);
                            dbPanel.Breakers.Remove(dbBreaker);
                        }
                    }

                    //import new or existing breakers
                    foreach (var xmlBreaker in xmlPanel.Breakers.ToList())
                    {
                        var dbBreaker = dbPanel.Breakers.SingleOrDefault(b => b.ID == xmlBreaker.BreakerID);
                        if (dbBreaker != null && dbBreaker.BreakerID != Guid.Empty)
                        {
                            ReportObjectUpdate(xmlBreaker.BreakerID, xmlBreaker.BreakerID.ToString(), dbBreaker, xmlBreaker);
                        }
                        else
                        {
                            dbBreaker = new Breaker() { BreakerID = xmlBreaker.BreakerID };
                            // Avoids a duplicate when a breaker with this BreakerID is already in
                            // the collection even though the ID lookup found none.
                            if (dbPanel.Breakers.All(b => b.BreakerID != dbBreaker.BreakerID))
                            {
                                dbPanel.Breakers.Add(dbBreaker);
                            }
                            ReportObjectInsert(xmlBreaker.BreakerID, xmlBreaker.BreakerID.ToString(), dbBreaker);
                        }

                        // Shared by updated and new breakers, so the link imports below see the
                        // breaker with its panel and number set.
                        dbBreaker.Panel = dbPanel;
                        dbBreaker.BreakerNumber = xmlBreaker.BreakerNumber;
                        // The design circuit and heater set links are synced by the methods below,
                        // each keyed by the ID of the linked object.
                        ImportDesignCircuitBreakerLinks(xmlBreaker, dbBreaker);
                        ImportDesignHeaterSetBreakerLinks(xmlBreaker, dbBreaker);
                        ImportExternalLoadCircuitBreakerLinks(xmlBreaker, dbBreaker);
                    }                    
                }
                else if (isUpdatingDB == false)
                {
                    //only Insert if name doesn't exist to DB
                    if (dbPanel == null)
                    {
                        // The result is not Replace and no panel is stored, so the panel is
                        // skipped and not recorded in m_ImportedPanels.
                        continue;
                    }
                    // Only a found panel with an empty PanelID gets here; it takes the resolved
                    // name and is added to the project below.
                    dbPanel.Name = newName;
                }

                if (isUpdatingDB == false)
                {
                    // An updated panel is already in dbProject.Panels, so only inserted or
                    // empty-ID panels are added.
                    dbProject.Panels.Add(dbPanel); //only add if it doesn't exist in db
                }
                //add the import result to the list of imported panels,to avoid adding breaker links that aren't part of the import list
                m_ImportedPanels.Add(dbPanel.PanelID, dbPanel);
            }
        }
        /// <summary>
        /// Syncs a stored breaker's design circuit links with those of the XML breaker, matching
        /// links by DesignCircuit.ID. A null XML list clears every stored link at once, while an
        /// empty list removes them one by one with a delete report for each.
        /// </summary>
        private void ImportDesignCircuitBreakerLinks(Breaker xmlBreaker, Breaker dbBreaker)
        {
            if (xmlBreaker.DesignCircuitBreakers != null)
            {
                //delete old links
                var dbDCBreakers = dbBreaker.DesignCircuitBreakers;
                // ToList takes a snapshot so links can be removed from the collection inside the
                // loop.
                foreach (var dbDCBreaker in dbDCBreakers.ToList())
                {
                    // The delete report is keyed by the design circuit's ID, not by an ID of the
                    // link itself.
                    var dbID = dbDCBreaker.DesignCircuit.ID;
                    if (xmlBreaker.DesignCircuitBreakers.Any(dcb => dcb.DesignCircuit.ID == dbID) == false)
                    {
                        ReportObjectDelete(dbID, dbID.ToString(), dbDCBreaker);
                        dbBreaker.DesignCircuitBreakers.Remove(dbDCBreaker);
                    }
                }

                //import new or existing links
                foreach (var xmlDCBreaker in xmlBreaker.DesignCircuitBreakers)
                {
                    // The design circuit this design circuit breaker is being imported for has been
                    // deleted. We don't need to process this import
                    if (m_DesignCircuitsToDelete.Contains(xmlDCBreaker.ID))
                        continue;

                    // An existing link must match both the design circuit and the breaker ID; a
                    // link to the same circuit under another breaker ID is treated as new.
                    var dbDCBreaker = dbDCBreakers.SingleOrDefault(dcb => (dcb.DesignCircuit.ID == xmlDCBreaker.DesignCircuit.ID && dcb.Breaker.ID == xmlDCBreaker.Breaker.ID));
                    if (dbDCBreaker != null)
                    {
                        //Update
                        ReportObjectUpdate(xmlDCBreaker.ID, dbDCBreaker.ID.ToString(), dbDCBreaker, xmlDCBreaker);
                    }
                    else
                    {
                        //Insert
                        dbDCBreaker = new DesignCircuitBreaker() { DesignCircuit = xmlDCBreaker.DesignCircuit };
                        // The insert report gets the XML link object, not the new dbDCBreaker, and
                        // is keyed by the design circuit ID.
                        ReportObjectInsert(xmlDCBreaker.DesignCircuit.ID, xmlDCBreaker.DesignCircuit.ID.ToString(), xmlDCBreaker);
                    }

                    // Adds a link only when no stored link points to the same design circuit ID.
                    // An updated link is therefore not added twice, and a new link whose circuit
                    // is already linked is dropped.
                    if (dbBreaker.DesignCircuitBreakers.All(dcb => dcb.DesignCircuit.ID != dbDCBreaker.DesignCircuit.ID))
                    {
                        dbBreaker.DesignCircuitBreakers.Add(dbDCBreaker);
                    }
                }
            }
            else
            {
                // A null XML list removes all stored links without any delete reports.
                dbBreaker.DesignCircuitBreakers.Clear();
            }
        }
        /// <summary>
        /// Runs the same two-pass sync for heater set links, matched only by DesignHeaterSet.ID. No
        /// skip list is checked here, and a null XML list clears all stored links.
        /// </summary>
        private void ImportDesignHeaterSetBreakerLinks(Breaker xmlBreaker, Breaker dbBreaker)
        {
            if (xmlBreaker.DesignHeaterSetBreakers != null)
            {
                //delete old links
                foreach (var dbDHSBreaker in dbBreaker.DesignHeaterSetBreakers.ToList())
                {
                    var dbID = dbDHSBreaker.DesignHeaterSet.ID;
                    if (xmlBreaker.DesignHeaterSetBreakers.Any(dhsb => dhsb.DesignHeaterSet.ID == dbID) == false)
                    {
                        ReportObjectDelete(dbID, dbID.ToString(), dbDHSBreaker);
                        dbBreaker.DesignHeaterSetBreakers.Remove(dbDHSBreaker);
                    }
                }

                //import new or existing links
                foreach (var xmlDHSBreaker in xmlBreaker.DesignHeaterSetBreakers)
                {
                    // Unlike design circuit links, the breaker ID is not part of the match.
                    var dbDHSBreaker = dbBreaker.DesignHeaterSetBreakers.SingleOrDefault(hs => hs.DesignHeaterSet.ID == xmlDHSBreaker.DesignHeaterSet.ID);
                    if (dbDHSBreaker != null)
                    {
                        //Update
                        ReportObjectUpdate(xmlDHSBreaker.DesignHeaterSet.ID, dbDHSBreaker.DesignHeaterSet.ID.ToString(), dbDHSBreaker, xmlDHSBreaker);
                    }
                    else
                    {
                        //Insert
                        dbDHSBreaker = new DesignHeaterSetBreaker() { DesignHeaterSet = xmlDHSBreaker.DesignHeaterSet };
                        // As for design circuits, the insert report receives the XML link object,
                        // keyed by the heater set ID.
                        ReportObjectInsert(xmlDHSBreaker.DesignHeaterSet.ID, xmlDHSBreaker.DesignHeaterSet.ID.ToString(), xmlDHSBreaker);
                    }

                    // This presence test compares the DesignHeaterSet values with != rather than
                    // their IDs, unlike the ID match used in the lookup above.
                    if (dbBreaker.DesignHeaterSetBreakers.All(dhsb => dhsb.DesignHeaterSet != dbDHSBreaker.DesignHeaterSet))
                    {
                        dbBreaker.DesignHeaterSetBreakers.Add(dbDHSBreaker);
                    }
                }
            }
            else
            {
                // As for design circuits, stored links are dropped without delete reports.
                dbBreaker.DesignHeaterSetBreakers.Clear();
            }
        }
        #endregion
    }
}
