/*
 * Maps a domain panel into the API panel transfer object. It copies the project key, name,
 * controller type, transformer and main breaker sizes and change-tracking flags. Then each breaker
 * goes through BreakerMapper and the single owner through PanelOwnerMapper into the DTO's
 * collections.
 */
using System.Linq;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class PanelMapper : Panel
    {
        public PanelMapper() : base()
        {

        }

        public PanelMapper(IPanel source)
        {
            if (source == null)
                return;

            base.AddTypeIDValue(source);
            this.PanelID = source.PanelID;
            this.ProjectID = source.ProjectID;
            this.PanelName = source.PanelName;
            this.LastModified = source.LastModified;
            this.PanelControllerTypeID = source.PanelControllerTypeID;
            this.TransformerSize = source.TransformerSize;
            this.MainBreakerSize = source.MainBreakerSize;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;
            // Breakers are projected lazily, one mapper per element; a null collection or owner
            // passes null instead.
            base.AddRangeToList(source?.Breakers?.Select(src => new BreakerMapper(src)), Breakers);
            base.AddToList(source?.PanelOwner == null ? null : new PanelOwnerMapper(source?.PanelOwner), PanelOwners);
        }

    }
}
