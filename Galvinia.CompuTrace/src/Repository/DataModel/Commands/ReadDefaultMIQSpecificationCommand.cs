/*
 * Reads DefaultMIQSpecification rows by key. The constructor joins selectSql and whereSql into
 * _executeSql, and Get or Load pass through the inherited ReadCommand.Get and return its rows as a
 * new list. The class also holds two WHERE strings for the link tables
 * ConnectionDefaultMIQSpecification and ProjectDefaultMIQSpecification, exposed through virtual
 * properties so callers can read or replace them.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Galvinia.CompuTrace.Data;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadDefaultMIQSpecificationCommand : ReadCommand<Data.DTO.DefaultMIQSpecification>
    {
        public ReadDefaultMIQSpecificationCommand(Data.DTO.Interface.IDefaultMIQSpecification source)
            : base(source)
        {
            // Reads one default MIQ specification by @DefaultMIQSpecificationID from the source.
            _executeSql = selectSql + " " + whereSql;
        }

        readonly string selectSql = @"
                SELECT [DefaultMIQSpecificationID], [MIQColdLeadSizeID], [IsLaserWeld], [IsPullingEye], [IsReverseGland], [IsGlandThreadTypeMetric], [MIQQuickDisconnectID], [IsAttachmentMethodTieWire], [Notes], [MIQMethodOfProtectionID], [ColdLeadLength], [IsColdLeadLengthMetric], [IsColdLeadLengthCustom]
                FROM [DefaultMIQSpecification]
                ";

        readonly string whereSql = @"
                WHERE [DefaultMIQSpecification].[DefaultMIQSpecificationID] = @DefaultMIQSpecificationID
                ";

        private IDefaultMIQSpecification _instance
        {
            get
            {
                // The cast converts _source back to the interface the constructor was given; a
                // direct cast throws InvalidCastException instead of returning null if the object
                // does not implement it.
                return (IDefaultMIQSpecification)_source;
            }
        }

        /// <summary>
        /// Filters for the two link tables that point at a default MIQ specification,
        /// ConnectionDefaultMIQSpecification and ProjectDefaultMIQSpecification.
        /// </summary>
        string _whereConnectionDefaultMIQSpecification = " WHERE ConnectionDefaultMIQSpecification.DefaultMIQSpecificationID = @DefaultMIQSpecificationID";

        public virtual string ConnectionDefaultMIQSpecificationCriteria
        {
            get { return _whereConnectionDefaultMIQSpecification; }
            // The setter stores whatever it is given, null included, with no check; a replacement
            // should keep the leading space and WHERE keyword of the default, e.g. " WHERE
            // ConnectionDefaultMIQSpecification.DefaultMIQSpecificationID =
            // @DefaultMIQSpecificationID AND ...".
            set { _whereConnectionDefaultMIQSpecification = value; }
        }

        string _whereProjectDefaultMIQSpecification = " WHERE ProjectDefaultMIQSpecification.DefaultMIQSpecificationID = @DefaultMIQSpecificationID";

        public virtual string ProjectDefaultMIQSpecificationCriteria
        {
            get { return _whereProjectDefaultMIQSpecification; }
            set { _whereProjectDefaultMIQSpecification = value; }
        }

        /// <summary>
        /// No related rows are loaded; Get and Load return the same list.
        /// </summary>
        public virtual IEnumerable<Data.DTO.DefaultMIQSpecification> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<Data.DTO.DefaultMIQSpecification> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
