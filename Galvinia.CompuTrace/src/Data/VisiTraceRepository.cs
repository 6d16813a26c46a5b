/*
 * Reads projects, circuits and users from SQL Server through Read*Command objects, and builds the
 * first drawing nodes for new segments. Each read method creates its own SqlConnection from the
 * stored string inside a using block, passes a prototype entity carrying the filter value with a
 * WHERE clause, and returns the first row or null. GetListOfAddSegmentNodeCommands works only in
 * memory, combining GetDefaultDrawingNodeLocations with the segment data to number and link
 * segments and emit AddNodeCommand objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.CompuTrace.Repository.DataModel.Commands;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;
using System.Data.SqlClient;
using System.Data;
using System.Data.SqlTypes;
using System.Security.Cryptography;
using System.Security.Policy;
using Galvinia.VisiTrace.DrawingModel.DTO;

namespace Galvinia.CompuTrace.Data
{
    public class VisiTraceRepository
    {
        /// <summary>
        /// Used to build a fresh connection on each call; no connection is held between calls.
        /// </summary>
        readonly string _cnString;
        public VisiTraceRepository(string connectionString)
        {
            _cnString = connectionString;
            ConnectionString = _cnString;
        }

        public string ConnectionString { get; private set; }

        public virtual IEnumerable<Project> GetProjects()
        {
            using (var cn = new SqlConnection(_cnString))
            {
                cn.Open();
                var project = new Project();
                // WHERE 1 = 1 matches every row, so the empty prototype supplies no filter; ToList
                // reads all rows before the using block disposes the connection.
                return new ReadProjectCommand(project, " WHERE 1 = 1").Load(cn).ToList();
            }
        }

        public virtual Project GetProjectByName(string projectName)
        {
            // Ok if this project does not exist yet
            using (var cn = new SqlConnection(_cnString))
            {
                cn.Open();
                // The prototype carries the name matched by @ProjectName; FirstOrDefault yields
                // null when no project has it.
                var project = new Project { ProjectName = projectName };
                return new ReadProjectCommand(project, " WHERE ProjectName = @ProjectName").Load(cn).ToList().FirstOrDefault();               
            }
        }

        public virtual Project GetProject(Guid projectId)
        {
            using (var cn = new SqlConnection(_cnString))
            {
                cn.Open();
                var project = new Project { ProjectID = projectId };
                return new ReadProjectCommand(project, " WHERE ProjectID = @ProjectID").Load(cn).ToList().FirstOrDefault();
            }
        }

        public virtual Circuit GetProjectCircuitByName(string projectName, string circuitName)
        {
            var project = GetProjectByName(projectName);

            if (project == null)
            {
                return null;
            }

            // Null comes back when the project is missing or its Circuits is null; the name test
            // is an exact, case-sensitive match and the first match wins.
            return project.Circuits?.Where(c => c.CircuitName == circuitName)?.FirstOrDefault();
        }

        public virtual ICircuit GetCircuitById(Guid circuitId)
        {
            Circuit circuit;
            using (var cn = new SqlConnection(_cnString))
            {
                var tmp = new Circuit
                {
                    CircuitID = circuitId
                };
                // The ?. chain turns a null result from Load into a null circuit instead of an
                // exception.
                circuit = new ReadCircuitCommand(tmp, "WHERE CircuitID = @CircuitID").Load(cn)?.ToList()?.FirstOrDefault();
            }

            return circuit;
        }

        public virtual int GetMaxCircuitOrder(Guid projectId)
        {
            Circuit circuit;
            using (var cn = new SqlConnection(_cnString))
            {
                var tmp = new Circuit
                {
                    ProjectID = projectId
                };
                // The subquery finds the project's highest CircuitOrder and the outer filter
                // returns the circuit holding it; with orders 1, 2 and 5 the result is 5, and on a
                // tie only the first row is used.
                circuit = new ReadCircuitCommand(tmp, "WHERE ProjectID = @ProjectID AND CircuitOrder = (SELECT MAX(CircuitOrder) FROM Circuit WHERE ProjectID = @ProjectID)").Load(cn)?.ToList()?.FirstOrDefault();
            }

            // Returns 0 when the project has no circuits, because circuit is then null.
            return circuit?.CircuitOrder ?? 0;
        }

        public virtual ICircuit GetDefaultOrTemplateCircuit(string projectName)
        {
            List<Circuit> circuit;
            Circuit circuitResult = null;
            using (var cn = new SqlConnection(_cnString))
            {
                // Get Default or Template Circuit
                var projectTmp = new Project
                {
                    ProjectName = projectName
                };

                // Return first Circuit When the Project Default is NOT Found (Circuits Do not have Defaults)
                var projectCommand = new ReadProjectCommand(projectTmp, "WHERE ProjectName = @ProjectName");
                // A missing project leaves this null, and null is then returned.
                var project = projectCommand.Load(cn)?.FirstOrDefault();
                if (project == null)
                {
                    return null;
                }

                var circuitTmp = new Circuit
                {
                    ProjectID = project.ProjectID
                };

                // 1 IN (IsTemplate, IsProjectDefault) keeps a circuit when either flag is set.
                circuit = new ReadCircuitCommand(circuitTmp,
                    "WHERE ProjectID = @ProjectID AND 1 IN (IsTemplate, IsProjectDefault)").Load(cn)?.ToList();

                // A project default wins over a template: with template A and default B, B is
                // returned; only when no default exists is the first template taken.
                circuitResult = circuit?.FirstOrDefault(c => c.IsProjectDefault);
                if (circuitResult == null)
                {
                    circuitResult = circuit?.FirstOrDefault(c => c.IsTemplate);
                }
            }

            return circuitResult;
        }

        /// <summary>
        /// Gets Default or Template circuit.
        /// </summary>
        /// <param name="projectId">The ID of the project</param>
        /// <param name="circuitId">The ID of the circuit</param>
        public virtual ICircuit GetTemplateCircuit(Guid projectId, Guid circuitId)
        {
            List<Circuit> circuit;
            Circuit circuitResult = null;
            using (var cn = new SqlConnection(_cnString))
            {
                var projectTmp = new Project
                {
                    ProjectID = projectId
                };

                var projectCommand = new ReadProjectCommand(projectTmp, "WHERE ProjectID = @ProjectID");
                var project = projectCommand.Load(cn)?.FirstOrDefault();

                var circuitTmp = new Circuit
                {
                    CircuitID = circuitId
                };

                // The circuit is chosen by its ID alone and returned only if flagged as a template
                // or project default, with the default preferred as above; otherwise the result is
                // null.
                circuit = new ReadCircuitCommand(circuitTmp,
                    "WHERE CircuitID = @CircuitID AND 1 IN (IsTemplate, IsProjectDefault)").Load(cn)?.ToList();

                circuitResult = circuit?.FirstOrDefault(c => c.IsProjectDefault);

                circuitResult = circuitResult ?? circuit?.FirstOrDefault(c => c.IsTemplate);
            }

            return circuitResult;
        }

        public virtual IUser GetUserByName(string userName)
        {
            User user;
            using (var cn = new SqlConnection(_cnString))
            {
                // Uses the command's Get method rather than Load; null is returned when no user
                // has that Username.
                user = new ReadUserCommand(new User { Username = userName }, "WHERE Username = @Username").Get(cn)?.FirstOrDefault();
            }

            return user;
        }

        /// <summary>
        /// Default (X, Y) positions indexed by NodeTypeID minus 1, so type 1 reads (20, 20) and
        /// type 8 reads (140, 20); a new array is built on each call.
        /// </summary>
        public virtual KeyValuePair<double, double>[] GetDefaultDrawingNodeLocations()
        {
            // Solution is to create a consistent grid layout for every circuit created
            List<KeyValuePair<double, double>> defaultNodeLocations = new List<KeyValuePair<double, double>>
            {
                new KeyValuePair<double, double>(20, 20), // Power Entry Start - line 1 (DEFAULT)
                new KeyValuePair<double, double>(20, 140), //Pipe = 2 // line 2 (DEFAULT)
                new KeyValuePair<double, double>(20, 140), //Power Connection = 1 // line 3 (DEFAULT)
                new KeyValuePair<double, double>(20, 140), //End Cap = 3 // line 4 (DEFAULT)
                new KeyValuePair<double, double>(20, 140), //Distribution Box = 4 // line 5 (DEFAULT)
                new KeyValuePair<double, double>(180, 20), //Branch = 5 // line 6 (DEFAULT)
                new KeyValuePair<double, double>(20, 20), //Sensor = 6 // line 7 (DEFAULT)
                new KeyValuePair<double, double>(140, 20) //T-Stat = 7 // line 8 (DEFAULT)
            };

            return defaultNodeLocations.ToArray();
        }

        /// <summary>
        /// Numbers the new segments from 1 in list order, links each to the drawing nodes sharing
        /// its SegmentName, and builds one AddNodeCommand per node placed at its default position
        /// plus a running offset that is never reset between segments.
        /// </summary>
        public virtual List<AddNodeCommand> GetListOfAddSegmentNodeCommands(List<SegmentNode> drawingSegments, List<Segment> newSegments)
        {
            List<AddNodeCommand> orderedAddNodeCommands = new List<AddNodeCommand>();

            // Null when no drawing segment has an empty ParentID.
            string segmentName = drawingSegments.FirstOrDefault(s => s.ParentID == Guid.Empty)?.SegmentName;
            int index = 1; // Start at 1 not 0

            // Each non-root node moves later nodes 20 right and 30 down: a first non-root node of
            // type 2 lands at (20, 140), and a following type 3 node at (40, 170).
            double step = 20;
            double yOffset = 30;
            // Drawing display offsets
            double lineXDisplayOffset = 0; // Draw from default locations
            double lineYDisplayOffset = 0; // Draw from default locations
            
            var defaultNodeLocations = GetDefaultDrawingNodeLocations();

            foreach(var newSegment in newSegments)
            {
                string segName = newSegment.SegmentName;
                newSegment.SegmentOrder = index++; // Inreaments +1 on assignment

                SegmentNode startNode = null;
                // Order matters: NodeEndID ends as the last non-root node seen, and NodeStartID
                // ends as the root's ID when a root is present, otherwise as the ParentID of the
                // last non-root node.
                foreach (var segment in drawingSegments.Where(s => s.SegmentName == segName))
                {
                    Node node = new Node { NodeID = segment.ID, NodeTypeID = segment.NodeTypeID };
                    // ParentID is a nullable Guid, and null is not equal to Guid.Empty, so such a
                    // node takes the non-root branch and, with no root seen yet, sets NodeStartID
                    // to Guid.Empty.
                    if(segment.ParentID == Guid.Empty) // Power Entry Start
                    { 
                        startNode = segment; // Start Node (PES) per line of segments. 
                        newSegment.NodeStartID = segment.ID; // Added for CompuTrace sake

                        // NodeTypeID must be 1 through 8, or indexing the eight defaults throws;
                        // the root gets the current offset but does not advance it.
                        node.XLocation = defaultNodeLocations[node.NodeTypeID - 1].Key + lineXDisplayOffset;
                        
                        node.YLocation = defaultNodeLocations[node.NodeTypeID - 1].Value + lineYDisplayOffset;


                    }
                    else // All other segment types
                    {
                        if(startNode == null)
                            newSegment.NodeStartID = segment.ParentID ?? Guid.Empty;
                        newSegment.NodeEndID = segment.ID;

                        node.XLocation = defaultNodeLocations[node.NodeTypeID - 1].Key + lineXDisplayOffset;
                        node.YLocation = defaultNodeLocations[node.NodeTypeID - 1].Value + lineYDisplayOffset;

                        // Step
                        lineXDisplayOffset += step;
                        lineYDisplayOffset += yOffset;
                    }
                    // Commands follow newSegments order, then drawing order within each segment;
                    // drawing nodes whose name matches no new segment get no command, and a
                    // repeated name adds its nodes again.
                    orderedAddNodeCommands.Add(new AddNodeCommand(node));
                }
            }

            return orderedAddNodeCommands;
        }

    }
}
