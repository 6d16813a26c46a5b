/*
 * Updates one Cable row from an ICable DTO, either rewriting every listed column or, through the
 * second Update overload, only the properties the caller names. The full statement is trimmed and
 * stored at construction. The partial one is built by the inherited GetUpdateSqlForUpdatedOnly and
 * completed with whereSql.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    using Galvinia.CompuTrace.Data.DTO;

    public class UpdateCableCommand : UpdateCommand<Data.DTO.Cable>
    {
		private readonly String updateSql = @"
            UPDATE [Cable] SET [CatalogNumber] = @CatalogNumber, [CatalogFormatArg1] = @CatalogFormatArg1, [CatalogFormatArg2] = @CatalogFormatArg2, [MaxOpConductorTempF] = @MaxOpConductorTempF, [MaxOpConductorTempC] = @MaxOpConductorTempC, [MaxHazConductorTempF] = @MaxHazConductorTempF, [MaxHazConductorTempC] = @MaxHazConductorTempC, [MaxHazSheathTempF] = @MaxHazSheathTempF, [MaxHazSheathTempC] = @MaxHazSheathTempC, [MaxSheathTempF] = @MaxSheathTempF, [MaxSheathTempC] = @MaxSheathTempC, [MinVAC] = @MinVAC, [MaxVAC] = @MaxVAC, [OperatingAmps] = @OperatingAmps, [StartupAmps] = @StartupAmps, [OhmsPerFootAt68F] = @OhmsPerFootAt68F, [AlphaCoefficient] = @AlphaCoefficient, [DiameterFt] = @DiameterFt, [CableArea] = @CableArea, [MaxLengthFt] = @MaxLengthFt, [WPCM] = @WPCM, [CableFamilyID] = @CableFamilyID, [CableNumber] = @CableNumber, [IsAvailable] = @IsAvailable, [OhmsPerZone] = @OhmsPerZone  WHERE Cable.CableID = @CableID
            ";

		private readonly String whereSql = @"
        	   WHERE [Cable].[CableID] = @CableID
            ";

        public UpdateCableCommand(Data.DTO.Interface.ICable source)
            : base(source)
        {
            this._tableName = "[Cable]";
            this._executeSql = updateSql.Trim() ?? "";
        }

        private Data.DTO.Interface.ICable _instance
        {
            get { return (Data.DTO.Interface.ICable)_source; }
        }

        /// <summary>
        /// dbTransaction defaults to null and is passed on to Execute as given.
        /// </summary>
        public virtual void Update(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            this.Execute(connection, dbTransaction);
        }

        public virtual void Update(IEnumerable<String> updatedPropertyNames, SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            // This overwrites _executeSql, so a later parameterless Update on the same instance
            // runs this partial statement rather than the full one.
            this._executeSql = this.GetUpdateSqlForUpdatedOnly(updatedPropertyNames) + " " + whereSql;
            this.Execute(connection, dbTransaction);
        }
    }
}
