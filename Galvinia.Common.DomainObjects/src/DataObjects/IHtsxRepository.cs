namespace Galvinia.Common.DomainObjects.DataObjects
{
    using System.Collections.Generic;
    using System.Data.SqlClient;

    using Galvinia.Common.DomainObjects.DataObjects.DTO;

    /// <summary>
    /// Reads HTSX area-classification data and temperature limits from the database.
    /// </summary>
    public interface IHtsxRepository
    {
        /// <summary>
        /// Use Dapper, return strong type list of entities that match the where condition.
        /// </summary>
        /// <typeparam name="TEntity"></typeparam>
        /// <param name="connection"></param>
        /// <param name="selectSql"></param>
        /// <param name="whereParams"></param>
        /// <returns></returns>
        IEnumerable<TEntity> Get<TEntity>(SqlConnection connection, string selectSql, object whereParams);

        /// <summary>
        /// Gets the agencies area classifications
        /// </summary>
        /// <param name="agencyId">Agency Id</param>
        /// <returns>The classifications for an agency</returns>
        IEnumerable<AreaClassificationInfo> GetAreaClassificationInfo(int agencyId);

        /// <summary>
        /// Gets the HTSX segment type limits
        /// </summary>
        /// <returns></returns>
        IEnumerable<HtsxTemperatureControl> GetHtsxLimits();

        /// <summary>
        /// Returns the Htsx Limits for an Area or Sub-group.  This information only applies to the H-T-SX heating cable family.
        /// Filtering results on three criteria:  Area name, Unit type and Area Classification Type.
        /// If a parameter is null then it will be ignored during filtering.
        /// </summary>
        /// <param name="connectionString">Database connection string.</param>
        /// <param name="areaName">Area classification name to filter on.</param>
        /// <param name="unitType">Unit type to filter on.</param>
        /// <param name="areaClassificationType">Are classification type to filter on.  This is most often seen as Div-1; but may also be Div-2, Zone-0, Zone-1, etc...</param>
        /// <returns><see cref="HtsxTemperatureControl"/></returns>
        IEnumerable<HtsxTemperatureControl> GetHtsxLimits(string connectionString, string areaName, string unitType, string areaClassificationType);
    }
}
