/*
 * Merges the connection data read from an import file into the objects the project already holds.
 * Segments, bill-of-materials entries and heat-up/cool-down points follow one pattern. Records
 * whose IDs are missing from the import are reported through ReportObjectDelete and removed.
 * Matching IDs are reported through ReportObjectUpdate, and new IDs get a fresh object reported
 * through ReportObjectInsert; field values are then copied from the XML object onto the target.
 * ImportSegments asks HandleUserInteractionForImport whether the import overrides each segment and
 * records every processed segment in m_ImportedSegments, while
 * ImportDesignSegmentHeatUpCoolDownPoints reads m_ImportedDesignSegments, which needs an entry for
 * the design segment of each new point.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Galvinia.Common.Base;
using Galvinia.Common.Base.UserQueries.Conflict;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.BizLib.Collaboration
{
    public partial class ProjectContainer : IXmlSerializable
    {
        #region Import Helpers
        
        /// <summary>
        /// Syncs dbConnection's MIQ specification with the XML connection's and returns true only
        /// when a specification is created or a usage marking is added. A specification counts as
        /// present only when its Connection reference is set. Copying fields, clearing markings and
        /// dropping the specification leave the return value as it was.
        /// </summary>
        private bool ImportConnectionMIQSpecification(Connection xmlConnection, Connection dbConnection)
        {
            var changesMade = false;
           
            //Now handle the MIQ Specification
            var dbMiqSpec = dbConnection.ConnectionMIQSpecification;
            var dbHasMIQSpec = ((dbMiqSpec != null) && (dbMiqSpec.Connection != null));
            // Three cases: the XML has a specification (create one if needed, then overwrite its
            // fields), only the database has one (it is detached in the else branch), or neither
            // has one (nothing changes).
            if ((xmlConnection.ConnectionMIQSpecification != null) && (xmlConnection.ConnectionMIQSpecification.Connection != null))
            {
                if (!dbHasMIQSpec)
                {
                    // The new specification points at the XML side's Connection object, and that
                    // connection's ID serves as both the reported key and the display text.
                    dbMiqSpec = new ConnectionMIQSpecification() { Connection = xmlConnection.ConnectionMIQSpecification.Connection };

                    dbConnection.ConnectionMIQSpecification = dbMiqSpec;

                    changesMade = true;

                    ReportObjectInsert<ConnectionMIQSpecification>(dbMiqSpec.Connection.ID,
                        dbMiqSpec.Connection.ID.ToString(),
                        dbMiqSpec);
                }

                //Copy the properties over from the xml into the database record
                var importedMiqSpec = xmlConnection.ConnectionMIQSpecification;
                // These fields are overwritten on an existing specification too, so the XML values
                // always win for them.
                dbMiqSpec.IsLaserWeld = importedMiqSpec.IsLaserWeld;
                dbMiqSpec.IsPullingEye = importedMiqSpec.IsPullingEye;
                dbMiqSpec.IsReverseGland = importedMiqSpec.IsReverseGland;
                dbMiqSpec.IsGlandThreadTypeMetric = importedMiqSpec.IsGlandThreadTypeMetric;
                dbMiqSpec.MIQQuickDisconnect = importedMiqSpec.MIQQuickDisconnect;
                dbMiqSpec.IsAttachmentMethodTieWire = importedMiqSpec.IsAttachmentMethodTieWire;

                dbMiqSpec.MIQColdLeadSize = importedMiqSpec.MIQColdLeadSize;
                dbMiqSpec.ColdLeadLength = importedMiqSpec.ColdLeadLength;
                dbMiqSpec.IsColdLeadLengthMetric = importedMiqSpec.IsColdLeadLengthMetric;
                dbMiqSpec.IsColdLeadLengthCustom = importedMiqSpec.IsColdLeadLengthCustom;

                dbMiqSpec.MIQMethodOfProtection = importedMiqSpec.MIQMethodOfProtection;
                dbMiqSpec.Notes = importedMiqSpec.Notes;

                var jncUsageMarkings = dbMiqSpec.ConnectionMIQUsageMarkings;

                // Markings are matched by MIQUsageMarking ID, and SingleOrDefault throws if the
                // database side holds two markings with the same ID. Only additions happen in this
                // loop, so markings found only in the database stay; a null XML list instead
                // clears them all.
                if (xmlConnection.ConnectionMIQSpecification.ConnectionMIQUsageMarkings != null)
                {
                    foreach (var xmlMarking in xmlConnection.ConnectionMIQSpecification.ConnectionMIQUsageMarkings)
                    {
                        var jncUsageMarking = dbMiqSpec.ConnectionMIQUsageMarkings.SingleOrDefault(p => p.MIQUsageMarking.ID == xmlMarking.MIQUsageMarking.ID);
                        if ((jncUsageMarking == null) || (jncUsageMarking.MIQUsageMarking == null))
                        {
                            // The new link gets a fresh Guid as its own ID and takes its
                            // ConnectionID from the XML connection.
                            jncUsageMarking = new ConnectionMIQUsageMarking()
                            {
                                ConnectionMIQUsageMarkingID = Guid.NewGuid(),
                                MIQUsageMarking = xmlMarking.MIQUsageMarking,
                                ConnectionID = xmlConnection.ConnectionID
                            };
                            changesMade = true;

                            dbMiqSpec.ConnectionMIQUsageMarkings.Add(jncUsageMarking);
                        }
                    }
                }
                else
                {
                    dbMiqSpec.ConnectionMIQUsageMarkings.Clear();
                }

                dbConnection.ConnectionMIQSpecification = dbMiqSpec;
            }
            else if (dbHasMIQSpec)
            {
                // Dropping the specification makes no Report call and does not set changesMade.
                dbConnection.ConnectionMIQSpecification = null;
            }

            return changesMade;
        }

        /// <summary>
        /// Makes dbConnection.Segments match xmlSegments by SegmentID: delete the extras, then for
        /// each XML segment override, adopt or keep it depending on the user's answer. It then
        /// syncs that segment's special and regular bill-of-materials entries. The result is true
        /// when a segment was deleted, overridden or added.
        /// </summary>
        private bool ImportSegments(Connection dbConnection, IList<Segment> xmlSegments, QueryUserForConflict pUserInteractionCallback)
        {
            var changesMade = false;

            //Loop through the existing segments by ID - find the xml segment
            //Remove the ones that do not exist in the import list
            foreach (var dbSegment in dbConnection.Segments.ToList())
            {
                // The loop walks a ToList snapshot, so it stays valid if Delete changes the
                // collection. SingleOrDefault throws if the import holds two segments with the
                // same SegmentID.
                var xmlSegment = xmlSegments.Where(c => c.SegmentID == dbSegment.SegmentID).SingleOrDefault();
                if (xmlSegment == null)
                {
                    // The owning circuit is reached through dbSegment.Connection, and its design
                    // results are purged before the segment is reported and deleted.
                    PurgeDesignResults(dbSegment.Connection.Circuit);

                    ReportObjectDelete<Segment>(dbSegment.SegmentID,
                        dbSegment.SegmentName,
                        dbSegment);

                    dbSegment.Delete(true);
                    changesMade = true;
                }
            }

            //At this point the targetConnection has the same number of Segments as xmlConnection
            //Loop through the existing segments so that we sync up the IDs, then implement the First Write Wins/Target Overrides policy
            var connectionSegmentNames = dbConnection.Segments.Select(hs => hs.SegmentName).ToList();
            // connectionSegmentNames is built after the deletions, so names of removed segments
            // are not in the list passed to HandleUserInteractionForImport.
            foreach (var xmlSegment in xmlSegments)
            {
                //Attempt to find the ConnectionSegment in the import target database list with the same ID as specified in the
                //import file
                var dbSegment = dbConnection.Segments.SingleOrDefault(s => s.ID == xmlSegment.SegmentID);
                // The database ID is compared with the XML SegmentID, and a match whose SegmentID
                // is empty is handled as no match.
                var hasSegmentMatch = ((dbSegment != null) && (dbSegment.SegmentID != new Guid()));

                //Determine if we need to ask the user how to handle a conflict
                var segNameString = xmlSegment.SegmentName;
                // segNameString is passed by ref, so whatever name it holds afterwards is the one
                // reported, copied and given to an adopted segment. The name shown is the target's
                // when a match exists.
                var resolveType = HandleUserInteractionForImport(pUserInteractionCallback, hasSegmentMatch, typeof(Segment), hasSegmentMatch ? dbSegment.SegmentName : xmlSegment.SegmentName, connectionSegmentNames, ref segNameString);
                // With ImportOverridesTarget the XML values are copied onto the matched segment or
                // onto a new Segment. Any other answer leaves a matched segment untouched, and an
                // unmatched one is replaced by the XML Segment object itself.
                if (resolveType == e_ConflictResolutionType.ImportOverridesTarget)
                {
                    if (hasSegmentMatch)
                    {
                        ReportObjectUpdate<Segment>(xmlSegment.SegmentID,
                            segNameString,
                            dbSegment,
                            xmlSegment);
                    }
                    else   //If we did not find a match
                    {
                        dbSegment = new Segment();
                        ReportObjectInsert<Segment>(xmlSegment.SegmentID, segNameString, dbSegment);
                    }

                    CopySegmentProperties(xmlSegment, dbSegment, segNameString);

                    changesMade = true;

                    // Heat sinks are imported only in this branch; an adopted XML segment keeps
                    // its own.
                    ImportSegmentHeatSink(dbSegment, xmlSegment.SegmentHeatSinks);
                }
                else
                {
                    //Check to see if we are going to use a NEW segment - if so we need to assign it
                    if (!hasSegmentMatch)
                    {
                        // dbSegment and xmlSegment are now the same object, so the removal passes
                        // below find nothing to remove from it.
                        dbSegment = xmlSegment;
                        //Maintains the record of the original segment name
                        dbSegment.SegmentName = segNameString;
                    }
                }

                //Add the xml segment Because we need it to exist regardless of if we use the 
                //import target ConnectionSegment or the one in the xmlConnection
                if (!hasSegmentMatch)
                {
                    // Both a new Segment from the override branch and an adopted XML segment join
                    // the collection here; a matched segment already belongs to it.
                    changesMade = true;
                    dbConnection.Segments.Add(dbSegment);
                }

                //Now handle the segment level BillOfMaterialsEntries
                //Loop through the existing segments by ID - find the xml segment
                //Remove the ones that do not exist in the import list
                foreach (var dbBoM in dbSegment.BillOfMaterialsSpecialEntries.ToList())
                {
                    //Look for the same ID across both sets of BillOfMaterialsEntries
                    var dbID = dbBoM.BillOfMaterialsSpecialEntryID;
                    // An entry whose ID is absent from the XML segment is reported and removed.
                    // The ToList snapshot keeps the enumeration valid while Remove changes the
                    // collection.
                    if (!xmlSegment.BillOfMaterialsSpecialEntries.Any(cec => cec.BillOfMaterialsSpecialEntryID == dbID))
                    {
                        ReportObjectDelete<BillOfMaterialsSpecialEntry>(dbID,
                            dbID.ToString(),
                            dbBoM);

                        dbSegment.BillOfMaterialsSpecialEntries.Remove(dbBoM);
                    }
                }
                // Example: the segment holds special entries E1 and E2 and the XML holds E2 and
                // E3. E1 was removed above, E2 is reported as updated, and E3 is created, added
                // and reported as inserted; E2 and E3 then both receive the XML field values.
                foreach (var xmlBoM in xmlSegment.BillOfMaterialsSpecialEntries.ToList())
                {
                    //Check to see if we already have a segment entry
                    var dbBoM = dbSegment.BillOfMaterialsSpecialEntries.SingleOrDefault(bsme => bsme.ID == xmlBoM.BillOfMaterialsSpecialEntryID);

                    //If not we add it
                    if ((dbBoM != null) && (dbBoM.BillOfMaterialsSpecialEntryID != Guid.Empty))
                    {
                        ReportObjectUpdate<BillOfMaterialsSpecialEntry>(xmlBoM.BillOfMaterialsSpecialEntryID,
                            xmlBoM.BillOfMaterialsSpecialEntryID.ToString(),
                            dbBoM,
                            xmlBoM);
                    }
                    else
                    {
                        // An entry with no usable match is created with the XML ID. It is attached
                        // only if no entry in the segment already carries that ID, which keeps
                        // duplicate IDs out of the collection.
                        dbBoM = new BillOfMaterialsSpecialEntry()
                        {
                            BillOfMaterialsSpecialEntryID = xmlBoM.BillOfMaterialsSpecialEntryID
                        };

                        if (dbSegment.BillOfMaterialsSpecialEntries.All(bom => bom.BillOfMaterialsSpecialEntryID != dbBoM.BillOfMaterialsSpecialEntryID))
                        {
                            dbSegment.BillOfMaterialsSpecialEntries.Add(dbBoM);
                        }

                        ReportObjectInsert(xmlBoM.BillOfMaterialsSpecialEntryID,
                            xmlBoM.BillOfMaterialsSpecialEntryID.ToString(),
                            dbBoM);
                    }

                    //Copy the properties over
                    dbBoM.Segment = xmlBoM.Segment;
                    // The fields are copied in both branches. Segment takes the XML entry's
                    // reference rather than dbSegment.
                    dbBoM.ItemNumber = xmlBoM.ItemNumber;
                    dbBoM.PartNumber = xmlBoM.PartNumber;
                    dbBoM.CatalogNumber = xmlBoM.CatalogNumber;
                    dbBoM.Description = xmlBoM.Description;
                    dbBoM.SystemDefined = xmlBoM.SystemDefined;
                    dbBoM.Quantity = xmlBoM.Quantity;
                    dbBoM.Unit = xmlBoM.Unit;
                    dbBoM.Comment = xmlBoM.Comment;
                    dbBoM.CustomConnector = xmlBoM.CustomConnector;
                }


                //Now import the segment level BillOfMaterialsEntries
                
                //Loop through the existing segments by ID - find the xml segment
                //Remove the ones that do not exist in the import list
                foreach (var dbBoM in dbSegment.BillOfMaterialsEntries.ToList())
                {
                    //Look for the same ID across both sets of BillOfMaterialsEntries
                    var dbID = dbBoM.BillOfMaterialsEntryID;
                    // Same removal rule as for the special entries: IDs missing from the XML
                    // segment are reported and removed.
                    if (!xmlSegment.BillOfMaterialsEntries.Any(cec => cec.BillOfMaterialsEntryID == dbID))
                    {
                        ReportObjectDelete<BillOfMaterialsEntry>(dbID,
                            dbID.ToString(),
                            dbBoM);

                        dbSegment.BillOfMaterialsEntries.Remove(dbBoM);
                    }
                }
                // Unlike the special entries, an existing entry is looked up across
                // ReferenceDataStore.BillOfMaterialsEntries rather than in this segment. A found
                // entry is updated in place and is not added to dbSegment's collection by this
                // loop.
                foreach (var xmlBoM in xmlSegment.BillOfMaterialsEntries.ToList())
                {
                    //Check to see if we already have a segment entry
                    var dbBoM = ReferenceDataStore.BillOfMaterialsEntries.SingleOrDefault(bme => bme.ID == xmlBoM.BillOfMaterialsEntryID);

                    //If not we add it
                    if ((dbBoM != null) && (dbBoM.BillOfMaterialsEntryID != Guid.Empty))
                    {
                        ReportObjectUpdate<BillOfMaterialsEntry>(xmlBoM.BillOfMaterialsEntryID,
                            xmlBoM.BillOfMaterialsEntryID.ToString(),
                            dbBoM,
                            xmlBoM);
                    }
                    else
                    {
                        dbBoM = new BillOfMaterialsEntry()
                        {
                            BillOfMaterialsEntryID = xmlBoM.BillOfMaterialsEntryID
                        };

                        // A new entry is attached only when the segment holds no entry with the
                        // same ID.
                        if (dbSegment.BillOfMaterialsEntries.All(bom => bom.BillOfMaterialsEntryID != dbBoM.BillOfMaterialsEntryID))
                        {
                            dbSegment.BillOfMaterialsEntries.Add(dbBoM);
                        }

                        ReportObjectInsert(xmlBoM.BillOfMaterialsEntryID,
                            xmlBoM.BillOfMaterialsEntryID.ToString(),
                            dbBoM);
                    }

                    //Copy the properties over
                    dbBoM.Segment = xmlBoM.Segment;
                    // This set differs from the special entries: DescriptionShort is copied, while
                    // SystemDefined and CustomConnector are not.
                    dbBoM.ItemNumber = xmlBoM.ItemNumber;
                    dbBoM.PartNumber = xmlBoM.PartNumber;
                    dbBoM.CatalogNumber = xmlBoM.CatalogNumber;
                    dbBoM.Description = xmlBoM.Description;
                    dbBoM.DescriptionShort = xmlBoM.DescriptionShort;
                    dbBoM.Quantity = xmlBoM.Quantity;
                    dbBoM.Unit = xmlBoM.Unit;
                    dbBoM.Comment = xmlBoM.Comment;
                }

                // Every processed segment, whether matched, new or adopted, is recorded in
                // m_ImportedSegments under its SegmentID.
                m_ImportedSegments.Add(dbSegment.SegmentID, dbSegment);
            }

            return changesMade;
        }

        /// <summary>
        /// Syncs the heat-up/cool-down points of the project's design segments with the XML list.
        /// Existing points come from the project found by ProjectID in ReferenceDataStore; without
        /// such a project nothing is deleted and every XML point counts as new. Example: stored A
        /// and C, XML A and B. C is reported and removed from its design segment, A is reported as
        /// updated and overwritten, and B is created, reported as inserted and attached.
        /// </summary>
        private void ImportDesignSegmentHeatUpCoolDownPoints(Project xmlProject, List<DesignSegmentHeatUpCoolDownPoint> xmlDesignSegmentHeatUpCoolDownPoints)
        {
            var currentProject = ReferenceDataStore.Projects.Where(p => p.ProjectID == xmlProject.ProjectID).SingleOrDefault();
            var currentDesignSegmentHeatUpCoolDownPoints = new List<DesignSegmentHeatUpCoolDownPoint>();

            if (currentProject != null)
            {
                // make a list of all the DesignSegmentHeatUpCoolDownPoints for the project
                // this could change via the xmlDesignSegmentHeatUpCoolDownPoints, but keep current for now
                currentDesignSegmentHeatUpCoolDownPoints = GetDesignSegmentHeatUpCoolPointsForProject(currentProject).Where(dc => dc != null).ToList();

                // go through the current list and delete those not in the xml list
                foreach (var dbDesignSegmentHeatUpCoolPoint in currentDesignSegmentHeatUpCoolDownPoints)
                {
                    // With a null XML list the ?. yields null for every point, so all existing
                    // points are deleted. Removal goes through the point's own DesignSegment
                    // collection while the loop walks the separately collected list.
                    var xmlDesignSegmentHeatUpCoolPoint = xmlDesignSegmentHeatUpCoolDownPoints?.Where(c => c.DesignSegmentHeatUpCoolDownPointID == dbDesignSegmentHeatUpCoolPoint.DesignSegmentHeatUpCoolDownPointID).SingleOrDefault();
                    if (xmlDesignSegmentHeatUpCoolPoint == null)
                    {
                        ReportObjectDelete<DesignSegmentHeatUpCoolDownPoint>(dbDesignSegmentHeatUpCoolPoint.DesignSegmentHeatUpCoolDownPointID,
                                                                             dbDesignSegmentHeatUpCoolPoint.DesignSegmentHeatUpCoolDownPointID.ToString(),
                                                                             dbDesignSegmentHeatUpCoolPoint);

                        dbDesignSegmentHeatUpCoolPoint.DesignSegment.DesignSegmentHeatUpCoolDownPoints.Remove(dbDesignSegmentHeatUpCoolPoint);
                    }
                }
            }

            // go through the xml lust and add what isn't in the database
            if (xmlDesignSegmentHeatUpCoolDownPoints != null)
            {
                foreach (var xmlDesignSegmentHeatUpCoolDownPoint in xmlDesignSegmentHeatUpCoolDownPoints)
                {
                    // The lookup searches the whole collected list, deleted points included. Those
                    // cannot match, because their IDs are absent from the XML.
                    var dbDesignSegmentHeatUpCoolDownPoint = currentDesignSegmentHeatUpCoolDownPoints.Where(dsp => dsp.ID == xmlDesignSegmentHeatUpCoolDownPoint.DesignSegmentHeatUpCoolDownPointID).SingleOrDefault();

                    // A match that carries an empty ID is handled as a new point.
                    var hasDesignSegmentHeatUpCoolDownPointMatch = (dbDesignSegmentHeatUpCoolDownPoint != null && dbDesignSegmentHeatUpCoolDownPoint.DesignSegmentHeatUpCoolDownPointID != new Guid());
                    if (hasDesignSegmentHeatUpCoolDownPointMatch)
                    {
                        ReportObjectUpdate<DesignSegmentHeatUpCoolDownPoint>(xmlDesignSegmentHeatUpCoolDownPoint.DesignSegmentHeatUpCoolDownPointID,
                                                                             dbDesignSegmentHeatUpCoolDownPoint.DesignSegmentHeatUpCoolDownPointID.ToString(),
                                                                             dbDesignSegmentHeatUpCoolDownPoint,
                                                                             xmlDesignSegmentHeatUpCoolDownPoint);
                    }
                    else   // add it
                    {
                        dbDesignSegmentHeatUpCoolDownPoint = new DesignSegmentHeatUpCoolDownPoint();
                        ReportObjectInsert<DesignSegmentHeatUpCoolDownPoint>(xmlDesignSegmentHeatUpCoolDownPoint.DesignSegmentHeatUpCoolDownPointID,
                                                                             xmlDesignSegmentHeatUpCoolDownPoint.DesignSegmentHeatUpCoolDownPointID.ToString(),
                                                                             dbDesignSegmentHeatUpCoolDownPoint);
                    }

                    // Values are copied for both updated and new points, including the ID and the
                    // DesignSegment reference.
                    CopyDesignSegmentHeatUpCoolDownPointProperties(xmlDesignSegmentHeatUpCoolDownPoint, dbDesignSegmentHeatUpCoolDownPoint);

                    if (!hasDesignSegmentHeatUpCoolDownPointMatch)
                    {
                        // A new point is attached to the design segment stored in
                        // m_ImportedDesignSegments under the XML point's DesignSegment.ID, not to
                        // the object the point references.
                        var designSegment = m_ImportedDesignSegments[xmlDesignSegmentHeatUpCoolDownPoint.DesignSegment.ID];
                        designSegment.DesignSegmentHeatUpCoolDownPoints.Add(dbDesignSegmentHeatUpCoolDownPoint);

                        if (!designSegment.DesignSegmentHeatUpCoolDownPoints.Any(c => c.DesignSegmentHeatUpCoolDownPointID == dbDesignSegmentHeatUpCoolDownPoint.DesignSegmentHeatUpCoolDownPointID))
                        {
                            designSegment.DesignSegmentHeatUpCoolDownPoints.Add(dbDesignSegmentHeatUpCoolDownPoint);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites dest's ID, design segment reference, phase-change flag, temperature and time
        /// with source's values, so dest ends up pointing at source's DesignSegment object.
        /// </summary>
        private static void CopyDesignSegmentHeatUpCoolDownPointProperties(DesignSegmentHeatUpCoolDownPoint source, DesignSegmentHeatUpCoolDownPoint dest)
        {
            dest.DesignSegmentHeatUpCoolDownPointID = source.DesignSegmentHeatUpCoolDownPointID;
            dest.DesignSegment = source.DesignSegment;
            dest.IsPhaseChangePoint = source.IsPhaseChangePoint;
            dest.Temperature = source.Temperature;
            dest.Time = source.Time;
        }

        /// <summary>
        /// Flattens the points of every non-null design segment of dbProject into a new list. It
        /// returns an empty list when DesignSegments is null. Points themselves are not
        /// null-checked here, so the caller filters them.
        /// </summary>
        private static List<DesignSegmentHeatUpCoolDownPoint> GetDesignSegmentHeatUpCoolPointsForProject(Project dbProject)
        {
            var currentDesignSegmentHeatUpCoolDownPoints = new List<DesignSegmentHeatUpCoolDownPoint>();

            // gets the current list of design segment heat sink points for the project
            if (dbProject.DesignSegments != null)
            {
                foreach (var designSegment in dbProject.DesignSegments.AsEnumerable())
                {
                    if (designSegment != null)
                    {
                        foreach (var p in designSegment.DesignSegmentHeatUpCoolDownPoints)
                        {
                            currentDesignSegmentHeatUpCoolDownPoints.Add(p);
                        }
                    }
                }
            }
            return currentDesignSegmentHeatUpCoolDownPoints;
        }

        #endregion
    }
}
