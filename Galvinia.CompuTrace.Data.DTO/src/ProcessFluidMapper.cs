/*
 * Copies a domain process fluid into the API transfer object, followed by its owner record. It
 * carries the name, description, melting and boiling points, density, specific heat, heats of
 * fusion and vaporization, maximum temperature, user-defined flag, unit, display name, promotion
 * and project keys, and change-tracking flags.
 */
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ProcessFluidMapper : ProcessFluid
    {
        public ProcessFluidMapper() : base()
        {

        }

        public ProcessFluidMapper(IProcessFluid source)
        {
            if (source == null)
                return;

            base.AddTypeIDValue(source);
            this.ProcessFluidID = source.ProcessFluidID;
            this.ProcessFluidName = source.ProcessFluidName;
            this.Description = source.Description;
            this.MeltingPoint = source.MeltingPoint;
            this.Density = source.Density;
            this.SpecificHeat = source.SpecificHeat;
            this.HeatOfFusion = source.HeatOfFusion;
            this.HeatOfVaporization = source.HeatOfVaporization;
            this.BoilingPoint = source.BoilingPoint;
            this.MaxTemp = source.MaxTemp;
            this.UserDefined = source.UserDefined;
            this.LastModified = source.LastModified;
            this.UnitID = source.UnitID;
            this.DisplayName = source.DisplayName;
            // The source's ParentID is stored under the differently named ParentProcessFluidID.
            this.ParentProcessFluidID = source.ParentID;
            this.Promoted = source.Promoted;
            this.ProjectID = source.ProjectID;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;
            // The single owner is wrapped by ProcessFluidOwnerMapper and passed to AddToList for
            // ProcessFluidOwners, or null is passed when it is absent.
            base.AddToList(source?.ProcessFluidOwner == null ? null : new ProcessFluidOwnerMapper(source?.ProcessFluidOwner), ProcessFluidOwners);
        }

    }
}
