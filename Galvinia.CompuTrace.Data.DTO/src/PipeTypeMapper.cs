/*
 * Maps an IPipeType into a PipeType DTO. The constructor copies the material properties, naming,
 * ownership and project fields, and the change-tracking flags. It then maps each pipe size through
 * PipeSizeMapper into PipeSizes. The source holds a single PipeTypeOwner, but the DTO holds a
 * PipeTypeOwners list, so the one owner goes in through AddToList. A null source leaves the
 * default-constructed object.
 */
using System.Linq;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class PipeTypeMapper : PipeType
    {
        public PipeTypeMapper() : base() { }
        public PipeTypeMapper(Galvinia.CompuTrace.Domain.Interface.IPipeType source) : this()
        {
            if (source != null)
            {
                this.AddTypeIDValue(source);
                this.PipeTypeID = source.PipeTypeID;
                this.PipeTypeName = source.PipeTypeName;
                this.UserDefined = source.UserDefined;
                this.Description = source.Description;
                this.Density = source.Density;
                this.SpecificHeat = source.SpecificHeat;
                this.MaxTemp = source.MaxTemp;
                this.ThermalConductivity = source.ThermalConductivity;
                this.LastModified = source.LastModified;
                this.UnitID = source.UnitID;
                this.DisplayName = source.DisplayName;
                // The source property is ParentID, and it is stored under the DTO's
                // ParentPipeTypeID.
                this.ParentPipeTypeID = source.ParentID;
                this.Promoted = source.Promoted;
                this.ProjectID = source.ProjectID;
                this.IsDirty = source.IsDirty;
                this.IsSelfDirty = source.IsSelfDirty;
                this.IsDeleted = source.IsDeleted;
                this.IsNew = source.IsNew;
                // The pipe sizes are projected lazily, and a null PipeSizes collection passes
                // null.
                this.AddRangeToList(source?.PipeSizes?.Select(src => new PipeSizeMapper(src)), this.PipeSizes);
                // The conditional keeps PipeTypeOwnerMapper from being built around a missing
                // owner and gives AddToList null instead. Otherwise the single owner becomes one
                // entry offered to the PipeTypeOwners list.
                this.AddToList(source?.PipeTypeOwner == null ? null : new PipeTypeOwnerMapper(source?.PipeTypeOwner), this.PipeTypeOwners);
            }
        }


    }
}
