/*
 * Serves project, circuit and heat-sink data to drawing code from a VisiTraceRepository and a SQL
 * Server connection string, and imports or deletes circuits. Read methods either map repository
 * entities into flat view objects or run Dapper queries directly, each opening and disposing its
 * own SqlConnection. Import rewrites the incoming circuit's identifiers and flags in memory,
 * builds insert commands, then runs segment and node, default-component and circuit inserts in one
 * transaction, in that order. The delete methods likewise run circuit, node and default-component
 * deletes in one transaction, so a failure before Commit leaves none of them applied.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using Galvinia.CompuTrace.Repository.DataModel.Commands;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.VisiTrace.DrawingModel.DTO;
using static System.String;

namespace Galvinia.CompuTrace.Data
{
    public class Api
    {
        /// <summary>
        /// Used for the direct SqlConnection work in Import, the delete methods and some queries;
        /// both constructors set it so it matches the repository's database.
        /// </summary>
        private string _connectionString;
        /// <summary>
        /// Source of entity reads and of segment insert commands; it is protected and most methods
        /// are virtual, so a subclass can supply or override them.
        /// </summary>
        protected VisiTraceRepository ctRepo;

        public Api(string connectionString)
        {
            _connectionString = connectionString;

            this.ctRepo = new VisiTraceRepository(_connectionString);
        }

        /// <summary>
        /// Takes the connection string from the given repository, so direct queries and repository
        /// reads go to the same database.
        /// </summary>
        public Api(VisiTraceRepository visiTraceRepository)
        {
            ctRepo = visiTraceRepository;
            _connectionString = ctRepo.ConnectionString;
        }
        /// <summary>
        /// Maps each repository project to a view that carries only ID, name and number; the
        /// mapping runs when ToList enumerates it.
        /// </summary>
        public virtual List<VisiTraceProjectDataView> GetProjects()
        {
            var allDataViews = ctRepo.GetProjects().Select(p => new VisiTraceProjectDataView()
            {
                ProjectID = p.ProjectID,
                ProjectName = p.ProjectName,
                ProjectNumber = p.ProjectNumber
            });

            return allDataViews?.ToList();
        }
        /// <summary>
        /// Gets the top level project view based on project id
        /// </summary>
        /// <param name="projectId">The project identifier.</param>
        /// <returns></returns>
        public virtual VisiTraceProjectDataView GetProjectDataView(Guid projectId)
        {
            // The view's ID is the passed projectId, not read from the entity; the project must be
            // found, since its name and number are read without a null check.
            var project = ctRepo.GetProject(projectId);
            return new VisiTraceProjectDataView()
            {
                ProjectID = projectId,
                ProjectName = project.ProjectName,
                ProjectNumber = project.ProjectNumber,
            };
        }
        /// <summary>
        /// Gets the project circuit view based on project name
        /// </summary>
        /// <param name="projectName">The project name.</param>
        /// <returns></returns>
        public virtual VisiTraceCircuitDataView GetCircuitDataView(string projectName)
        {
            // Owner name comes from each circuit's single CircuitOwner and its User, so both must
            // be present on every circuit for the mapping to complete.
            var project = ctRepo.GetProjectByName(projectName);
            return new VisiTraceCircuitDataView(project.Circuits.Select(c => new CircuitDataView()
            {
                CircuitID = c.CircuitID,
                CircuitName = c.CircuitName,
                OwnerName = c.CircuitOwner.User.DisplayName,
                ProjectID = c.ProjectID,
                IsDefaultCircuit = c.IsProjectDefault,
                IsTemplate = c.IsTemplate
            }))
            {
                ProjectID = project.ProjectID,
                ProjectName = project.ProjectName,
                ProjectNumber = project.ProjectNumber,
            };
        }
        /// <summary>
        /// Builds the same view as the name overload, but the owner name is taken from the first
        /// entry of CircuitOwners and becomes null when the collection, its first owner or that
        /// owner's user is missing.
        /// </summary>
        public virtual VisiTraceCircuitDataView GetCircuitDataView(Guid projectId)
        {
            var project = ctRepo.GetProject(projectId);
            return new VisiTraceCircuitDataView(project.Circuits.Select(c => new CircuitDataView()
            {
                CircuitID = c.CircuitID,
                CircuitName = c.CircuitName,
                OwnerName = c.CircuitOwners?.FirstOrDefault()?.User?.DisplayName,
                ProjectID = c.ProjectID,
                IsDefaultCircuit = c.IsProjectDefault,
                IsTemplate = c.IsTemplate
            }))
            {
                ProjectID = project.ProjectID,
                ProjectName = project.ProjectName,
                ProjectNumber = project.ProjectNumber,
            };
        }
        /// <summary>
        /// Inserts newCircuit as a new circuit that is neither the project default nor a template.
        /// Only the first connection is processed: it gets a fresh ConnectionID, and its default
        /// components, components, tags and segments are re-pointed to it. newCircuit must already
        /// carry its CircuitID and ProjectID, and userName must resolve to a user, because every
        /// owner row is reassigned to that user.
        /// </summary>
        public virtual void Import(ICircuit newCircuit, List<SegmentNode> drawingSegments, string userName)
        {
            IUser user = ctRepo.GetUserByName(userName);
            var circuitId = newCircuit.CircuitID;
            var newConnectionId = Guid.NewGuid();

            // Places the circuit after all existing ones; for example, if the project's highest
            // order is 4, the imported circuit gets order 5.
            newCircuit.CircuitOrder = ctRepo.GetMaxCircuitOrder(newCircuit.ProjectID) + 1;
            //templates should not be inserted with the IsTemplate flag.
            newCircuit.IsTemplate = false;
            // Stamped with local time, not UTC.
            newCircuit.LastModified = DateTime.Now;
            newCircuit.IsProjectDefault = false;

            // Every owner row is bound to this circuit and to the importing user with a new
            // ClientRevision, whatever user it named before.
            foreach(CircuitOwner owner in newCircuit.CircuitOwners)
            {
                owner.CircuitID = newCircuit.CircuitID;
                owner.UserID = user.UserID;
                owner.ClientRevision = Guid.NewGuid();
            }


            // The circuit must have at least one connection, as the first one is used without a
            // null check.
            var connection = newCircuit.Connections.FirstOrDefault();
            connection.ConnectionID = newConnectionId; // new connection id
            connection.CircuitID = circuitId; // new circuit id

            // generate new configuration
            var defaultComponentCommands = new List<AddDefaultComponentCommand>();

            //because connection default component is assigned to many connection
            //there is no insert for connection comp (to default component )
            foreach (var connectionDefaultComponent in connection.ConnectionDefaultComponents)
            {
                // Each default component gets a new id and its own insert command.
                var newDefaultComponentId = Guid.NewGuid();
                connectionDefaultComponent.ConnectionID = newConnectionId;
                connectionDefaultComponent.DefaultComponentID = newDefaultComponentId;


                // The DefaultComponent built here sets only its new ID, and its insert runs in the
                // same transaction as the rest.
                defaultComponentCommands.Add(new AddDefaultComponentCommand(new DefaultComponent()
                {
                    DefaultComponentID = newDefaultComponentId

                }));
            }


            // Components stay as they are apart from their connection link; their tags also
            // receive new IDs.
            foreach (var cc in connection.ConnectionComponents )
            {
                //update tags with new connection components
                foreach(var tag in cc.ConnectionComponentTags)
                {
                    tag.ConnectionComponentTagID = Guid.NewGuid();
                    tag.ConnectionComponentID = newConnectionId;
                }

                cc.ConnectionID = newConnectionId;
            }

            // Held as the fallback sensing segment for when no input segment is flagged.
            var sensingSegment = connection.Segments.FirstOrDefault();
            // Name of the first segment flagged as sensing in the input; null when none is
            // flagged.
            var sensingSegmentName = connection.Segments.FirstOrDefault(s => s.IsTemperatureSensingSegment)?.SegmentName;
            var segments = connection.Segments;
            bool hasSensingSegment = false;
            // Re-flags segments by name, so every segment sharing the flagged name is marked; for
            // input A, B (flagged), B the flags become false, true, true, and with a null name
            // none are marked. Each SegmentName must be non-null, since Equals is called on it.
            segments.ForEach( s => { 
                s.ConnectionID = newConnectionId;
                s.IsTemperatureSensingSegment = s.SegmentName.Equals(sensingSegmentName);
                if(!hasSensingSegment)
                    hasSensingSegment = s.IsTemperatureSensingSegment;
            });
            //if the sensing segment was not named in the view, just set the first segment as the sensing segment
            if(!hasSensingSegment)
            {
                sensingSegment.IsTemperatureSensingSegment = true;
            }

            //add segment
            //reuse segment ID
            var segmentCommands = ctRepo.GetListOfAddSegmentNodeCommands(drawingSegments, segments);
            connection.Segments = segments;

            //create command for circuit
            var circuitCommand = new AddCircuitCommand(newCircuit);

            // The transaction inserts segments and nodes first, then default components, and the
            // circuit last, all through the same connection and transaction.
            using (SqlConnection cn = new SqlConnection(_connectionString))
            {
                try
                {
                    using (cn)
                    {
                        cn.Open();
                        using (SqlTransaction transaction = cn.BeginTransaction())
                        {

                            //execute segment and node inserts
                            segmentCommands.ForEach(c => c.Add(cn, transaction));

                            //attach commands together
                            defaultComponentCommands.ForEach(c => c.Add(cn, transaction));

                            circuitCommand.Add(cn, transaction);
                            // Nothing is written unless every insert succeeds; an exception skips
                            // Commit, disposing the transaction rolls it back, and the exception
                            // propagates unchanged.
                            transaction.Commit();
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        public virtual ICircuit GetCircuitById(Guid circuitId)
        {
            return this.ctRepo.GetCircuitById(circuitId);
        }
        /// <summary>
        /// Looks the circuit up by project name and circuit name through the repository.
        /// </summary>
        public virtual ICircuit GetCircuitByName(string projectName, string circuitName)
        {
            return this.ctRepo.GetProjectCircuitByName(projectName, circuitName);
        }
        /// <summary>
        /// Returns segment, pipe size and heat-sink rows for every circuit in the named project
        /// whose segment pipe type also appears on that project's default or template circuits; the
        /// inner derived table collects those pipe types. Left joins keep segments without a heat
        /// sink, with null heat-sink columns. Dapper maps columns to properties by name, including
        /// aliases such as SegmentPipeSize, and its default buffering reads all rows before the
        /// connection closes, so the returned sequence stays usable.
        /// </summary>
        public virtual IEnumerable<VisiTraceDefaultSegmentPipeHeatSinkData> GetDefaultOrTemplateSegmentPipeData(string projectName)
        {

            // The DTO doubles as the parameter object: only ProjectName is set, and Dapper binds
            // @ProjectName from it for both the outer filter and the inner pipe-type filter.
            var param = new VisiTraceDefaultSegmentPipeHeatSinkData();
            IEnumerable<VisiTraceDefaultSegmentPipeHeatSinkData> results = null;

            using (var cn = new SqlConnection(ctRepo.ConnectionString))
            {
                var sql_base = $@"
SELECT 
	v.ProjectName
	, v.CircuitName
	, c.IsProjectDefault
	, IsTemplate
	, v.SegmentName
	, s.SegmentOrder
	, hs.HeatSinkCableCalculationID
	, pp.HeatSinkPipePropertyID HeatSinkPipePropertyID
	, ps.NominalDiameter SegmentPipeSize
	, pp.PipeSize HeatSinkPipeSize
	, ps.NominalDiameter
	, ps.PipeTypeID
	, hs.HeatSinkName
	, s.PipeSizeID
	, sh.SegmentHeatSinkID
	, v.ProjectID
	, v.CircuitID
	, v.ConnectionID
	, v.SegmentID
	FROM vw_ProjectSegment v
		JOIN Circuit c ON v.CircuitID = c.CircuitID
		JOIN Segment s ON v.SegmentID = s.SegmentID
		JOIN PipeSize ps ON s.PipeSizeID = ps.PipeSizeID
        JOIN (
            SELECT DISTINCT ps.PipeTypeID FROM vw_ProjectSegment v 
                JOIN Circuit c ON v.CircuitID = c.CircuitID
                JOIN Segment s ON v.SegmentID = s.SegmentID
                JOIN PipeSize ps ON s.PipeSizeID = ps.PipeSizeID
            WHERE (c.IsProjectDefault = 1 OR c.IsTemplate = 1)
            AND ProjectName = @ProjectName 
            ) pt ON pt.PipeTypeID = ps.PipeTypeID
		LEFT JOIN SegmentHeatSink sh ON s.SegmentID = sh.SegmentID
		LEFT JOIN HeatSinkPipeProperty pp ON sh.HeatSinkPipePropertyID = pp.HeatSinkPipePropertyID
		LEFT JOIN HeatSink hs ON pp.HeatSinkID = hs.HeatSinkID
";
                var query_cond = @"WHERE ProjectName = @ProjectName";

                var query = sql_base + " " + query_cond;

                param.ProjectName = projectName;

                using (cn)
                {
                    cn.Open();

                    results = cn.Query<VisiTraceDefaultSegmentPipeHeatSinkData>(
                        query,
                        param: param);
                }
            }
            return results;
        }
        /// <summary>
        /// Finds a PipeSizeID by exact pipe type and exact double equality on nominal diameter;
        /// QueryFirst throws when no row matches, and with several matches returns whichever row
        /// comes first.
        /// </summary>
        public virtual Guid GetSegmentPipeSizeIDByPipeTypeIdAndDiameter(Guid pipeTypeId, double nominalDiameter)
        {
            using (var cn = new SqlConnection(ctRepo.ConnectionString))
            {
                var sql_base = @"
                SELECT PipeSizeID 
                FROM PipeSize 
                ";
                var query_cond = @"WHERE PipeTypeID = @PipeTypeID AND NominalDiameter = @NominalDiameter ";
                var query = sql_base + " " + query_cond;

                var param = new { PipeTypeID = pipeTypeId, NominalDiameter = nominalDiameter };
                Guid result;

                using (cn)
                {
                    cn.Open();

                    result = cn.QueryFirst<Guid>(
                            query,
                            param: param);
                }
                return result;
            }
        }
        /// <summary>
        /// Lists heat sinks whose unit has the same GeneralMetric and PipeMetric flags as the named
        /// project's unit, one row per heat-sink pipe property. Type IDs 1 to 4 get a display name
        /// from the CASE; any other type keeps the row with a null name. The inner join to
        /// HeatSinkPipeProperty drops heat sinks that have no pipe properties.
        /// </summary>
        public virtual IEnumerable<VisiTraceProjectHeatSinkData> GetHeatSinkDataByProjectName(string projectName)
        {
            VisiTraceProjectHeatSinkData param = new VisiTraceProjectHeatSinkData() { ProjectName = projectName };
            IEnumerable<VisiTraceProjectHeatSinkData> results = null;

            using (var cn = new SqlConnection(_connectionString))
            {
                var sql_base = $@"
SELECT
	p1.ProjectID
	  ,p1.ProjectName
	  ,hs1.[HeatSinkID]
	  ,hs1.ProjectID HeatSinkProjectID
      ,[HeatSinkName]
      ,[Description]
      ,[UserDefined]
      ,hs1.[HeatSinkTypeID]
      ,[HeatSinkCableCalculationID]
      ,[IsNotchedSupport]
      ,hs1.[LastModified]
      ,hs1.[UnitID]
      ,[DescriptionShort]
      ,[DisplayName]
      ,[ParentHeatSinkID]
      ,[Promoted]
	  ,[VisiTraceHeatSinkTypeName] 
	  ,PipeSize
	  ,HeatSinkPipePropertyID
	FROM
		(SELECT u.GeneralMetric, u.PipeMetric, p.* 
			FROM Project p
				JOIN Unit u ON p.UnitID = u.UnitID
			) 
		p1
		JOIN 
			(SELECT u.GeneralMetric, u.PipeMetric, t.HeatSinkTypeName, hs.*
				FROM HeatSink hs 
					JOIN Unit u ON hs.UnitID = u.UnitID
					JOIN HeatSinkType t ON hs.HeatSinkTypeID = t.HeatSinkTypeID
					) 
		hs1
				ON p1.GeneralMetric = hs1.GeneralMetric
					and p1.PipeMetric = hs1.PipeMetric
		JOIN
		(SELECT HeatSinkTypeID, [VisiTraceHeatSinkTypeName] = 
			CASE HeatSinkTypeID 
				WHEN 1 THEN 'Flanges' 
				WHEN 2 THEN 'Valves' 
				WHEN 3 THEN 'Pumps' 
				WHEN 4 THEN 'Supports' 
			END
			FROM HeatSinkType ) vt 
				ON hs1.HeatSinkTypeID = vt.HeatSinkTypeID
		JOIN HeatSinkPipeProperty pp ON pp.HeatSinkID = hs1.HeatSinkID
";
                var query_cond = @"WHERE ProjectName = @ProjectName";

                var query = sql_base + " " + query_cond;


                using (cn)
                {
                    cn.Open();

                    results = cn.Query<VisiTraceProjectHeatSinkData>(
                        query,
                        param: param);
                }
            }
            return results;
        }
        /// <summary>
        /// Returns every pipe-property row of heat sinks recorded with the given unit, together
        /// with the heat sink's type name and lengths, buffered by Dapper before the connection
        /// closes.
        /// </summary>
        public virtual IEnumerable<VisiTraceProjectHeatSinkPipeData> GetHeatSinkPipeDataByUnitId(int unitId)
        {
            var param = new { UnitID = unitId };
            IEnumerable<VisiTraceProjectHeatSinkPipeData> results = null;

            using (var cn = new SqlConnection(_connectionString))
            {
                var sql_base = @"
SELECT hs.HeatSinkID
	, hs.HeatSinkTypeID
	, HeatSinkName
	, hs.HeatSinkTypeName
	, UnitID
	, HeatSinkCableCalculationID
	, PipeSize
	, pp.HeatSinkPipePropertyID
	, HeaterLength
	, MaxRecommendedLength
	, Deprecated 
	FROM HeatSinkPipeProperty pp JOIN
	(
		SELECT HeatSinkID, hs.HeatSinkTypeID, HeatSinkName, HeatSinkTypeName, UnitID, hs.HeatSinkCableCalculationID FROM HeatSink hs
			JOIN HeatSinkType hst ON hs.HeatSinkTypeID = hst.HeatSinkTypeID
		) hs
	ON hs.HeatSinkID = pp.HeatSinkID
";
                var query_cond = @"WHERE UnitID = @UnitID";
                var query = sql_base + " " + query_cond;


                using (cn)
                {
                    cn.Open();

                    results = cn.Query<VisiTraceProjectHeatSinkPipeData>(
                        query,
                        param: param);
                }
            }
            return results;
        }
        public void DeleteCircuit(Guid projectGuid, string circuitName)
        {
            SqlConnection cn = new SqlConnection(_connectionString);

            var circuit = new Circuit
            {
                ProjectID = projectGuid,
                CircuitName = circuitName
            };

            DeleteCircuitCommand circuitCommand
                = new DeleteCircuitCommand(circuit, "WHERE ProjectID = @ProjectID AND CircuitName = @CircuitName");
            //The name is not distinct for all projects in a client

            using (cn)
            {
                cn.Open();
                using (SqlTransaction transaction = cn.BeginTransaction())
                {
                    //Execute the circuit and segment delete with no exceptions, or execute NONE if 
                    //delete fails
                    circuitCommand.Delete(cn, transaction);

                    // Targets the default component of the first connection's first
                    // default-component link; the null-conditional chain yields null when any step
                    // is missing.
                    Repository.DataModel.Commands.DeleteDefaultComponentCommand dc = new Repository.DataModel.Commands.DeleteDefaultComponentCommand(
                        circuit?.Connections?.FirstOrDefault()?.ConnectionDefaultComponents?.FirstOrDefault()?.DefaultComponent,
                        "WHERE DefaultComponentID = @DefaultComponentID");

                    // Collects the start and end nodes of every segment across all connections,
                    // each then deleted by its own command in the transaction.
                    var nodesStart = (circuit?.Connections?.SelectMany(c => c.Segments.Select(s => s.NodeStart)))?.ToList();
                    var nodesEnd = (circuit?.Connections?.SelectMany(c => c.Segments.Select(s => s.NodeEnd)))?.ToList();

                    nodesStart.ForEach(n => new DeleteNodeCommand(n).Delete(cn, transaction));
                    nodesEnd.ForEach(n => new DeleteNodeCommand(n).Delete(cn, transaction));

                    dc.Delete(cn, transaction);

                    transaction.Commit();
                }

            }
        }
        /// <summary>
        /// Loads the full circuit so its connections, segment nodes and default component can be
        /// found, then deletes the circuit, its start and end nodes and that default component in
        /// one transaction.
        /// </summary>
        public void DeleteCircuit(Guid circuitId)
        {
            SqlConnection cn = new SqlConnection(_connectionString);

            var circuit = this.GetCircuitById(circuitId);
            DeleteCircuitCommand circuitCommand
                = new DeleteCircuitCommand(circuit, "WHERE CircuitID = @CircuitID");

            // An unknown ID raises KeyNotFoundException carrying the ID, before any connection is
            // opened.
            if (circuit == null) throw new KeyNotFoundException(circuitId.ToString());

            using (cn)
            {
                cn.Open();
                using (SqlTransaction transaction = cn.BeginTransaction())
                {
                    //Execute the circuit and segment delete with no exceptions, or execute NONE if 
                    //delete fails
                    circuitCommand.Delete(cn, transaction);

                    // As in the name overload, only the default component on the first
                    // connection's first link is deleted.
                    Repository.DataModel.Commands.DeleteDefaultComponentCommand dc = new Repository.DataModel.Commands.DeleteDefaultComponentCommand(
                        circuit?.Connections?.FirstOrDefault()?.ConnectionDefaultComponents?.FirstOrDefault()?.DefaultComponent,
                        "WHERE DefaultComponentID = @DefaultComponentID");

                    var nodesStart = (circuit?.Connections?.SelectMany(c => c.Segments.Select(s => s.NodeStart)))?.ToList();
                    var nodesEnd = (circuit?.Connections?.SelectMany(c => c.Segments.Select(s => s.NodeEnd)))?.ToList();

                    nodesStart.ForEach(n => new DeleteNodeCommand(n).Delete(cn, transaction));
                    nodesEnd.ForEach(n => new DeleteNodeCommand(n).Delete(cn, transaction));

                    dc.Delete(cn, transaction);

                    transaction.Commit();
                }
            }

        }
        /// <summary>
        /// Protected virtual hooks over the repository's name lookups, for subclasses to use or
        /// override.
        /// </summary>
        protected virtual Project GetProjectByName(string projectName)
        {
            return ctRepo.GetProjectByName(projectName);
        }
        protected virtual Circuit GetProjectCircuitByName(string projectName, string circuitName)
        {
            return ctRepo.GetProjectCircuitByName(projectName, circuitName);
        }
    }
}
