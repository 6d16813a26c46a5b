/*
 * Copies one domain insulation K-value row into its API transfer object: insulation type key,
 * temperature, thermal conductivity and change-tracking flags. InsulationTypeMapper builds one per
 * row.
 */
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class InsulationKValueMapper : InsulationKValue
    {
        public InsulationKValueMapper() : base()
        {

        }

        public InsulationKValueMapper(IInsulationKValue source)
        {
            // A null row produces a DTO left at its defaults.
            if (source == null)
                return;

            base.AddTypeIDValue(source);
            this.InsulationKValueID = source.InsulationKValueID;
            this.InsulationTypeID = source.InsulationTypeID;
            this.KValueTemp = source.KValueTemp;
            this.ThermalConductivity = source.ThermalConductivity;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;
        }

    }
}
