/*
 * Imports a project container from XML into the reference and project data stores, exports it back
 * to XML, and compares containers. Import deserializes a fresh container and merges its parts in a
 * fixed order, and can submit the stores after each step. The merge helpers record every insert,
 * update and delete in m_objectUpdates through the ReportObject methods. Once the merge is done,
 * inserted objects get their events turned back on and VSX circuits are moved to the heat trace
 * cable family. ReadXml reads the same elements, in the same order, that WriteXml writes.
 */
#region Using Statements

using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using OfficeOpenXml;
using OfficeOpenXml.DataValidation;
using OfficeOpenXml.DataValidation.Contracts;
using OfficeOpenXml.DataValidation.Formulas;
using OfficeOpenXml.DataValidation.Formulas.Contracts;
using OfficeOpenXml.Drawing;
using OfficeOpenXml.Drawing.Chart;
using OfficeOpenXml.Table;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Exceptions;
using Galvinia.Common.Base.Serialization;
using Galvinia.Common.Base.Serialization.Hidden;
using Galvinia.Common.Base.UserQueries.Conflict;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;


#endregion

namespace Galvinia.Common.BizLib.Collaboration
{
    public partial class ProjectContainer : IXmlSerializable
    {
        #region Member Variables

        /// <summary>
        /// Matches xmlBreaker's external load circuit links to dbBreaker's by
        /// ExternalLoadCircuit.ID. For example, if db holds A and B and xml holds B and C, then A
        /// is reported as deleted and removed, B is reported as updated, and C is created, reported
        /// as inserted and added.
        /// </summary>
        private void ImportExternalLoadCircuitBreakerLinks(Breaker xmlBreaker, Breaker dbBreaker)
        {
            if (xmlBreaker.ExternalLoadCircuitBreakers != null)
            {
                List<ExternalLoadCircuitBreaker> dbELBreakers = dbBreaker.ExternalLoadCircuitBreakers;

                // Delete any previously saved breakers that are no longer associated
                foreach (
                    ExternalLoadCircuitBreaker dbELBreaker in dbELBreakers.ToList() ) // must be a new list so it can be modifed
                {
                    // The delete is reported before the removal, so the update entry still refers
                    // to the removed link object.
                    Guid id = dbELBreaker.ExternalLoadCircuit.ID;
                    if ( !xmlBreaker.ExternalLoadCircuitBreakers.Any( elb => elb.ExternalLoadCircuit.ID == id ) )
                    {
                        ReportObjectDelete(id, id.ToString(), dbELBreaker);
                        dbBreaker.ExternalLoadCircuitBreakers.Remove( dbELBreaker );
                    }
                }

                // Add any new links and update any links that already exist
                foreach (ExternalLoadCircuitBreaker xmlELBreaker in xmlBreaker.ExternalLoadCircuitBreakers)
                {
                    // SingleOrDefault throws if two stored links share the same circuit ID.
                    ExternalLoadCircuitBreaker dbELBreaker =
                        dbELBreakers.SingleOrDefault(e => e.ExternalLoadCircuit.ID == xmlELBreaker.ExternalLoadCircuit.ID);

                    // ExternalLoadCircuitBreaker exists, update or leave it
                    if (dbELBreaker != null)
                    {
                        ReportObjectUpdate(xmlELBreaker.ExternalLoadCircuit.ID,
                                            dbELBreaker.ExternalLoadCircuit.ID.ToString(),
                                            dbELBreaker,
                                            xmlELBreaker);
                    }
                    // ExternalLoadCircuitBreaker does not exist, add it
                    else
                    {
                        // The new link shares the xml link's ExternalLoadCircuit object; the
                        // object is assigned, not copied.
                        dbELBreaker = new ExternalLoadCircuitBreaker
                        {
                            ExternalLoadCircuit = xmlELBreaker.ExternalLoadCircuit
                        };

                        // The insert is recorded with the xml link as its object, so the xml
                        // link's property change events are the ones switched off.
                        ReportObjectInsert(xmlELBreaker.ExternalLoadCircuit.ID,
                                            xmlELBreaker.ExternalLoadCircuit.ID.ToString(),
                                            xmlELBreaker);
                    }

                    // A link is added only when no stored link already has its circuit ID, so an
                    // updated link is not added a second time.
                    if ( dbELBreakers.All(
                                           elb => elb.ExternalLoadCircuit.ID != dbELBreaker.ExternalLoadCircuit.ID ) )
                    {
                        dbBreaker.ExternalLoadCircuitBreakers.Add( dbELBreaker );
                    }
                }
            }
            else
            {
                // A missing xml list removes every stored link, and none of these removals are
                // reported through ReportObjectDelete.
                dbBreaker.ExternalLoadCircuitBreakers.Clear();
            }
        }

        /// <summary>
        /// Executes the remaining task for the newly imported project.
        /// </summary>
        /// <param name="project">The imported project</param>
        /// <param name="pVSXAlertCallback">Callback to notify user of design issues</param>
        private void UpdateImportedProject(Project project, AlertForVSX pVSXAlertCallback)
        {
            // The query spans the cables of every family. First throws if no family has the heat
            // trace ID.
            IQueryable<Cable> cables = ReferenceDataStore.CableFamilies.SelectMany(cf => cf.Cables);
            CableFamily heatTraceCableFamily =
                ReferenceDataStore.CableFamilies.First(cf => cf.CableFamilyID == (int)EDeviceType.HeatTrace);

            // gather vsx cable numbers
            var vsxCableFamilies = new List<int?> { (int)EDeviceType.VSX_SPvsDP, (int)EDeviceType.VSX_SPvsSP };
            // Cable IDs of both VSX families, built into a list so the Contains checks below do
            // not run the query again.
            var vsxCables = cables
                .Where(cable => vsxCableFamilies.Contains(cable.CableFamily.ID))
                .Select(c => c.CableID)
                .ToList();

            // vsx circuits in the project being imported
            IEnumerable<Circuit> instanceCircuits = project.Circuits.Where( circuit =>
                circuit.Connections.Any( connection =>
                    connection.CableFamily != null
                    && vsxCableFamilies.Contains(connection.CableFamily.ID) ) );
            
            // vsx circuits in the database with the same Id as the project being imported
            Project dbProject = ReferenceDataStore.Projects.FirstOrDefault(p => p.ProjectID == project.ProjectID);
            // dbCircuits is null when the store has no project with the imported project's ID.
            IEnumerable<Circuit> dbCircuits = dbProject?.Circuits.Where( circuit =>
                circuit.Connections.Any( connection =>
                    connection.CableFamily != null
                    && vsxCableFamilies.Contains(connection.CableFamily.ID) ) );

            IEnumerable<Circuit> allCircuits = instanceCircuits;
            if ( dbCircuits != null )
            {
                // Union drops circuits that Circuit's equality treats as the same, so a circuit
                // found in both sources is converted once. The query is deferred: the alert check
                // runs it and the loop below runs it again.
                allCircuits = instanceCircuits.Union( dbCircuits );
            }

            // selected design results that should be updated
            var vsxDesign = 
                m_ImportedDesignSegments.Values.Where( ds => vsxCables.Contains(ds.SelectedCable.ID) )
                .Select( ds => ds.Segment.Circuit );

            // With a null callback the alert is skipped, but the conversion and purge below still
            // run.
            if (pVSXAlertCallback != null)
            {
                // The callback is invoked at most once, however many VSX circuits or design
                // results there are.
                if ( allCircuits.Any() || vsxDesign.Any())
                {
                    pVSXAlertCallback();
                }
            }

            foreach (Circuit dbCircuit in allCircuits)
            {
                try
                {
                    // connections in the circuit that should be converted from parallel to series
                    foreach (Connection connection in dbCircuit.Connections)
                    {
                        // only change heat trace
                        if (connection.CableFamily != null && vsxCableFamilies.Contains(connection.CableFamily.ID))
                        {
                            // remember the existing cable number for the segment so it can be used to reset the segment after the cable family is changed
                            var segmentCables = new Dictionary<Guid, int?>();
                            // Cable numbers are captured before the family changes, because the
                            // lookup depends on the segment's current cable. A segment whose cable
                            // ID is not found is stored as null.
                            foreach (Segment segment in connection.Segments)
                            {
                                int? cableNumber = cables
                                    .FirstOrDefault(cable => cable.CableID == segment.Cable.ID)?.CableNumber;
                                segmentCables[segment.SegmentID] = cableNumber;
                            }

                            // turn off segment events
                            connection.PropertyChangeEventsEnabled = false;

                            // convert the cable
                            connection.CableFamily = heatTraceCableFamily;

                            // reset the cable for each segment
                            foreach (Segment segment in connection.Segments)
                            {
                                // Every segment was recorded in the first pass, so this lookup
                                // expects the same set of segments after the family change.
                                int? cableNumber = segmentCables[segment.SegmentID];
                                // A segment with no recorded number keeps whatever cable it has
                                // after the family change.
                                if (cableNumber.HasValue)
                                {
                                    // Events are off only around the assignment, so setting the
                                    // cable raises no property change event for the segment.
                                    segment.PropertyChangeEventsEnabled = false;
                                    // Picks the heat trace cable with the same number; for
                                    // example, a segment on VSX cable number 12 gets heat trace
                                    // cable number 12. First throws if the heat trace family has
                                    // no cable with that number.
                                    segment.Cable = heatTraceCableFamily
                                        .Cables
                                        .First(cable => cable.CableNumber == cableNumber);
                                    segment.PropertyChangeEventsEnabled = true;
                                }
                            }

                            // turn on segment events
                            connection.PropertyChangeEventsEnabled = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            // Purges the results of each circuit whose imported design segment selected a VSX
            // cable. A circuit is passed once for every such segment, so it can be purged more
            // than once.
            vsxDesign.ForEach(dc => PurgeDesignResults(dc));
        }

        // enablePropertyChangeEvents on all objects so they do not need to be saved to delete on next import
        private void EnableObjectEvents()
        {
            // Only Insert entries are touched. Their objects had events switched off in
            // ReportObjectInsert, and this turns them back on now that merging is done.
            foreach (ProjectUpdateEntry updateEntry in m_objectUpdates)
            {
                if (updateEntry.ChangeAction == ChangeAction.Insert)
                {
                    if ( updateEntry.DbObject != null )
                    {
                        updateEntry.DbObject.PropertyChangeEventsEnabled = true;
                    }
                }
            }

        }

        /// <summary>
        /// Switches off the new object's property change events before recording it. ObjectType is
        /// the compile-time T, not the object's runtime type. No xml object is kept.
        /// </summary>
        private void ReportObjectInsert<T>(Guid id, string sName, T newObj) where T : ICompuTraceEntity
        {
            newObj.PropertyChangeEventsEnabled = false;

            Type type = typeof(T);
            m_objectUpdates.Add(new ProjectUpdateEntry()
            {
                Id = id,
                Name = sName,
                ObjectType = type,
                DbObject = newObj,
                XmlObject = null,
                ChangeAction = ChangeAction.Insert
            });
        }

        /// <summary>
        /// Records the stored object being removed, with no xml counterpart.
        /// </summary>
        private void ReportObjectDelete<T>(Guid id, string sName, T dbObj) where T : ICompuTraceEntity
        {
            Type type = typeof(T);
            m_objectUpdates.Add(new ProjectUpdateEntry()
            {
                Id = id,
                Name = sName,
                ObjectType = type,
                DbObject = dbObj,
                XmlObject = null,
                ChangeAction = ChangeAction.Delete
            });
        }

        /// <summary>
        /// Records both the stored and the xml object every time it is called, whether or not their
        /// contents differ.
        /// </summary>
        private void ReportObjectUpdate<T>(Guid id, string sName, T dbObj, T xmlObj) where T : ICompuTraceEntity
        {
            Type type = typeof(T);
            m_objectUpdates.Add(new ProjectUpdateEntry()
            {
                Id = id,
                Name = sName,
                ObjectType = type,
                DbObject = dbObj,
                XmlObject = xmlObj,
                ChangeAction = ChangeAction.Update
            });
        }

        /// <summary>
        /// The hash comes from the base type, while Equals compares through _Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // Compares case-sensitively. A non-null argument that is not a ProjectContainer makes
            // the cast throw InvalidCastException.
            return _Equals(this, (ProjectContainer)obj, false);
        }

        /// <summary>
        /// Appends " (n)" until the name is unused, counting up from 1. For example, "Pump" with
        /// existing names {"Pump", "Pump (1)"} gives "Pump (2)". A null list returns the name
        /// unchanged, and matching uses the list's own Contains.
        /// </summary>
        public static string GenerateNewName(string sCurrentName, IList<string> arrListOfExistingNames)
        {
            string sNewName = sCurrentName;

            int index = 0;
            if ( arrListOfExistingNames != null )
            {
                while ( arrListOfExistingNames.Contains( sNewName ) )
                {
                    sNewName = string.Format( CultureInfo.InvariantCulture, "{0} ({1})", sCurrentName, ++index );
                }
            }
            return sNewName;
        }

        public bool EqualsIgnoreCase(object obj)
        {
            // The case-insensitive form of Equals. It has the same cast behaviour.
            return _Equals(this, (ProjectContainer)obj, true);
        }

        /**
         * Compares the receiver and obj project container without comparing the identity of the project containers,
         * they are not considered the same.  The contents of the project container that is read from the file system
         * and the one saved in the database are compared.  As of now, the database independent items are compared.
         * The design result items are not compared as to the contents (date of calculation, results, etc.)
         *
         */
        public bool AreContentsEqual(ProjectContainer obj)
        {
            // Compares case-sensitively.
            return AreContentsEqual(obj, false);
        }

        /// <summary>
        /// Serializes the project, fluids, heat sinks, insulation types and pipe types of both
        /// containers and compares them in that order, returning false at the first mismatch. Nodes
        /// and design results are not compared. A null obj returns false.
        /// </summary>
        public bool AreContentsEqual(ProjectContainer obj, bool bIgnoreCase)
        {
            if ( obj == null )
            {
                return false;
            }

            // The comparison works on the serialized text, so any difference the serializer
            // writes, even in formatting, makes the contents unequal.
            string containerProject = GenericSerializer.Serialize(Project);
            string objProject = GenericSerializer.Serialize(obj.Project);
            if ( string.Compare(containerProject,
                 objProject, bIgnoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal ) != 0 )
            {
                return false;
            }

            string containerFluids = GenericSerializer.Serialize(ProcessFluids);
            string objFluids = GenericSerializer.Serialize(obj.ProcessFluids);

            if ( string.Compare(containerFluids,
                 objFluids, bIgnoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal ) != 0 )
            {
                return false;
            }

            string containerSinks = GenericSerializer.Serialize( HeatSinks );
            string objSinks = GenericSerializer.Serialize( obj.HeatSinks );

            if ( string.Compare( containerSinks,
                 objSinks, bIgnoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal ) != 0 )
            {
                return false;
            }

            string containerInsulations = GenericSerializer.Serialize( InsulationTypes );
            string objInsulations = GenericSerializer.Serialize( obj.InsulationTypes );

            if ( string.Compare( containerInsulations,
                 objInsulations, bIgnoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal ) != 0 )
            {
                return false;
            }

            string containerPipes = GenericSerializer.Serialize( PipeTypes );
            string objPipes = GenericSerializer.Serialize( obj.PipeTypes );

            if ( string.Compare( containerPipes,
                 objPipes, bIgnoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal ) != 0 )
            {
                return false;
			}

			return true;
		}
        #endregion

        #region Public Methods

        /// <summary>
        /// Deserializes a new container from sXml and merges it into the stores; this container's
        /// own sections are not read. Reference items are submitted through ReferenceDataStore,
        /// nodes and the project through ProjectDataStore. SimpleImport skips the user-defined
        /// reference items and the panels. Returns the project ID taken from the XML.
        /// </summary>
        public Guid Import(string sXml,bool bSubmitChanges, QueryUserForConflict pUserInteractionCallback, AlertForVSX pAlertCallback, bool SimpleImport = false)
        {
            // Clears the entries left from an earlier import so that they do not get mixed with
            // this one's.
            m_objectUpdates.Clear();
            var project = GenericSerializer.Deserialize<ProjectContainer>(sXml);

            if ( !SimpleImport )
            {
                // All four user-defined imports key on the imported project's ID and may ask the
                // user to settle conflicts through the callback.
                ImportHeatSinks( project.Project.ProjectID, project.HeatSinks, pUserInteractionCallback );

                if ( bSubmitChanges )
                {
                    ReferenceDataStore.SubmitChanges();
                }

                ImportInsulationTypes( project.Project.ProjectID, project.InsulationTypes, pUserInteractionCallback );

                if ( bSubmitChanges )
                {
                    ReferenceDataStore.SubmitChanges();
                }

                ImportPipeTypes( project.Project.ProjectID, project.PipeTypes, pUserInteractionCallback );

                if ( bSubmitChanges )
                {
                    ReferenceDataStore.SubmitChanges();
                }

                // ProcessFluids MUST COME BEFORE PROJECTS
                ImportProcessFluids( project.Project.ProjectID, project.ProcessFluids, pUserInteractionCallback );

                if ( bSubmitChanges )
                {
                    ReferenceDataStore.SubmitChanges();
                }
            }

            // Import Nodes
            ImportNodes( project.Nodes );

            // Nodes are submitted through the project store, not the reference store.
            if ( bSubmitChanges )
            {
                ProjectDataStore.SubmitChanges();
            }

            // Project must be imported before circuits
            ImportProject( project.Project, pUserInteractionCallback );

            if(bSubmitChanges)
            {
                ProjectDataStore.SubmitChanges();
            }

            // DESIGN RESULTS

            // Conflicts are considered invalid data and design results are never overwritten
            // DesignCircuits must be imported before Design Segments < view circuit results does not show results for deleted segments

            ImportDesignCircuits( project.Project, project.DesignCircuits );

            if ( bSubmitChanges )
            {
                ReferenceDataStore.SubmitChanges();
            }

            // DesignConnections must be imported before Design Segments < view Circuit results does not show results 
            // for deleted segments & new segments are not inserted
            ImportDesignConnections( project.Project, project.DesignConnections );

            if ( bSubmitChanges )
            {
                ReferenceDataStore.SubmitChanges();
            }

            // Segments come after circuits and connections, as the earlier comments require.
            ImportDesignSegments( project.Project, project.DesignSegments );

            if ( bSubmitChanges )
            {
                ReferenceDataStore.SubmitChanges();
            }

            // Segment heat sinks and heat-up points follow the segments they belong to.
            ImportDesignSegmentHeatSinks( project.Project, project.DesignSegmentHeatSinks );

            if ( bSubmitChanges )
            {
                ReferenceDataStore.SubmitChanges();
            }

            ImportDesignSegmentHeatUpCoolDownPoints( project.Project, project.DesignSegmentHeatUpCoolDownPoints );

            if ( bSubmitChanges )
            {
                ReferenceDataStore.SubmitChanges();
            }

            // PANELS
            if ( !SimpleImport )
            {
                // Panels are imported last among the merge steps, after all design results.
                ImportPanels( project.Project.ProjectID, project.Project.Panels, pUserInteractionCallback );
            }

            // Enable all property change events on inserted objects placed in Update List
            EnableObjectEvents();

            // Runs after events are turned back on, so the cable changes it makes go through
            // normal property change handling.
            UpdateImportedProject( project.Project, pAlertCallback );

            if(bSubmitChanges)
            {
                ReferenceDataStore.SubmitChanges();

                // The recorded updates are cleared only after a submit; when bSubmitChanges is
                // false they stay in m_objectUpdates.
                m_objectUpdates.Clear();
            }

            return project.Project.ProjectID;
        }

        /// <summary>
        /// Serializes the whole container, including a fresh UTC date in the header, so two exports
        /// of the same contents differ in their text.
        /// </summary>
        public string Export()
        {
            return GenericSerializer.Serialize(this);
        }

        /// <summary>
        /// Loads the export into an XmlDocument, which throws if the text is not well-formed, and
        /// saves it to the file.
        /// </summary>
        public void ExportToFile(string sFileName)
        {
            string sExportData = Export();

            var doc = new XmlDocument();
            doc.LoadXml(sExportData);
            doc.Save(sFileName);
        }

        /// <summary>
        /// Writes the document to the given stream through an XmlTextWriter with no encoding set,
        /// then returns a new MemoryStream holding the export text as UTF-16 bytes, not the stream
        /// that was passed in.
        /// </summary>
        public MemoryStream ExportToMemoryStream(MemoryStream memoryStream)
        {
            string sExportData = Export();

            var doc = new XmlDocument();
            doc.LoadXml(sExportData);

            var xw = new XmlTextWriter(memoryStream, null);
            doc.WriteTo( xw );

            memoryStream = new MemoryStream( Encoding.Unicode.GetBytes( sExportData ) );
            return memoryStream;
        }
        #endregion

        #region IXmlSerializable

        /// <summary>
        /// Reads the version header, then the ProjectContainer element with its UserDefined,
        /// Project, DesignResults and BOM children in the order WriteXml writes them. An empty root
        /// element leaves every section unset.
        /// </summary>
        public virtual void ReadXml(XmlReader reader)
        {
            // The empty flag must be read before Read moves the reader off the root element.
            bool isEmpty = reader.IsEmptyElement;

            reader.Read(); // skip root element

            //
            // <object>
            //
            if (isEmpty)
            {
                return;
            }

            string sDate = string.Empty;
            int nVersion = 0;
            BaseXmlSerializable.ReadXml(reader, out sDate, out nVersion);
            // Keeps the version read from the header so that WriteXml writes the same number back.
            m_nObjectVersion = nVersion;

            reader.ReadStartElement(mc_ProjectContainer);

            reader.ReadStartElement(mc_UserDefined);
            // The five user-defined sets must be read in the same order WriteXml writes them,
            // because each read consumes the reader's next element.
            HeatSinks = GenericSerializer.DeserializeEntitySet<HeatSink>(reader);
            InsulationTypes = GenericSerializer.DeserializeEntitySet<InsulationType>(reader);
            PipeTypes = GenericSerializer.DeserializeEntitySet<PipeType>(reader);
            ProcessFluids = GenericSerializer.DeserializeEntitySet<ProcessFluid>(reader);
            Nodes = GenericSerializer.DeserializeEntitySet<Node>(reader);
            reader.ReadEndElement(); // </UserDefined>

            Project = GenericSerializer.Deserialize<Project>(reader);
            // Moves the reader one node on from where the Project deserializer leaves it, before
            // the DesignResults start element.
            reader.Read();
            //
            // Design Results
            //
            reader.ReadStartElement(mc_DesignResults);
            // The design result sets follow the same order as WriteXml.
            DesignCircuits = GenericSerializer.DeserializeEntitySet<DesignCircuit>(reader);
            DesignConnections = GenericSerializer.DeserializeEntitySet<DesignConnection>(reader);
            DesignSegments = GenericSerializer.DeserializeEntitySet<DesignSegment>(reader);
            DesignSegmentHeatSinks = GenericSerializer.DeserializeEntitySet<DesignSegmentHeatSink>(reader);
            DesignSegmentHeatUpCoolDownPoints =
                GenericSerializer.DeserializeEntitySet<DesignSegmentHeatUpCoolDownPoint>(reader);

            reader.ReadEndElement(); // </DesignResults>

            //
            // BOM - Not implemented yet
            //
            reader.ReadStartElement(mc_BOM);
            // BOM is read as a start element followed directly by its end element.
            reader.ReadEndElement(); // </BOM>

            // Closes the element opened with mc_ProjectContainer.
            reader.ReadEndElement(); // </Project>
        }

        /// <summary>
        /// Writes the version header with the current UTC date, then the ProjectContainer element
        /// with its UserDefined sets, the project, the design results and an empty BOM element.
        /// </summary>
        public virtual void WriteXml(XmlWriter writer)
        {
            // Write Version
            string sDate = DateTime.UtcNow.FromDateTimeToString();
            // The header goes before the container element, matching the order ReadXml reads it.
            BaseXmlSerializable.WriteXml(writer, sDate, m_nObjectVersion);

            writer.WriteStartElement(mc_ProjectContainer);

            //Write UserDefined
            writer.WriteStartElement(mc_UserDefined);
            // Each set's position is fixed, because ReadXml reads the sets back by position rather
            // than by name.
            GenericSerializer.Serialize(HeatSinks, writer);
            GenericSerializer.Serialize(InsulationTypes, writer);
            GenericSerializer.Serialize(PipeTypes, writer);
            GenericSerializer.Serialize(ProcessFluids, writer);
            GenericSerializer.Serialize(Nodes, writer);
            writer.WriteEndElement(); //</UserDefined>

            // Write Project
            GenericSerializer.Serialize(Project, writer);

            // Write DesignResults
            writer.WriteStartElement(mc_DesignResults);
            // Same order as the DesignResults reads in ReadXml.
            GenericSerializer.Serialize(DesignCircuits, writer);
            GenericSerializer.Serialize(DesignConnections, writer);
            GenericSerializer.Serialize(DesignSegments, writer);
            GenericSerializer.Serialize(DesignSegmentHeatSinks, writer);
            GenericSerializer.Serialize(DesignSegmentHeatUpCoolDownPoints, writer);
            writer.WriteEndElement(); //</DesignResults>

            // Write BOM - Not Implemented
            writer.WriteStartElement(mc_BOM);
            // BOM is always written empty.
            writer.WriteEndElement(); //</BOM>

            writer.WriteEndElement(); // <Project>
        }

        /// <summary>
        /// Returns null, so the XmlSerializer gets no schema from this type.
        /// </summary>
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return (null);
        }

        #endregion
    }
}
