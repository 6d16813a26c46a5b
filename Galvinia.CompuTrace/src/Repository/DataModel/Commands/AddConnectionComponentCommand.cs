/*
 * Writes one ConnectionComponent row, then its component tags, on the caller's connection and
 * transaction. The row has no ID column of its own; ConnectionID comes first. AddConnectionCommand
 * reaches this command through its ConnectionComponents list only after it has written its own
 * row.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  public class AddConnectionComponentCommand : AddCommand<ConnectionComponent>
  {
    /// <summary>
    /// There are twenty-seven columns, paired with the SELECT list by position. The row holds the
    /// override and applicability flags, three tags and the selected catalog parts. A new column
    /// needs its @ parameter at the same index.
    /// </summary>
    private readonly string insertSql = @"INSERT [ConnectionComponent] ([ConnectionID], [IsPowerKitOverridden], [IsSpliceKitOverridden], [IsTeeKitOverridden], [IsEndTerminationOverridden], [IsLocalControlOverridden], [IsSensorOverridden], [IsPowerKitApplicable], [IsSpliceKitApplicable], [IsTeeKitApplicable], [IsEndSealKitApplicable], [IsLocalControlApplicable], [LocalControlTag], [SensorTag1], [SensorTag2], [DesignControllerSelectionResultID], [LocalControlTypeSelectionID], [IsUnderTheInsulationEndSealIncluded], [UseCustomProvidedComponents], [ControllerAsPowerComponent], [LocalControlTag2], [SensorID], [LocalControlID], [PowerComponentCatalogPartID], [SpliceComponentCatalogPartID], [TeeComponentCatalogPartID], [EndComponentCatalogPartID]) SELECT @ConnectionID, @IsPowerKitOverridden, @IsSpliceKitOverridden, @IsTeeKitOverridden, @IsEndTerminationOverridden, @IsLocalControlOverridden, @IsSensorOverridden, @IsPowerKitApplicable, @IsSpliceKitApplicable, @IsTeeKitApplicable, @IsEndSealKitApplicable, @IsLocalControlApplicable, @LocalControlTag, @SensorTag1, @SensorTag2, @DesignControllerSelectionResultID, @LocalControlTypeSelectionID, @IsUnderTheInsulationEndSealIncluded, @UseCustomProvidedComponents, @ControllerAsPowerComponent, @LocalControlTag2, @SensorID, @LocalControlID, @PowerComponentCatalogPartID, @SpliceComponentCatalogPartID, @TeeComponentCatalogPartID, @EndComponentCatalogPartID";

      public AddConnectionComponentCommand(IConnectionComponent source)
      : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IConnectionComponent _instance
    {
      get { return (IConnectionComponent)_source; }
    }

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      base.Execute(connection, dbTransaction);

			// Tags are inserted only after the component row. A null tag list is skipped and an
			// empty one writes nothing.
			_instance?.ConnectionComponentTags?.ForEach(i => new AddConnectionComponentTagCommand(i).Add(connection, dbTransaction));
		}
  }
}
