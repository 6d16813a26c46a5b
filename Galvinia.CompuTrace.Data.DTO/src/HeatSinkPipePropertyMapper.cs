/*
 * Copies one domain heat-sink pipe-property row into its API transfer object. It carries the
 * heat-sink key, pipe size, heater length and wattage, equivalent pipe length, the flange, stem,
 * support and notch dimensions, fin conductivity, recommended length and the deprecation flag,
 * plus the change-tracking flags. HeatSinkMapper builds one of these per element of the heat
 * sink's pipe-property collection.
 */
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class HeatSinkPipePropertyMapper : HeatSinkPipeProperty
    {
        public HeatSinkPipePropertyMapper() : base()
        {

        }

        public HeatSinkPipePropertyMapper(IHeatSinkPipeProperty source)
        {
            // A null element yields a DTO with default values rather than an exception.
            if (source == null)
                return;

            base.AddTypeIDValue(source);
            this.HeatSinkPipePropertyID = source.HeatSinkPipePropertyID;
            this.HeatSinkID = source.HeatSinkID;
            this.PipeSize = source.PipeSize;
            this.HeaterLength = source.HeaterLength;
            this.TotalWatts = source.TotalWatts;
            this.EquivalentPipeLength = source.EquivalentPipeLength;
            this.FaceToFaceDimension = source.FaceToFaceDimension;
            this.FlangeDiameter = source.FlangeDiameter;
            this.StemDiameter = source.StemDiameter;
            this.FinThermalConductivity = source.FinThermalConductivity;
            this.SupportLength = source.SupportLength;
            this.SupportThickness = source.SupportThickness;
            this.NotchLength = source.NotchLength;
            this.NotchDepth = source.NotchDepth;
            this.MaxRecommendedLength = source.MaxRecommendedLength;
            this.Deprecated = source.Deprecated;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;
        }

    }
}
