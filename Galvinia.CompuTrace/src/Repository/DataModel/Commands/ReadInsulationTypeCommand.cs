/*
 * Builds a SELECT over InsulationType, either limited to one project or filtered by the caller.
 * For each type returned, it runs one child read command per related table and appends that type's
 * dimensions, k-values, owners and segments to its collections. The constructor chooses the parent
 * query text once and stores it in _executeSql. The four settable criteria properties supply the
 * WHERE text given to each child command together with its parent row. Get and Load differ only in
 * whether children are read through the child's Get or Load, and every child read reuses the
 * connection the caller passed in.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Reads InsulationType rows and fills each type's dimensions, k-values, owners and segments.
    /// </summary>
    public class ReadInsulationTypeCommand : ReadCommand<InsulationType>
    {
        #region Constructors
        /// <summary>
        /// The criteria are appended after FROM as written, so they must supply their own WHERE
        /// clause. Null and "" both throw.
        /// </summary>
        public ReadInsulationTypeCommand(IProject parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the InsulationType ReadCommand.");
            }
            // The stored text is fixed here. Criteria such as "WHERE
            // [InsulationType].[InsulationTypeID] = @InsulationTypeID" replace the ProjectID
            // filter entirely rather than adding to it.
            _executeSql = selectSql + " " + criteria;
        }
        public ReadInsulationTypeCommand(IProject source)
            : base(source)
        {
            // Without criteria, the query is narrowed to one project through the @ProjectID
            // parameter in whereSql.
            _executeSql = selectSql + " " + whereSql;
        }
        #endregion
        #region Properties
        private IInsulationType _instance
        {
            get { return (IInsulationType)_source; }
        }
        /// <summary>
        /// Each default child filter begins with a space and WHERE and names its parameter after
        /// the parent key. This text is handed, with the parent row, to the child command.
        /// </summary>
        private string _whereInsulationDimension = " WHERE InsulationDimension.InsulationTypeID = @InsulationTypeID";
        /// <summary>
        /// These criteria properties are virtual and settable, so they can be replaced before Get
        /// or Load runs. A new value is then used for every type's child query in that call.
        /// </summary>
        public virtual string InsulationDimensionCriteria
        {
            get { return this._whereInsulationDimension; }
            set { this._whereInsulationDimension = value; }
        }
        private string _whereInsulationKValue = " WHERE InsulationKValue.InsulationTypeID = @InsulationTypeID";
        public virtual string InsulationKValueCriteria
        {
            get { return this._whereInsulationKValue; }
            set { this._whereInsulationKValue = value; }
        }
        private string _whereInsulationTypeOwner = " WHERE InsulationTypeOwner.InsulationTypeID = @InsulationTypeID";
        public virtual string InsulationTypeOwnerCriteria
        {
            get { return this._whereInsulationTypeOwner; }
            set { this._whereInsulationTypeOwner = value; }
        }
        /// <summary>
        /// Segments are matched on PipeTouchingInsulationTypeID, so only segments whose
        /// pipe-touching layer is this type are attached.
        /// </summary>
        private string _whereSegment = " WHERE Segment.PipeTouchingInsulationTypeID = @InsulationTypeID";
        public virtual string SegmentCriteria
        {
            get { return this._whereSegment; }
            set { this._whereSegment = value; }
        }
        /// <summary>
        /// Dapper maps these columns onto InsulationType properties by name.
        /// </summary>
        private readonly string selectSql = @"
                SELECT [InsulationTypeID], [InsulationTypeName], [UserDefined], [Description], [MaxTemp], [MinTemp], [UseStandardDimensions], [LastModified], [UnitID], [DisplayName], [ParentInsulationTypeID], [Promoted], [ProjectID]
                FROM [InsulationType]
                ";
        private readonly string whereSql = @"
                WHERE [InsulationType].[ProjectID] = @ProjectID
                ";
        #endregion

        #region Methods
        /// <summary>
        /// Parents are read first, then four child queries run per type. For example, 5 types cost
        /// 1 + 4×5 = 21 queries.
        /// </summary>
        public virtual IEnumerable<InsulationType> Get(SqlConnection connection)
        {
            // ToList supplies List.ForEach and fixes the parent set, so every pass below works on
            // the same objects that are finally returned.
            var result = base.Get(connection).ToList();
            // The passes run one table at a time, so all dimensions for every type are read before
            // any k-values. AddRange appends to whatever a collection already holds rather than
            // replacing it.
            result.ForEach(i => i.InsulationDimensions.AddRange(
                 new ReadInsulationDimensionCommand(i, InsulationDimensionCriteria)
                                                 .Get(connection)));
            result.ForEach(i => i.InsulationKValues.AddRange(
                 new ReadInsulationKValueCommand(i, InsulationKValueCriteria)
                                                 .Get(connection)));
            result.ForEach(i => i.InsulationTypeOwners.AddRange(
                 new ReadInsulationTypeOwnerCommand(i, InsulationTypeOwnerCriteria)
                                                 .Get(connection)));
            result.ForEach(i => i.Segments.AddRange(
                 new ReadSegmentCommand(i, SegmentCriteria)
                                                 .Get(connection)));
            // When no types match, no child query runs and an empty list is returned.
            return result;
        }

        /// <summary>
        /// This matches Get, except that the children are read through each child command's Load.
        /// </summary>
        public virtual IEnumerable<InsulationType> Load(SqlConnection connection)
        {
            // Parent rows still come from base.Get here; only the child reads switch to Load.
            var result = base.Get(connection).ToList();
            result.ForEach(i => i.InsulationDimensions.AddRange(
                   new ReadInsulationDimensionCommand(i, InsulationDimensionCriteria)
                                                   .Load(connection)));
            result.ForEach(i => i.InsulationKValues.AddRange(
                   new ReadInsulationKValueCommand(i, InsulationKValueCriteria)
                                                   .Load(connection)));
            result.ForEach(i => i.InsulationTypeOwners.AddRange(
                   new ReadInsulationTypeOwnerCommand(i, InsulationTypeOwnerCriteria)
                                                   .Load(connection)));
            result.ForEach(i => i.Segments.AddRange(
                   new ReadSegmentCommand(i, SegmentCriteria)
                                                   .Load(connection)));
            return result;
        }
        #endregion
    }
}
