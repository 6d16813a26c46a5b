/*
 * Maps one domain insulation dimension into its API transfer object: insulation type key, nominal
 * size, thickness and actual inner and outer diameters. InsulationTypeMapper creates one per
 * dimension of an insulation type.
 */
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class InsulationDimensionMapper : InsulationDimension
    {
        public InsulationDimensionMapper() : base()
        {

        }

        public InsulationDimensionMapper(IInsulationDimension source)
        {
            // Null input leaves all properties at their defaults instead of throwing.
            if (source == null)
                return;

            base.AddTypeIDValue(source);
            this.InsulationDimensionID = source.InsulationDimensionID;
            this.InsulationTypeID = source.InsulationTypeID;
            this.NominalInsulationSize = source.NominalInsulationSize;
            this.Thickness = source.Thickness;
            this.ActualInnerDiameter = source.ActualInnerDiameter;
            this.ActualOuterDiameter = source.ActualOuterDiameter;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;
        }

    }
}
