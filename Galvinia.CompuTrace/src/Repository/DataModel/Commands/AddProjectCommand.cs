/*
 * Inserts a project and everything it owns into the database in one pass. The constructor fixes
 * the INSERT statement that the inherited Execute is given. Add writes the project row first, then
 * walks each child collection on the source and hands every item to its own Add command, which may
 * in turn insert that item's own children. All of this work shares the connection and transaction
 * the caller supplies, so the caller decides when it is committed or rolled back.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
   public class AddProjectCommand : AddCommand<Project>
   {
      /// <summary>
      /// Columns and @-parameters pair up by position, with 29 of each, so a new field needs its
      /// column and its parameter added at the same place in both lists.
      /// </summary>
      private readonly string insertSql = @"INSERT [Project] ([ProjectID], [ProjectName], [ProjectNumber], [LastModified], [JobNumber], [Customer], [Location], [SBU], [ProjectManager], [Designer], [PurchaseOrder], [POAmount], [DateEntered], [DateDue], [ForCustomer], [ForLocation], [ByCustomer], [ByLocation], [Remarks], [UnitID], [WarningLabelInterval], [MaxSpiralRatio], [CircumferentialFixingTapeID], [AluminumTapeID], [DefaultTerminationAllowance], [ElectricalStandardsAgencyID], [CultureID], [HeatSinkAllocationPerPass], [DefaultConstructionAllowance]) SELECT @ProjectID, @ProjectName, @ProjectNumber, @LastModified, @JobNumber, @Customer, @Location, @SBU, @ProjectManager, @Designer, @PurchaseOrder, @POAmount, @DateEntered, @DateDue, @ForCustomer, @ForLocation, @ByCustomer, @ByLocation, @Remarks, @UnitID, @WarningLabelInterval, @MaxSpiralRatio, @CircumferentialFixingTapeID, @AluminumTapeID, @DefaultTerminationAllowance, @ElectricalStandardsAgencyID, @CultureID, @HeatSinkAllocationPerPass, @DefaultConstructionAllowance";

      public AddProjectCommand(IProject source)
         : base(source)
      {
         _executeSql = insertSql ?? "";
      }

      /// <summary>
      /// Returns the source as its Interface
      /// </summary>
      private IProject _instance => (IProject)_source;

      public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
      {
         // The project row goes in before any child, since child rows such as
         // ProjectDefaultComponent carry its ProjectID.
         base.Execute(connection, dbTransaction);

         // Every child list is reached through ?., so a null source or a null list is skipped and
         // an empty list inserts nothing. The lists are processed in this fixed order, and each
         // item gets a fresh command on the same connection and transaction.
         _instance?.SelectableCatalogParts?.ForEach(
            i => { new AddSelectableCatalogPartCommand(i).Add(connection, dbTransaction); });
         _instance?.AvailableComponents?.ForEach(
            i => { new AddAvailableComponentCommand(i).Add(connection, dbTransaction); });
         _instance?.BillOfMaterialsCustomEntries?.ForEach(
            i => { new AddBillOfMaterialsCustomEntryCommand(i).Add(connection, dbTransaction); });
         _instance?.ProjectCatalogPartExtraRequirements?.ForEach(
            i => { new AddProjectCatalogPartExtraRequirementCommand(i).Add(connection, dbTransaction); });
         _instance?.ProjectDefaultTagNames?.ForEach(
            i => { new AddProjectDefaultTagNameCommand(i).Add(connection, dbTransaction); });
         _instance?.ProjectDefaultComponents?.ForEach(
            i => { new AddProjectDefaultComponentCommand(i).Add(connection, dbTransaction); });
         _instance?.ProjectDefaultMIQSpecifications?.ForEach(
            i => { new AddProjectDefaultMIQSpecificationCommand(i).Add(connection, dbTransaction); });
         _instance?.HeatSinks?.ForEach(i => { new AddHeatSinkCommand(i).Add(connection, dbTransaction); });
         _instance?.InsulationTypes?.ForEach(i => { new AddInsulationTypeCommand(i).Add(connection, dbTransaction); });
         _instance?.PipeTypes?.ForEach(i => { new AddPipeTypeCommand(i).Add(connection, dbTransaction); });
         _instance?.ProcessFluids?.ForEach(i => { new AddProcessFluidCommand(i).Add(connection, dbTransaction); });
         _instance?.CircuitReferenceDrawings?.ForEach(
            i => { new AddCircuitReferenceDrawingCommand(i).Add(connection, dbTransaction); });
         _instance?.Circuits?.ForEach(i => { new AddCircuitCommand(i).Add(connection, dbTransaction); });
         _instance?.ExternalLoadCircuits?.ForEach(
            i => { new AddExternalLoadCircuitCommand(i).Add(connection, dbTransaction); });
         _instance?.Panels?.ForEach(i => { new AddPanelCommand(i).Add(connection, dbTransaction); });
         _instance?.ProjectOwners?.ForEach(i => { new AddProjectOwnerCommand(i).Add(connection, dbTransaction); });
      }
   }
}
