/*
 * Reads rows of the Cable table through the generic ReadCommand base class, which runs whatever
 * SQL the constructor stores in _executeSql. By default that SQL selects every listed column and
 * filters on [Cable].[CableID] = @CableID. Six replaceable WHERE clauses describe how tables that
 * reference a cable are filtered by the same @CableID value. Get and Load copy the base result
 * into a list and fill no child collections.
 */
using Dapper;
using System.Collections.Generic;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadCableCommand : ReadCommand<Cable>
    {
        /// <summary>
        /// Each clause starts with a space and the WHERE keyword, so it can be appended straight
        /// after a SELECT; DesignSegment is the only one of the six that matches on a differently
        /// named column, SelectedCableID.
        /// </summary>
        string _whereCableCoefficient = @" WHERE CableCoefficient.CableID = @CableID";
        string _whereCablePart = @" WHERE CablePart.CableID = @CableID";
        string _whereCompatibilityCableSelectEntry = @" WHERE CompatibilityCableSelectEntry.CableID = @CableID";
        string _whereDesignMIQHeater = @" WHERE DesignMIQHeater.CableID = @CableID";
        string _whereDesignSegment = @" WHERE DesignSegment.SelectedCableID = @CableID";
        string _whereSegment = @" WHERE Segment.CableID = @CableID";
        
        /// <summary>
        /// This holds only the column list; the constructor appends the filter after a space, so no
        /// WHERE or ORDER BY may be added here.
        /// </summary>
        readonly string selectSql = @"
                SELECT [CableID], [CatalogNumber], [CatalogFormatArg1], [CatalogFormatArg2], [MaxOpConductorTempF], [MaxOpConductorTempC], [MaxHazConductorTempF], [MaxHazConductorTempC], [MaxHazSheathTempF], [MaxHazSheathTempC], [MaxSheathTempF], [MaxSheathTempC], [MinVAC], [MaxVAC], [OperatingAmps], [StartupAmps], [OhmsPerFootAt68F], [AlphaCoefficient], [DiameterFt], [CableArea], [MaxLengthFt], [WPCM], [CableFamilyID], [CableNumber], [IsAvailable], [OhmsPerZone]
                FROM [Cable]
                ";

        readonly string whereSql = @"
                WHERE [Cable].[CableID] = @CableID
                ";
		
        public ReadCableCommand(ICable source) : base(source)
		{
            _executeSql = selectSql + " " + whereSql; // The default SQL command.
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if the stored source does not implement
        /// ICable.
        /// </summary>
        private ICable _instance
        {
            get
            {
                return (ICable)_source;
            }
        }
        
        /// <summary>
        /// Virtual, so a subclass can override it; the setter replaces the whole clause, including
        /// its leading WHERE.
        /// </summary>
        public virtual string CableCoefficientCriteria
        {
            get
            {
                return _whereCableCoefficient;
            }
            set
            {
                _whereCableCoefficient = value;
            }
        }
        public virtual string CablePartCriteria
        {
            get
            {
                return _whereCablePart;
            }
            set
            {
                _whereCablePart = value;
            }
        }
        public virtual string CompatibilityCableSelectEntryCriteria
        {
            get
            {
                return _whereCompatibilityCableSelectEntry;
            }
            set
            {
                _whereCompatibilityCableSelectEntry = value;
            }
        }
        public virtual string DesignMIQHeaterCriteria
        {
            get
            {
                return _whereDesignMIQHeater;
            }
            set
            {
                _whereDesignMIQHeater = value;
            }
        }
        public virtual string DesignSegmentCriteria
        {
            get
            {
                return _whereDesignSegment;
            }
            set
            {
                _whereDesignSegment = value;
            }
        }
        public virtual string SegmentCriteria
        {
            get
            {
                return _whereSegment;
            }
            set
            {
                _whereSegment = value;
            }
        }

        /// <summary>
        /// ToList reads the entire base sequence before returning, so the caller never enumerates
        /// it after this call.
        /// </summary>
        public override IEnumerable<Cable> Get(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// This runs the base Get query, not a separate load, so it returns the same rows as Get.
        /// </summary>
        public override IEnumerable<Cable> Load(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
