/*
 * Reads CatalogPart rows through the ReadCommand base, one part per query, keyed on
 * @CatalogPartID. The query returns catalog and part numbers, temperature, T-rating, current and
 * voltage limits, the parent link, the active flag and audit columns. Nine criteria properties
 * hold WHERE clauses for tables that refer to a part by CatalogPartID, and each defaults to
 * filtering its table by that same parameter name. Get and Load run only the main query and return
 * a list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadCatalogPartCommand : ReadCommand<CatalogPart>
    {
        /// <summary>
        /// Each default is a complete WHERE clause that begins with a space and names its own
        /// table. A setter swaps in a whole new string, not just the condition.
        /// </summary>
        private string _whereCatalogPartCableFamilyCompatibility = @" WHERE CatalogPartCableFamilyCompatibility.CatalogPartID = @CatalogPartID";
        private string _whereCatalogPartCertificationCompatibility = @" WHERE CatalogPartCertificationCompatibility.CatalogPartID = @CatalogPartID";
        private string _whereCatalogPartLocalControl = @" WHERE CatalogPartLocalControl.CatalogPartID = @CatalogPartID";
        private string _whereCatalogPartSensor = @" WHERE CatalogPartSensor.CatalogPartID = @CatalogPartID";
        private string _whereCompatibilityCableSelectEntry = @" WHERE CompatibilityCableSelectEntry.CatalogPartID = @CatalogPartID";
        private string _whereCompatibilityCatalogPartEntry = @" WHERE CompatibilityCatalogPartEntry.CatalogPartID = @CatalogPartID";
        private string _whereCompatibilityVoltageSelectEntry = @" WHERE CompatibilityVoltageSelectEntry.CatalogPartID = @CatalogPartID";
        private string _whereComponentCatalogPart = @" WHERE ComponentCatalogPart.CatalogPartID = @CatalogPartID";
        private string _whereSelectableCatalogPart = @" WHERE SelectableCatalogPart.CatalogPartID = @CatalogPartID";

        /// <summary>
        /// The query reads these 40 columns and no others. It has no filter on IsActive, so
        /// inactive parts come back too.
        /// </summary>
        private readonly string selectSql = @"
                SELECT [CatalogPartID], [CatalogPartTypeID], [CatalogNumber], [PartNumber], [Description], [CatalogPartImageID], [MaxPipeExposureTempF], [MaxPipeExposureTempC], [MinInstallTempF], [MinInstallTempC], [MinAmbientTempRangeF], [MinAmbientTempRangeC], [MaxAmbientTempRangeF], [MaxAmbientTempRangeC], [AmbientDependentForTRating], [MaxAmbientT6RatingF], [MaxAmbientT6RatingC], [MaxAmbientT5RatingF], [MaxAmbientT5RatingC], [MaxAmbientT4RatingF], [MaxAmbientT4RatingC], [MaxCurrentRatingAmps], [CurrentDependentForTRating], [MaxCurrentT6RatingAmps], [MaxCurrentT4RatingAmps], [MaxVoltageRating], [IsPowerOutputDependent], [DescriptionShort], [MaxCurrentT5RatingAmps], [LowAmbientLimitTempF], [LowAmbientLimitTempC], [LowAmbientMaxCurrentT4RatingAmps], [LowAmbientMaxCurrentT5RatingAmps], [LowAmbientMaxCurrentT6RatingAmps], [ParentCatalogPartID], [IsActive], [CreatedBy], [CreatedOn], [UpdatedBy], [UpdatedOn]
                FROM [CatalogPart]
                ";

        private readonly string whereSql = @"
                WHERE [CatalogPart].[CatalogPartID] = @CatalogPartID
                ";

        /// <summary>
        /// Fixes the query to one part by ID. Unlike the design-side commands in this folder, this
        /// class has no constructor that takes caller criteria.
        /// </summary>
        public ReadCatalogPartCommand(ICatalogPart source) : base(source) { _executeSql = selectSql + " " + whereSql; }
        /// <summary>
        /// Typed view of the constructor's source. The cast throws InvalidCastException if _source
        /// holds something other than an ICatalogPart.
        /// </summary>
        private ICatalogPart _instance => (ICatalogPart)_source;
        public virtual string CatalogPartCableFamilyCompatibilityCriteria
        {
            get { return _whereCatalogPartCableFamilyCompatibility; }
            set { _whereCatalogPartCableFamilyCompatibility = value; }
        }
        public virtual string CatalogPartCertificationCompatibilityCriteria
        {
            get { return _whereCatalogPartCertificationCompatibility; }
            set { _whereCatalogPartCertificationCompatibility = value; }
        }
        public virtual string CatalogPartLocalControlCriteria
        {
            get { return _whereCatalogPartLocalControl; }
            set { _whereCatalogPartLocalControl = value; }
        }
        public virtual string CatalogPartSensorCriteria
        {
            get { return _whereCatalogPartSensor; }
            set { _whereCatalogPartSensor = value; }
        }
        public virtual string CompatibilityCableSelectEntryCriteria
        {
            get { return _whereCompatibilityCableSelectEntry; }
            set { _whereCompatibilityCableSelectEntry = value; }
        }
        public virtual string CompatibilityCatalogPartEntryCriteria
        {
            get { return _whereCompatibilityCatalogPartEntry; }
            set { _whereCompatibilityCatalogPartEntry = value; }
        }
        public virtual string CompatibilityVoltageSelectEntryCriteria
        {
            get { return _whereCompatibilityVoltageSelectEntry; }
            set { _whereCompatibilityVoltageSelectEntry = value; }
        }
        public virtual string ComponentCatalogPartCriteria
        {
            get { return _whereComponentCatalogPart; }
            set { _whereComponentCatalogPart = value; }
        }
        public virtual string SelectableCatalogPartCriteria
        {
            get { return _whereSelectableCatalogPart; }
            set { _whereSelectableCatalogPart = value; }
        }

        /// <summary>
        /// ToList forces the base result to be read before returning, so callers get a list they
        /// can enumerate repeatedly.
        /// </summary>
        public virtual IEnumerable<CatalogPart> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// Identical to Get. The nine criteria properties play no part in it.
        /// </summary>
        public virtual IEnumerable<CatalogPart> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
