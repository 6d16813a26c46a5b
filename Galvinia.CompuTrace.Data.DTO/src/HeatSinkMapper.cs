/*
 * Maps a domain heat sink, with its owner and pipe-property rows, into the API heat-sink transfer
 * object. Scalar fields and change-tracking flags are copied first. Then the owner goes through
 * HeatSinkOwnerMapper, and each pipe property goes through HeatSinkPipePropertyMapper, into the
 * DTO's collections.
 */
using System.Linq;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class HeatSinkMapper : HeatSink
    {
        public HeatSinkMapper() : base()
        {

        }

        public HeatSinkMapper(IHeatSink source)
        {
            if (source == null)
                return;

            base.AddTypeIDValue(source);
            this.HeatSinkID = source.HeatSinkID;
            this.HeatSinkName = source.HeatSinkName;
            this.Description = source.Description;
            this.UserDefined = source.UserDefined;
            this.HeatSinkTypeID = source.HeatSinkTypeID;
            this.HeatSinkCableCalculationID = source.HeatSinkCableCalculationID;
            this.IsNotchedSupport = source.IsNotchedSupport;
            this.LastModified = source.LastModified;
            this.UnitID = source.UnitID;
            this.DescriptionShort = source.DescriptionShort;
            this.DisplayName = source.DisplayName;
            // The source's ParentID is stored under the differently named ParentHeatSinkID.
            this.ParentHeatSinkID = source.ParentID;
            this.Promoted = source.Promoted;
            this.ProjectID = source.ProjectID;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;
            // A single owner on the source is passed to AddToList for the HeatSinkOwners
            // collection, or null is passed when there is none.
            base.AddToList(source?.HeatSinkOwner == null ? null : new HeatSinkOwnerMapper(source?.HeatSinkOwner), HeatSinkOwners);
            base.AddRangeToList(source?.HeatSinkPipeProperties_HeatSinkID?.Select(src => new HeatSinkPipePropertyMapper(src)), HeatSinkPipeProperties);
        }

    }
}
