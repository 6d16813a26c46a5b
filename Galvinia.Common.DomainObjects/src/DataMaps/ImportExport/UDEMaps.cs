/*
 * Converts domain-layer process fluid, pipe type, insulation type and heat sink objects into their
 * import/export model counterparts. Each method copies scalar properties one to one and replaces
 * referenced objects such as Unit or HeatSinkType with just their IDs. Child collections are
 * rebuilt as new System.Data.Linq EntitySet instances holding freshly created child models. Child
 * rows keep their source IDs, so the exported graph mirrors the domain graph's keys. The
 * referenced objects must be populated, because their ID properties are read without null checks.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using domainModel = Galvinia.Common.DomainObjects.DataObjects;
using dataModel = Galvinia.Common.EFDataAccess.Model;
using System.Data.Entity;
using importExportModel = Galvinia.Common.ImportExportObjects.Models;

namespace Galvinia.Common.DomainObjects.DataMaps.ImportExport
{
    public static class UDEMaps
    {
        /// <summary>
        /// UnitID is read through pf.Unit, so a process fluid without a loaded Unit throws a
        /// NullReferenceException instead of exporting a missing unit.
        /// </summary>
        public static importExportModel.ProcessFluid ToImportExport(this domainModel.ProcessFluid pf)
        {
            importExportModel.ProcessFluid pfImport = new importExportModel.ProcessFluid
            {
                ProcessFluidID = pf.ProcessFluidID,
                ProcessFluidName = pf.ProcessFluidName,
                Description = pf.Description,
                MeltingPoint = pf.MeltingPoint,
                Density = pf.Density,
                SpecificHeat = pf.SpecificHeat,
                HeatOfFusion = pf.HeatOfFusion,
                HeatOfVaporization = pf.HeatOfVaporization,
                BoilingPoint = pf.BoilingPoint,
                MaxTemp = pf.MaxTemp,
                UserDefined = pf.UserDefined,
                LastModified = pf.LastModified,
                UnitID = pf.Unit.UnitID,
                ParentID = pf.ParentID,
                ProjectID = pf.ProjectID
            };

            return pfImport;

        }

        /// <summary>
        /// Pipe sizes are exported as children of the pipe type. Each size keeps its ID and
        /// diameters, and no link back to the parent is set here.
        /// </summary>
        public static importExportModel.PipeType ToImportExport(this domainModel.PipeType pt)
        {
            importExportModel.PipeType ptImport = new importExportModel.PipeType
            {
                PipeTypeID = pt.PipeTypeID,
                PipeTypeName = pt.PipeTypeName,
                UserDefined = pt.UserDefined,
                Description = pt.Description,
                Density = pt.Density,
                SpecificHeat = pt.SpecificHeat,
                MaxTemp = pt.MaxTemp,
                ThermalConductivity = pt.ThermalConductivity,
                ParentID = pt.ParentID,
                ProjectID = pt.ProjectID,
                LastModified = pt.LastModified
            };

            // Each PipeSize is a new object, so changes to the exported set do not touch the
            // domain pipe sizes. An empty source list gives an empty set.
            EntitySet<importExportModel.PipeSize> psList = new EntitySet<importExportModel.PipeSize>();
            psList.AddRange(pt.PipeSizes.Select(ps => new importExportModel.PipeSize
                {
                    PipeSizeID = ps.PipeSizeID,
                    NominalDiameter = ps.NominalDiameter,
                    ActualInnerDiameter = ps.ActualInnerDiameter,
                    ActualOuterDiameter = ps.ActualOuterDiameter
                }));
            ptImport.PipeSizes = psList;
            // UnitID is assigned after the collection, while the other methods set it in the
            // initializer. This order has no effect on the result.
            ptImport.UnitID = pt.Unit.UnitID;

            return ptImport;
        }

        /// <summary>
        /// Insulation types carry two child collections, dimensions and K values (each pairing a
        /// temperature with a thermal conductivity). Each collection is copied into its own
        /// EntitySet.
        /// </summary>
        public static importExportModel.InsulationType ToImportExport(this domainModel.InsulationType it)
        {
            importExportModel.InsulationType itImport = new importExportModel.InsulationType
            {
                InsulationTypeID = it.InsulationTypeID,
                InsulationTypeName = it.InsulationTypeName,
                UserDefined = it.UserDefined,
                Description = it.Description,
                MaxTemp = it.MaxTemp,
                MinTemp = it.MinTemp,
                UseStandardDimensions = it.UseStandardDimensions,
                ParentID = it.ParentID,
                ProjectID = it.ProjectID,
                LastModified = it.LastModified,
                UnitID = it.Unit.UnitID
            };

            // Dimensions keep their own IDs and all four size values.
            EntitySet<importExportModel.InsulationDimension> idList = new EntitySet<importExportModel.InsulationDimension>();
            idList.AddRange(it.InsulationDimensions.Select(id => new importExportModel.InsulationDimension
                {
                    InsulationDimensionID = id.InsulationDimensionID,
                    NominalInsulationSize = id.NominalInsulationSize,
                    Thickness = id.Thickness,
                    ActualInnerDiameter = id.ActualInnerDiameter,
                    ActualOuterDiameter = id.ActualOuterDiameter,
                }));
            itImport.InsulationDimensions = idList;

            // K values keep their own IDs, and their order follows the enumeration order of the
            // source collection.
            EntitySet<importExportModel.InsulationKValue> ikvList = new EntitySet<importExportModel.InsulationKValue>();
            ikvList.AddRange(it.InsulationKValues.Select(ikv => new importExportModel.InsulationKValue
            {
                InsulationKValueID = ikv.InsulationKValueID,
                KValueTemp = ikv.KValueTemp,
                ThermalConductivity = ikv.ThermalConductivity
            }));
            itImport.InsulationKValues = ikvList;

            return itImport;
        }

        /// <summary>
        /// Three references are flattened to IDs here: HeatSinkType, Unit and
        /// HeatSinkCableCalculation. Each one must be non-null, or the initializer throws.
        /// </summary>
        public static importExportModel.HeatSink ToImportExport(this domainModel.HeatSink hs)
        {
            importExportModel.HeatSink hsImport = new importExportModel.HeatSink
            {
                HeatSinkID = hs.HeatSinkID,
                HeatSinkName = hs.HeatSinkName,
                Description = hs.Description,
                UserDefined = hs.UserDefined,
                IsNotchedSupport = hs.IsNotchedSupport,
                LastModified = hs.LastModified,
                DescriptionShort = hs.DescriptionShort,
                HeatSinkTypeID = hs.HeatSinkType.HeatSinkTypeID,
                ParentID = hs.ParentID,
                ProjectID = hs.ProjectID,
                UnitID = hs.Unit.UnitID,

                HeatSinkCableCalculationID = hs.HeatSinkCableCalculation.HeatSinkCableCalculationID,

            };

            EntitySet<importExportModel.HeatSinkPipeProperty> hspList = new EntitySet<importExportModel.HeatSinkPipeProperty>();
            // Pipe properties are read from the HeatSinkPipeProperties_HeatSinkID collection and
            // stored in HeatSinkPipeProperties. Unlike the other child fields, PipeSize is
            // assigned directly from the source and is not rebuilt.
            hspList.AddRange(hs.HeatSinkPipeProperties_HeatSinkID.Select(hspp => new importExportModel.HeatSinkPipeProperty
                {
                    HeatSinkPipePropertyID = hspp.HeatSinkPipePropertyID,
                    HeaterLength = hspp.HeaterLength,
                    TotalWatts = hspp.TotalWatts,
                    EquivalentPipeLength = hspp.EquivalentPipeLength,
                    FaceToFaceDimension = hspp.FaceToFaceDimension,
                    FlangeDiameter = hspp.FlangeDiameter,
                    StemDiameter = hspp.StemDiameter,
                    FinThermalConductivity = hspp.FinThermalConductivity,
                    SupportLength = hspp.SupportLength,
                    SupportThickness = hspp.SupportThickness,
                    NotchLength = hspp.NotchLength,
                    NotchDepth = hspp.NotchDepth,
                    MaxRecommendedLength = hspp.MaxRecommendedLength,
                    Deprecated = hspp.Deprecated,
                    PipeSize = hspp.PipeSize
                }));
            hsImport.HeatSinkPipeProperties = hspList;

            return hsImport;
        }
    }
}
