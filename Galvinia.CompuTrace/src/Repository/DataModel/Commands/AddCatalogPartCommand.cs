/*
 * Writes one CatalogPart record from an ICatalogPart: the constructor passes the source to the
 * AddCommand base and stores the long INSERT text in _executeSql, and Add runs the inherited
 * Execute on the connection and transaction the caller supplies. No child records are written
 * here, although ParentCatalogPartID links a part to another catalog part.
 */
#region Imports

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#endregion

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  ///<summary>
  /// AddCatalogPartCommand
  ///</summary>
  public class AddCatalogPartCommand : AddCommand<CatalogPart>
  {
    /// <summary>
    /// There are forty columns and forty @ values, paired by position; MaxCurrentT5RatingAmps sits
    /// after DescriptionShort rather than beside the T6 and T4 amp columns, so edits must keep both
    /// lists in step. Each Fahrenheit and Celsius pair is written exactly as supplied, and the
    /// statement does not derive one from the other. The audit columns CreatedBy, CreatedOn,
    /// UpdatedBy and UpdatedOn also come from parameters rather than from the server clock.
    /// </summary>
    private readonly string insertSql = @"INSERT [CatalogPart] ([CatalogPartID], [CatalogPartTypeID], [CatalogNumber], [PartNumber], [Description], [CatalogPartImageID], [MaxPipeExposureTempF], [MaxPipeExposureTempC], [MinInstallTempF], [MinInstallTempC], [MinAmbientTempRangeF], [MinAmbientTempRangeC], [MaxAmbientTempRangeF], [MaxAmbientTempRangeC], [AmbientDependentForTRating], [MaxAmbientT6RatingF], [MaxAmbientT6RatingC], [MaxAmbientT5RatingF], [MaxAmbientT5RatingC], [MaxAmbientT4RatingF], [MaxAmbientT4RatingC], [MaxCurrentRatingAmps], [CurrentDependentForTRating], [MaxCurrentT6RatingAmps], [MaxCurrentT4RatingAmps], [MaxVoltageRating], [IsPowerOutputDependent], [DescriptionShort], [MaxCurrentT5RatingAmps], [LowAmbientLimitTempF], [LowAmbientLimitTempC], [LowAmbientMaxCurrentT4RatingAmps], [LowAmbientMaxCurrentT5RatingAmps], [LowAmbientMaxCurrentT6RatingAmps], [ParentCatalogPartID], [IsActive], [CreatedBy], [CreatedOn], [UpdatedBy], [UpdatedOn]) SELECT @CatalogPartID, @CatalogPartTypeID, @CatalogNumber, @PartNumber, @Description, @CatalogPartImageID, @MaxPipeExposureTempF, @MaxPipeExposureTempC, @MinInstallTempF, @MinInstallTempC, @MinAmbientTempRangeF, @MinAmbientTempRangeC, @MaxAmbientTempRangeF, @MaxAmbientTempRangeC, @AmbientDependentForTRating, @MaxAmbientT6RatingF, @MaxAmbientT6RatingC, @MaxAmbientT5RatingF, @MaxAmbientT5RatingC, @MaxAmbientT4RatingF, @MaxAmbientT4RatingC, @MaxCurrentRatingAmps, @CurrentDependentForTRating, @MaxCurrentT6RatingAmps, @MaxCurrentT4RatingAmps, @MaxVoltageRating, @IsPowerOutputDependent, @DescriptionShort, @MaxCurrentT5RatingAmps, @LowAmbientLimitTempF, @LowAmbientLimitTempC, @LowAmbientMaxCurrentT4RatingAmps, @LowAmbientMaxCurrentT5RatingAmps, @LowAmbientMaxCurrentT6RatingAmps, @ParentCatalogPartID, @IsActive, @CreatedBy, @CreatedOn, @UpdatedBy, @UpdatedOn";

    /// <summary>
    /// The base constructor runs with source before this body does, so _executeSql holds the
    /// statement only after base construction has finished.
    /// </summary>
    public AddCatalogPartCommand(ICatalogPart source) : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private ICatalogPart _instance => _source as ICatalogPart;

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      Execute(connection, dbTransaction);
    }
  }
}
