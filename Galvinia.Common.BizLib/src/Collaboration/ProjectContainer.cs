/*
 * Collects a project's user-defined reference data and its design results into flat lists, and
 * merges imported heat sinks into the reference data store. Initialize needs Project to be set
 * first. It fills each list from the project's circuit, connection and segment graph, or from the
 * store's referenced user-defined items. ImportHeatSinks matches each incoming heat sink to a
 * stored one by ID and lets a conflict callback choose how to resolve it. It then copies fields
 * and child pipe properties onto the stored object and reports each insert, update or delete.
 * _Equals treats two containers as equal when their serialized text matches.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.XPath;
using Galvinia.Common.Base;
using Galvinia.Common.Base.UserQueries.Conflict;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.Resources;


namespace Galvinia.Common.BizLib.Collaboration
{      
    public partial class ProjectContainer : IXmlSerializable
    {
        /// <summary>
        /// Source of the design-level project data; set only by the public constructor.
        /// </summary>
        private IProjectDataStore ProjectDataStore;

        /// <summary>
        /// Queried for projects, heat sinks and referenced user-defined items; set only by the
        /// public constructor.
        /// </summary>
        private IReferenceDataStore ReferenceDataStore;
      
        /// <summary>
        /// Becomes the owner of every heat sink that ImportHeatSinks creates.
        /// </summary>
        private User m_userCurrent;
        
        private Dictionary<Guid, Connection> m_ImportedConnections;
                 
        private Dictionary<Guid, Circuit> m_ImportedCircuits;
        
        private Dictionary<Guid, Segment> m_ImportedSegments;
        
        private Dictionary<Guid, DesignSegment> m_ImportedDesignSegments;
      
        private Dictionary<Guid, SegmentHeatSink> m_ImportedSegmentHeatSinks;
       
        private Dictionary<Guid, ExternalLoadCircuit> m_ImportedLoads;
                        
        private Dictionary<Guid, Panel> m_ImportedPanels;

        private List<System.Guid> m_DesignCircuitsToDelete; 
         

        /// <summary>
        /// Returns the same collection instance as the backing field, so changes a caller makes are
        /// visible here.
        /// </summary>
        public Collection<ProjectUpdateEntry> PendingUpdates
        {
            get { return m_objectUpdates; }
        }           
        
        /// <summary>
        /// Initialized at declaration, so the collection exists even when the private constructor
        /// is used.
        /// </summary>
        private Collection<ProjectUpdateEntry> m_objectUpdates = new Collection<ProjectUpdateEntry>();

        private int m_nObjectVersion = 1; 

        private const string mc_ProjectContainer = "projectcontainer";
        private const string mc_UserDefined = "userdefined";
        private const string mc_DesignResults = "designresults";
        private const string mc_BOM = "BOM";


        /// <summary>
        /// Leaves both data stores and the current user null, so members that query
        /// ReferenceDataStore cannot run on such an instance until they are set.
        /// </summary>
        private ProjectContainer() {}


        /// <summary>
        /// Only stores the dependencies; it does not call Initialize, so the list properties stay
        /// null until Initialize runs or a caller sets them.
        /// </summary>
        public ProjectContainer(IReferenceDataStore referenceDataStore, IProjectDataStore projectDataStore, User currentUser)
        {
            this.ReferenceDataStore = referenceDataStore;
            this.ProjectDataStore = projectDataStore;
            this.m_userCurrent = currentUser;
        }


        #region Public Members
        
      
        public Project Project { get; set; }

        public List<Node> Nodes { get; set; }

        public List<ProcessFluid> ProcessFluids { get; set; }

        public List<PipeType> PipeTypes { get; set; }

        public List<InsulationType> InsulationTypes { get; set; }

        public List<HeatSink> HeatSinks { get; set; }
        
        public List<DesignCircuit> DesignCircuits { get; set; }

        public List<DesignConnection> DesignConnections { get; set; }

        public List<DesignSegment> DesignSegments { get; set; }
        
        public List<DesignSegmentHeatSink> DesignSegmentHeatSinks { get; set; }

        public List<DesignSegmentHeatUpCoolDownPoint> DesignSegmentHeatUpCoolDownPoints { get; set; }
        

        /// <summary>
        /// Replaces every list property from the current Project, which must not be null because
        /// each getter dereferences it.
        /// </summary>
        private void Initialize()
        {
            // list of objects used in object graph

            HeatSinks = this.GetHeatSinksForProject(this.Project); // gather HeatSink objects

            InsulationTypes = this.GetInsulationTypesForProject(this.Project); // gather InsulationType objects

            PipeTypes = this.GetPipeTypesForProject(this.Project); // gather PipeType objects

            ProcessFluids = this.GetProcessFluidsForProject(this.Project); // gather ProcessFluid objects

            // Nodes are de-duplicated only within one connection, so a node shared by two
            // connections appears once for each.
            Nodes = GetNodesForProject(this.Project); // gather Node objects

            // Navigation properties give null for circuits, connections and segments that have no
            // design result, so the design lists drop those entries and contain only existing
            // objects.
            DesignCircuits = this.GetDesignCircuitsForProject( this.Project ).Where( ( DesignCircuit dc ) => dc != null ).ToList();

            DesignConnections = this.GetDesignConnectionsForProject( this.Project ).Where( ( DesignConnection dc ) => dc != null ).ToList();

            DesignSegments = this.GetDesignSegmentsForProject( this.Project ).Where( ( DesignSegment dc ) => dc != null ).ToList();

            DesignSegmentHeatSinks = this.GetDesignSegmentHeatSinksForProject( this.Project ).Where( ( DesignSegmentHeatSink dc ) => dc != null ).ToList();

            DesignSegmentHeatUpCoolDownPoints = GetDesignSegmentHeatUpCoolPointsForProject( this.Project ).Where( ( DesignSegmentHeatUpCoolDownPoint dc ) => dc != null ).ToList();
        }


        /// <summary>
        /// Does nothing when the circuit has no design result. Otherwise it reports the deletion
        /// keyed by the circuit's ID and its string form, then asks the circuit to delete its
        /// design circuit.
        /// </summary>
        private void PurgeDesignResults( Circuit dbCircuit )
        {
            DesignCircuit dc = dbCircuit.DesignCircuit;

            if( dc != null )
            {
                this.ReportObjectDelete<DesignCircuit>( dc.Circuit.ID, dc.Circuit.ID.ToString(), dc );
                dc.Circuit.DeleteDesignCircuit();
            }
        }


        /// <summary>
        /// Flattens circuits to connections, to segments, to segment heat sinks, and yields each
        /// one's design counterpart. The anonymous pairs carry parents that are never read, and
        /// null results are kept here for Initialize to filter out.
        /// </summary>
        private List<DesignSegmentHeatSink> GetDesignSegmentHeatSinksForProject( Project project )
        {
            return project.Circuits.SelectMany( ( Circuit circuit ) => circuit.Connections, ( Circuit circuit, Connection cxn ) => new { circuit, cxn }
                ).SelectMany( a => a.cxn.Segments, ( a, segment ) => new { a, segment } ).SelectMany( a => a.segment.SegmentHeatSinks, ( a, shs ) => shs.DesignSegmentHeatSink ).ToList();
        }


        private List<DesignSegment> GetDesignSegmentsForProject( Project project )
        {
            return project.DesignSegments.ToList();
        }


        private List<DesignConnection> GetDesignConnectionsForProject( Project project )
        {
            // Yields one entry per connection across all circuits; a connection without a design
            // result contributes null.
            return project.Circuits.SelectMany( ( Circuit circuit ) => circuit.Connections, ( Circuit circuit, Connection cxn ) => cxn.DesignConnection ).ToList();
        }


        private List<DesignCircuit> GetDesignCircuitsForProject( Project project )
        {
            // Yields one entry per circuit, in circuit order, with null for circuits lacking a
            // design result.
            return project.Circuits.Select( ( Circuit c ) => c.DesignCircuit ).ToList();
        }


        private List<ProcessFluid> GetProcessFluidsForProject(Project project)
        {
            // This getter and the next three delegate to the project, resolving referenced
            // user-defined items through ReferenceDataStore.
            return project.GetReferencedUserDefinedProcessFluids(this.ReferenceDataStore).ToList();
        }
        
        
        private static List<Node> GetNodesForProject( Project project )
        {
            List<Node> nodes = new List<Node>();

            foreach( Circuit pCircuit in project.Circuits )
            {
                foreach( Connection pConnection in pCircuit.Connections )
                {
                    // Example: segments A→B and B→C give starts {A,B} union ends {B,C}, which adds
                    // A, B and C once each for this connection.
                    nodes.AddRange( pConnection.Segments.Select( segment => segment.NodeStart ).Union( pConnection.Segments.Select( segment => segment.NodeEnd ) ) );
                }
            }

            return nodes;
        }


        private List<PipeType> GetPipeTypesForProject(Project project)
        {
            return project.GetReferencedUserDefinedPipeTypes(this.ReferenceDataStore).ToList();
        }


        private List<InsulationType> GetInsulationTypesForProject(Project project)
        {
            return project.GetReferencedUserDefinedInsulationTypes(this.ReferenceDataStore).ToList();
        }


        private List<HeatSink> GetHeatSinksForProject(Project project)
        {
            return project.GetReferencedUserDefinedHeatSinks(this.ReferenceDataStore).ToList();
        }


        /// <summary>
        /// Equality depends entirely on the serialized text. bIgnoreCase picks ordinal
        /// case-insensitive comparison instead of exact ordinal comparison.
        /// </summary>
        private static bool _Equals(ProjectContainer source, ProjectContainer dest, bool bIgnoreCase)
        {
            string strSource = GenericSerializer.Serialize(source);
            string strDest = GenericSerializer.Serialize(dest);

            return string.Compare(strSource, strDest, (bIgnoreCase)?StringComparison.OrdinalIgnoreCase:StringComparison.Ordinal) == 0;
        }


        /// <summary>
        /// Processes incoming heat sinks in order and finally replaces HeatSinks with one result
        /// entry per incoming item.
        /// </summary>
        private void ImportHeatSinks(Guid projectId, List<HeatSink> xmlHeatSinks, QueryUserForConflict pUserInteractionCallback)
        {
            List<HeatSink> heatSinks = new List<HeatSink>();

            foreach (HeatSink xmlHeatSink in xmlHeatSinks)
            {
                // Matches the stored ID against the incoming HeatSinkID. SingleOrDefault throws if
                // more than one stored heat sink shares that ID.
                HeatSink heatSink = this.ReferenceDataStore.HeatSinks.SingleOrDefault((HeatSink h) => h.ID == xmlHeatSink.HeatSinkID);
                // A match counts as existing only if it also has a non-empty HeatSinkID.
                bool bHeatSinkExists = heatSink != null && heatSink.HeatSinkID != Guid.Empty;
                bool bInserted = false;

                string destinationName = xmlHeatSink.HeatSinkName;
                List<string> existingProjectHeatSinkNames = null;
                // The target project is looked up again for every heat sink. If it is missing, the
                // name list stays null when passed to the conflict handler.
                Project project = this.ReferenceDataStore.Projects.Where((Project t) => t.ProjectID == projectId).SingleOrDefault();

                if (project != null) 
                    existingProjectHeatSinkNames = project.GetReferencedUserDefinedHeatSinks(this.ReferenceDataStore).Select((HeatSink hs) => hs.HeatSinkName).ToList();

                // Shows the stored name when a match exists, otherwise the incoming name.
                // destinationName goes by ref, so the handler may rename the destination.
                e_ConflictResolutionType resolution = HandleUserInteractionForImport(pUserInteractionCallback, bHeatSinkExists, typeof(HeatSink), bHeatSinkExists ? heatSink.HeatSinkName : xmlHeatSink.HeatSinkName, existingProjectHeatSinkNames, ref destinationName);

                if (resolution == e_ConflictResolutionType.Overwrite)
                {
                    if (bHeatSinkExists)
                    {
                        // Reports the stored object next to the incoming one before the incoming
                        // values overwrite its fields below.
                        this.ReportObjectUpdate(xmlHeatSink.HeatSinkID, destinationName, heatSink, xmlHeatSink);
                    }
                    else
                    {
                        heatSink = new HeatSink();
                        // A fresh ClientRevision and the current user mark the new heat sink's
                        // ownership.
                        heatSink.HeatSinkOwner = new HeatSinkOwner() { ClientRevision = Guid.NewGuid(), User = m_userCurrent };
                        this.ReportObjectInsert(xmlHeatSink.HeatSinkID, destinationName, heatSink);
                        bInserted = true;
                    }

                    heatSink.HeatSinkID = xmlHeatSink.HeatSinkID;
                    heatSink.HeatSinkName = destinationName;
                    heatSink.Description = xmlHeatSink.Description;
                    heatSink.DescriptionShort = xmlHeatSink.DescriptionShort;
                    heatSink.UserDefined = xmlHeatSink.UserDefined;
                    heatSink.HeatSinkType = xmlHeatSink.HeatSinkType;
                    heatSink.HeatSinkCableCalculation = xmlHeatSink.HeatSinkCableCalculation;
                    heatSink.IsNotchedSupport = xmlHeatSink.IsNotchedSupport;
                    heatSink.LastModified = xmlHeatSink.LastModified;
                    // Only the ID on the existing Unit object is changed; the Unit reference
                    // itself is kept.
                    heatSink.Unit.UnitID = xmlHeatSink.Unit.UnitID;

                    // Iterates over a ToList copy because items are removed from the collection
                    // inside the loop, which would break live enumeration.
                    foreach (HeatSinkPipeProperty dbHeatSinkPipeProperty in heatSink.HeatSinkPipeProperties_HeatSinkID.ToList())
                    {
                        HeatSinkPipeProperty xmlHeatSinkPipeProperty = xmlHeatSink.HeatSinkPipeProperties_HeatSinkID.Where((HeatSinkPipeProperty c) => c.HeatSinkPipePropertyID == dbHeatSinkPipeProperty.HeatSinkPipePropertyID).SingleOrDefault();

                        // A stored pipe property with no incoming counterpart of the same ID is
                        // reported as deleted and detached.
                        if (xmlHeatSinkPipeProperty == null)
                        {
                            this.ReportObjectDelete<HeatSinkPipeProperty>(dbHeatSinkPipeProperty.HeatSinkPipePropertyID, dbHeatSinkPipeProperty.HeatSinkPipePropertyID.ToString(), dbHeatSinkPipeProperty);
                            heatSink.HeatSinkPipeProperties_HeatSinkID.Remove(dbHeatSinkPipeProperty);
                        }
                    }


                    foreach (HeatSinkPipeProperty xmlHeatSinkPipeProperty in xmlHeatSink.HeatSinkPipeProperties_HeatSinkID)
                    {
                        bool bSpareHeatSink = false;

                        // Searches pipe properties of every stored heat sink, not just this one,
                        // so an ID found under another heat sink is updated in place.
                        HeatSinkPipeProperty dbHeatSinkPipeProperty = this.ReferenceDataStore.HeatSinks.SelectMany((HeatSink hs) => hs.HeatSinkPipeProperties_HeatSinkID).Where((HeatSinkPipeProperty hspp) => hspp.ID == xmlHeatSinkPipeProperty.HeatSinkPipePropertyID).SingleOrDefault();

                        // As with heat sinks, a match with an empty ID is treated as absent and a
                        // new property is created instead.
                        if (dbHeatSinkPipeProperty != null && dbHeatSinkPipeProperty.HeatSinkPipePropertyID != Guid.Empty)
                        {
                            this.ReportObjectUpdate(xmlHeatSinkPipeProperty.HeatSinkPipePropertyID, string.Empty, dbHeatSinkPipeProperty, xmlHeatSinkPipeProperty);
                        }
                        else
                        {
                            dbHeatSinkPipeProperty = new HeatSinkPipeProperty() { HeatSink = heatSink };
                            this.ReportObjectInsert(xmlHeatSinkPipeProperty.HeatSinkPipePropertyID, string.Empty, dbHeatSinkPipeProperty);
                            bSpareHeatSink = true;
                        }

                        dbHeatSinkPipeProperty.HeatSinkPipePropertyID = xmlHeatSinkPipeProperty.HeatSinkPipePropertyID;
                        dbHeatSinkPipeProperty.HeatSink = xmlHeatSinkPipeProperty.HeatSink;
                        dbHeatSinkPipeProperty.PipeSize = xmlHeatSinkPipeProperty.PipeSize;
                        dbHeatSinkPipeProperty.HeaterLength = xmlHeatSinkPipeProperty.HeaterLength;
                        dbHeatSinkPipeProperty.TotalWatts = xmlHeatSinkPipeProperty.TotalWatts;
                        dbHeatSinkPipeProperty.EquivalentPipeLength = xmlHeatSinkPipeProperty.EquivalentPipeLength;
                        dbHeatSinkPipeProperty.FaceToFaceDimension = xmlHeatSinkPipeProperty.FaceToFaceDimension;
                        dbHeatSinkPipeProperty.FlangeDiameter = xmlHeatSinkPipeProperty.FlangeDiameter;
                        dbHeatSinkPipeProperty.StemDiameter = xmlHeatSinkPipeProperty.StemDiameter;
                        dbHeatSinkPipeProperty.FinThermalConductivity = xmlHeatSinkPipeProperty.FinThermalConductivity;
                        dbHeatSinkPipeProperty.SupportLength = xmlHeatSinkPipeProperty.SupportLength;
                        dbHeatSinkPipeProperty.SupportThickness = xmlHeatSinkPipeProperty.SupportThickness;
                        dbHeatSinkPipeProperty.NotchLength = xmlHeatSinkPipeProperty.NotchLength;
                        dbHeatSinkPipeProperty.NotchDepth = xmlHeatSinkPipeProperty.NotchDepth;
                        dbHeatSinkPipeProperty.MaxRecommendedLength = xmlHeatSinkPipeProperty.MaxRecommendedLength;
                    }

                    // A new heat sink is added to the store only after its fields and pipe
                    // properties are filled in.
                    if (bInserted)
                        this.ReferenceDataStore.HeatSinks.Add(heatSink);
                }
                else if (!bHeatSinkExists) 
                {
                    heatSink.HeatSinkName = destinationName;
                }
                
                // Heat sinks that already exist but were not overwritten are included unchanged.
                heatSinks.Add(heatSink);
            }

            this.HeatSinks = heatSinks;
        }        
        #endregion
    }
}
