/*
 * ProjectContainer bundles a project with user-defined lists (heat sinks, insulation types, pipe
 * types, process fluids, nodes) and design-result lists, and moves them to and from XML. WriteXml
 * writes them in a fixed element layout. ReadXml, GetImportedProjectId and ImportXml all run
 * ProjectImporter with an XSLT, copy its result into this instance, and replace null collections
 * with empty ones so later walks over the object graph need no null checks. GetImportedProjectId
 * and Import hand a container to the processor, so they need the constructor that supplies one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.ImportExportObjects.Interfaces;
using Formatting = System.Xml.Formatting;

namespace Galvinia.Common.ImportExportObjects.Models
{
	public class ProjectContainer : CtXmlBase, IProjectContainer, IXmlSerializable
	{
		/// <summary>
		/// Backing field for ProjectOwnerUserId; Import copies it onto the container it
		/// deserializes.
		/// </summary>
		private Guid _projectOwnerUserId;

		/// <summary>
		/// Set only by the parameterized constructor; Import and GetImportedProjectId call
		/// ImportData on it, and the importers built in GetImportedProjectId and ImportXml receive
		/// it.
		/// </summary>
		private IImportExportProcessor _processor;

		/// <summary>
		/// Root element name: WriteXml writes it, ReadXml compares against it to detect a wrapper,
		/// and Import passes it to the deserializer.
		/// </summary>
		private const string mc_ProjectContainer = "projectcontainer";

		/// <summary>
		/// Group element that encloses the five user-defined lists in WriteXml output.
		/// </summary>
		private const string mc_UserDefined = "userdefined";

		/// <summary>
		/// Group element that encloses the design-result lists in WriteXml output.
		/// </summary>
		private const string mc_DesignResults = "designresults";

		private const string mc_BOM = "BOM";


		public Project Project { get; set; }

		public bool UseInvariantDate { get; set; }

		/// <summary>
		/// Every list starts empty, so a fresh container can be written before any list is
		/// assigned.
		/// </summary>
		public List<Node> Nodes { get; set; } = new List<Node>();

        public List<ProcessFluid> ProcessFluids { get; set; } = new List<ProcessFluid>();

        public List<PipeType> PipeTypes { get; set; } = new List<PipeType>();

        public List<InsulationType> InsulationTypes { get; set; } = new List<InsulationType>();

        public List<HeatSink> HeatSinks { get; set; } = new List<HeatSink>();

        public List<DesignCircuit> DesignCircuits { get; set; } = new List<DesignCircuit>();

        public List<DesignConnection> DesignConnections { get; set; } = new List<DesignConnection>();

        public List<DesignSegment> DesignSegments { get; set; } = new List<DesignSegment>();

        public List<DesignSegmentHeatSink> DesignSegmentHeatSinks { get; set; } = new List<DesignSegmentHeatSink>();

        public List<DesignSegmentHeatUpCoolDownPoint> DesignSegmentHeatUpCoolDownPoints { get; set; } = new List<DesignSegmentHeatUpCoolDownPoint>();

        /// <summary>
        /// Starts at 1; ReadXml sets it to 0 only after a read that produced a project.
        /// </summary>
        private int m_nObjectVersion = 1;

        /// <summary>
        /// Parameterless constructor for XML serialization; it leaves the processor null and
        /// UseInvariantDate false.
        /// </summary>
        public ProjectContainer() {
        
        }

        /// <summary>
        /// UseInvariantDate defaults to true only through this constructor.
        /// </summary>
        public ProjectContainer(IImportExportProcessor processor, Guid projectOwnerUserID, bool useInvariantDate = true)
		{
			_processor = processor;
			ProjectOwnerUserId = projectOwnerUserID;
			UseInvariantDate = useInvariantDate;
		}

		public Guid ProjectOwnerUserId
		{
			get
			{
				return _projectOwnerUserId;
			}
			set
			{
				_projectOwnerUserId = value;
			}
		}
        
		public override void ReadXml(XmlReader reader)
		{
			// In a service message the container sits inside the serializer's own member element:
			// read through that wrapper too.
			reader.MoveToContent();
			// Wrapped is true when the reader sits on another, non-empty element; e.g. on
			// <Msg><projectcontainer>…</projectcontainer></Msg> it steps into Msg, takes the inner
			// element, then consumes </Msg>. An empty wrapper is not stepped into and is itself
			// read as the XML.
			bool wrapped = reader.LocalName != mc_ProjectContainer && !reader.IsEmptyElement;
			if (wrapped)
			{
				reader.ReadStartElement();
				reader.MoveToContent();
			}
			// ReadOuterXml returns the whole element's markup and moves the reader past it,
			// leaving the reader after the element as the serializer expects.
			string xml = reader.ReadOuterXml();
			if (wrapped)
			{
				reader.MoveToContent();
				reader.ReadEndElement();
			}

			// This importer gets no processor or owner id; it only converts the markup into a
			// container.
			ProjectImporter importer = new ProjectImporter();
            IProjectContainer result = importer.Import(xml, "ProjectContainerSchemaImport.ForJson.xslt");

			// On a failed import the current lists and project are left as they were.
			if (result == null)
				return;

			// import the lists if there
			HeatSinks = result.HeatSinks ?? new List<HeatSink>();
			InsulationTypes = result.InsulationTypes ?? new List<InsulationType>();
			PipeTypes = result.PipeTypes ?? new List<PipeType>();
			ProcessFluids = result.ProcessFluids ?? new List<ProcessFluid>();
			Nodes = result.Nodes ?? new List<Node>();

			// Without a project, only the user-defined lists are replaced; the project, design
			// lists and m_nObjectVersion keep their previous values.
			if (result.Project == null)
				return;

			Project = result.Project;
			DesignCircuits = result.DesignCircuits ?? new List<DesignCircuit>();
			DesignConnections = result.DesignConnections ?? new List<DesignConnection>();
			DesignSegments = result.DesignSegments ?? new List<DesignSegment>();
			DesignSegmentHeatSinks = result.DesignSegmentHeatSinks ?? new List<DesignSegmentHeatSink>();
			DesignSegmentHeatUpCoolDownPoints = result.DesignSegmentHeatUpCoolDownPoints ??
			                                    new List<DesignSegmentHeatUpCoolDownPoint>();

			// Circuits must be non-null before the walk below, which visits every segment of every
			// connection in every circuit.
			Project.Circuits = Project.Circuits ?? new System.Data.Linq.EntitySet<Circuit>();

			Project?.Circuits?.ToList().ForEach(c =>
			{
				// make sure EntitySets are initialized
				c.CircuitReferenceDrawings = c.CircuitReferenceDrawings ?? new System.Data.Linq.EntitySet<CircuitReferenceDrawing>();
				c.CircuitEquipmentCoordinates = c.CircuitEquipmentCoordinates ?? new System.Data.Linq.EntitySet<CircuitEquipmentCoordinate>();
				c.Connections.SelectMany(cn => cn.Segments).ToList().ForEach(s =>
				{
					s.SegmentHeatSinks = s.SegmentHeatSinks ?? new System.Data.Linq.EntitySet<SegmentHeatSink>();
					s.BillOfMaterialsEntries = s.BillOfMaterialsEntries ??
					                          new System.Data.Linq.EntitySet<BillOfMaterialsEntry>();
					s.BillOfMaterialsSpecialEntries = s.BillOfMaterialsSpecialEntries ??
					                                  new System.Data.Linq.EntitySet<BillOfMaterialsSpecialEntry>();
				});
			});

			// Each design connection gets a heater-set collection, and each heater set a heater
			// collection, even when empty.
			DesignConnections?.ForEach(dc =>
			{
				dc.DesignHeaterSets = dc.DesignHeaterSets ?? new System.Data.Linq.EntitySet<DesignHeaterSet>();
				dc.DesignHeaterSets.ToList().ForEach(dhs =>
				{
					dhs.DesignMIQHeaters = dhs.DesignMIQHeaters ?? new System.Data.Linq.EntitySet<DesignMIQHeater>();
				});
			});

			m_nObjectVersion = 0;
		}

		/// <summary>
		/// Elements are nested as projectcontainer, then userdefined with the five lists, then the
		/// project, then designresults with the five design lists.
		/// </summary>
		public override void WriteXml(XmlWriter writer)
		{
			// initial opening tag
			writer.WriteStartElement(mc_ProjectContainer, "");
			// The user-defined lists go first, in the same order they are listed in the class.
			writer.WriteStartElement(mc_UserDefined);
			// write the User defined lists
			GenericSerializer.Serialize(HeatSinks, writer);
			GenericSerializer.Serialize(InsulationTypes, writer);
			GenericSerializer.Serialize(PipeTypes, writer);
			GenericSerializer.Serialize(ProcessFluids, writer);
			GenericSerializer.Serialize(Nodes, writer);
			// end User defined
			writer.WriteEndElement();
			// project
			GenericSerializer.Serialize(Project, writer);
			// open the Design Results Tag
			writer.WriteStartElement(mc_DesignResults);
			// write the calculation results
			GenericSerializer.Serialize(DesignCircuits, writer);
			// Design lists follow in the order circuits, connections, segments, segment heat
			// sinks, heat-up/cool-down points.
			GenericSerializer.Serialize(DesignConnections, writer);
			GenericSerializer.Serialize(DesignSegments, writer);
			GenericSerializer.Serialize(DesignSegmentHeatSinks, writer);
			GenericSerializer.Serialize(DesignSegmentHeatUpCoolDownPoints, writer);
			// end Design Results
			writer.WriteEndElement();
			// end Project Container
			writer.WriteEndElement();
		}

		/// <summary>
		/// Deserializes a separate container from the document's projectcontainer element, stamps
		/// it with this owner id and passes it to the processor; this instance's lists and project
		/// are not changed.
		/// </summary>
		public Guid Import(XmlDocument sXml)
		{
            //Deserialize Xml into ProjectContainer
            IProjectContainer projectContainer = GenericSerializer.Deserialize<ProjectContainer>(sXml, mc_ProjectContainer);

			// The owner id is not read from the XML, so the caller's owner is always the one the
			// processor receives.
			projectContainer.ProjectOwnerUserId = this.ProjectOwnerUserId;

			_processor.ImportData(projectContainer);
			//Return the ID of the project that will get created/updated by the handlers
			return projectContainer.id;
		}

		/// <summary>
		/// Fills this instance from the document like ImportXml, also defaults panel lists, then
		/// passes this instance to the processor and returns the project's id.
		/// </summary>
		public Guid GetImportedProjectId(XmlDocument xml)
		{
			ProjectImporter importer = new ProjectImporter(_processor, ProjectOwnerUserId, true);
            IProjectContainer result = importer.ImportProjectContainer(xml, "ProjectContainerSchemaImport.ForJson.xslt");
			// A null importer result throws before anything is changed.
			if (result == null)
				throw new InvalidOperationException("Could not import the Xml file.");
			// import the lists if there
			HeatSinks = result.HeatSinks ?? new List<HeatSink>();
			InsulationTypes = result.InsulationTypes ?? new List<InsulationType>();
			PipeTypes = result.PipeTypes ?? new List<PipeType>();
			ProcessFluids = result.ProcessFluids ?? new List<ProcessFluid>();
			Nodes = result.Nodes ?? new List<Node>();

			// This throw comes after the user-defined lists have already been replaced, so a
			// failure here leaves them updated and the project unchanged.
			if (result.Project == null)
				throw new InvalidOperationException("Could not import the Xml file.");

			Project = result.Project;
			DesignCircuits = result.DesignCircuits ?? new List<DesignCircuit>();
			DesignConnections = result.DesignConnections ?? new List<DesignConnection>();
			DesignSegments = result.DesignSegments ?? new List<DesignSegment>();
			DesignSegmentHeatSinks = result.DesignSegmentHeatSinks ?? new List<DesignSegmentHeatSink>();
			DesignSegmentHeatUpCoolDownPoints = result.DesignSegmentHeatUpCoolDownPoints ??
			                                    new List<DesignSegmentHeatUpCoolDownPoint>();

			Project.Circuits = Project.Circuits ?? new System.Data.Linq.EntitySet<Circuit>();
			// Panels is defaulted here so the breaker walk below always runs on a list.
			Project.Panels = Project.Panels ?? new List<Panel>();

			Project?.Circuits?.ToList().ForEach(c =>
			{
				// make sure EntitySets are initialized
				c.CircuitReferenceDrawings = c.CircuitReferenceDrawings ?? new System.Data.Linq.EntitySet<CircuitReferenceDrawing>();
				c.CircuitEquipmentCoordinates = c.CircuitEquipmentCoordinates ?? new System.Data.Linq.EntitySet<CircuitEquipmentCoordinate>();
				// Connections may still be null at this point, hence the conditional access; it is
				// defaulted only afterwards.
				c.Connections?.SelectMany(cn => cn.Segments).ToList().ForEach(s =>
				{
					s.SegmentHeatSinks = s.SegmentHeatSinks ?? new System.Data.Linq.EntitySet<SegmentHeatSink>();
					s.BillOfMaterialsEntries = s.BillOfMaterialsEntries ??
					                          new System.Data.Linq.EntitySet<BillOfMaterialsEntry>();
					s.BillOfMaterialsSpecialEntries = s.BillOfMaterialsSpecialEntries ??
					                                  new System.Data.Linq.EntitySet<BillOfMaterialsSpecialEntry>();
				});

				c.Connections = c.Connections ?? new System.Data.Linq.EntitySet<Connection>();
				// Only the first connection of each circuit gets a default component, tag
				// collection and default component.
				if (c.Connections.Any())
				{
					c.Connections.FirstOrDefault().ConnectionComponent = c.Connections.FirstOrDefault().ConnectionComponent ?? new ConnectionComponent();
					var ccTags = c.Connections.FirstOrDefault().ConnectionComponent.ConnectionComponentTags_ConnectionComponentID ?? new System.Data.Linq.EntitySet<ConnectionComponentTag>();
					c.Connections.FirstOrDefault().ConnectionComponent.ConnectionComponentTags_ConnectionComponentID = ccTags;
					c.Connections.FirstOrDefault().ConnectionDefaultComponent = c.Connections.FirstOrDefault().ConnectionDefaultComponent ?? new DefaultComponent();
				}
			});

			DesignConnections?.ForEach(dc =>
						{
							dc.DesignHeaterSets = dc.DesignHeaterSets ?? new System.Data.Linq.EntitySet<DesignHeaterSet>();
							dc.DesignHeaterSets.ToList().ForEach(dhs =>
							   {
								   dhs.DesignMIQHeaters = dhs.DesignMIQHeaters ?? new System.Data.Linq.EntitySet<DesignMIQHeater>();
							   });
						});

			// Each breaker of each panel gets its three link lists, so later code can enumerate
			// them when none were imported.
			Project?.Panels?.ToList().ForEach(pnl =>
			{
				pnl.Breakers.ForEach(b =>
				{
					b.DesignCircuitBreakers_BreakerID = b.DesignCircuitBreakers_BreakerID ?? new List<DesignCircuitBreaker>();
					b.DesignHeaterSetBreakers_BreakerID = b.DesignHeaterSetBreakers_BreakerID ?? new List<DesignHeaterSetBreaker>();
					b.ExternalLoadCircuitBreakers_BreakerID = b.ExternalLoadCircuitBreakers_BreakerID ?? new List<ExternalLoadCircuitBreaker>();
				});
			});

			// The processor receives this instance, not the importer's result, so the defaults set
			// above are part of what it processes.
			_processor.ImportData(this);

			//Return the ID of the project that will get created/updated by the handlers
			return Project.id;

		}
		/// <summary>
		/// Same import and defaulting as GetImportedProjectId, but it does not call the processor,
		/// does not default Panels, and returns this instance for the caller to use.
		/// </summary>
		public IProjectContainer ImportXml(XmlDocument xml)
		{
			ProjectImporter importer = new ProjectImporter(_processor, ProjectOwnerUserId, true);
            IProjectContainer result = importer.ImportProjectContainer(xml, "ProjectContainerSchemaImport.ForJson.xslt");
			// Failure to convert the document throws instead of returning null.
			if (result == null)
				throw new InvalidOperationException("Could not import the Xml file.");
			// import the lists if there
			HeatSinks = result.HeatSinks ?? new List<HeatSink>();
			InsulationTypes = result.InsulationTypes ?? new List<InsulationType>();
			PipeTypes = result.PipeTypes ?? new List<PipeType>();
			ProcessFluids = result.ProcessFluids ?? new List<ProcessFluid>();
			Nodes = result.Nodes ?? new List<Node>();

			if (result.Project == null)
				throw new InvalidOperationException("Could not import the Xml file.");

			Project = result.Project;
			DesignCircuits = result.DesignCircuits ?? new List<DesignCircuit>();
			DesignConnections = result.DesignConnections ?? new List<DesignConnection>();
			DesignSegments = result.DesignSegments ?? new List<DesignSegment>();
			DesignSegmentHeatSinks = result.DesignSegmentHeatSinks ?? new List<DesignSegmentHeatSink>();
			DesignSegmentHeatUpCoolDownPoints = result.DesignSegmentHeatUpCoolDownPoints ??
													new List<DesignSegmentHeatUpCoolDownPoint>();

			// Circuits is defaulted before the walk; Panels is not, so a project without panels
			// skips the breaker step below.
			Project.Circuits = Project.Circuits ?? new System.Data.Linq.EntitySet<Circuit>();

			Project?.Circuits?.ToList().ForEach(c =>
			{
				// make sure EntitySets are initialized
				c.CircuitReferenceDrawings = c.CircuitReferenceDrawings ?? new System.Data.Linq.EntitySet<CircuitReferenceDrawing>();
				c.CircuitEquipmentCoordinates = c.CircuitEquipmentCoordinates ?? new System.Data.Linq.EntitySet<CircuitEquipmentCoordinate>();
				c.Connections?.SelectMany(cn => cn.Segments).ToList().ForEach(s =>
				{
					s.SegmentHeatSinks = s.SegmentHeatSinks ?? new System.Data.Linq.EntitySet<SegmentHeatSink>();
					s.BillOfMaterialsEntries = s.BillOfMaterialsEntries ??
											  new System.Data.Linq.EntitySet<BillOfMaterialsEntry>();
					s.BillOfMaterialsSpecialEntries = s.BillOfMaterialsSpecialEntries ??
													  new System.Data.Linq.EntitySet<BillOfMaterialsSpecialEntry>();
				});

				// Connections is made non-null after the segment walk so the first-connection
				// check below can call Any.
				c.Connections = c.Connections ?? new System.Data.Linq.EntitySet<Connection>();
				if (c.Connections.Any())
				{
					// Only the first connection is given a component, tag collection and default
					// component when they are missing.
					c.Connections.FirstOrDefault().ConnectionComponent = c.Connections.FirstOrDefault().ConnectionComponent ?? new ConnectionComponent();
					var ccTags = c.Connections.FirstOrDefault().ConnectionComponent.ConnectionComponentTags_ConnectionComponentID ?? new System.Data.Linq.EntitySet<ConnectionComponentTag>();
					c.Connections.FirstOrDefault().ConnectionComponent.ConnectionComponentTags_ConnectionComponentID = ccTags;
					c.Connections.FirstOrDefault().ConnectionDefaultComponent = c.Connections.FirstOrDefault().ConnectionDefaultComponent ?? new DefaultComponent();
				}
            });

			DesignConnections?.ForEach(dc =>
			{
				dc.DesignHeaterSets = dc.DesignHeaterSets ?? new System.Data.Linq.EntitySet<DesignHeaterSet>();
				dc.DesignHeaterSets.ToList().ForEach(dhs =>
				{
					dhs.DesignMIQHeaters = dhs.DesignMIQHeaters ?? new System.Data.Linq.EntitySet<DesignMIQHeater>();
				});
			});

			// Conditional access skips this step when the project has no panel list.
			Project?.Panels?.ToList().ForEach(pnl =>
			{
				pnl.Breakers.ForEach(b =>
				{
					b.DesignCircuitBreakers_BreakerID = b.DesignCircuitBreakers_BreakerID ?? new List<DesignCircuitBreaker>();
					b.DesignHeaterSetBreakers_BreakerID = b.DesignHeaterSetBreakers_BreakerID ?? new List<DesignHeaterSetBreaker>();
					b.ExternalLoadCircuitBreakers_BreakerID = b.ExternalLoadCircuitBreakers_BreakerID ?? new List<ExternalLoadCircuitBreaker>();
				});
			});

			return this;
		}
	}
}
