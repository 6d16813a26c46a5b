/*
 * Maps a domain insulation type, together with its dimensions, K-values and owner, into the API
 * insulation-type transfer object. Scalar fields and change-tracking flags are copied first. The
 * two collections are then projected element by element through InsulationDimensionMapper and
 * InsulationKValueMapper, and the single owner goes through InsulationTypeOwnerMapper.
 */
using System.Linq;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class InsulationTypeMapper : InsulationType
    {
        public InsulationTypeMapper() : base()
        {

        }

        public InsulationTypeMapper(IInsulationType source)
        {
            if (source == null)
                return;

            base.AddTypeIDValue(source);
            this.InsulationTypeID = source.InsulationTypeID;
            this.InsulationTypeName = source.InsulationTypeName;
            this.UserDefined = source.UserDefined;
            this.Description = source.Description;
            this.MaxTemp = source.MaxTemp;
            this.MinTemp = source.MinTemp;
            this.UseStandardDimensions = source.UseStandardDimensions;
            this.LastModified = source.LastModified;
            this.UnitID = source.UnitID;
            this.DisplayName = source.DisplayName;
            // ParentID on the source is stored under the differently named ParentInsulationTypeID.
            this.ParentInsulationTypeID = source.ParentID;
            this.Promoted = source.Promoted;
            this.ProjectID = source.ProjectID;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;
            // Each child mapper is created only when the Select sequence is enumerated; a null
            // collection on the source passes null.
            base.AddRangeToList(source?.InsulationDimensions?.Select(src => new InsulationDimensionMapper(src)), InsulationDimensions);
            base.AddRangeToList(source?.InsulationKValues?.Select(src => new InsulationKValueMapper(src)), InsulationKValues);
            base.AddToList(source?.InsulationTypeOwner == null ? null : new InsulationTypeOwnerMapper(source?.InsulationTypeOwner), InsulationTypeOwners);
        }

    }
}
