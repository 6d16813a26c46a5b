/*
 * Turns an IConnectionComponentTag into a ConnectionComponentTag DTO by copying its tag text, tag
 * number, component type and owning connection component ID. The change-tracking flags are copied
 * as well. The copying happens once, in the constructor, and a null source leaves the
 * default-constructed object.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    public class ConnectionComponentTagMapper : ConnectionComponentTag
    {
        public ConnectionComponentTagMapper() : base() { }
        public ConnectionComponentTagMapper(Galvinia.CompuTrace.Domain.Interface.IConnectionComponentTag source) : this()
        {
            if (source != null)
            {
                // The whole source goes to AddTypeIDValue before any individual property is
                // copied.
                this.AddTypeIDValue(source);
                this.ConnectionComponentTagID = source.ConnectionComponentTagID;
                this.ConnectionComponentID = source.ConnectionComponentID;
                this.Tag = source.Tag;
                this.TagNumber = source.TagNumber;
                this.ComponentTypeID = source.ComponentTypeID;
                this.IsDirty = source.IsDirty;
                this.IsSelfDirty = source.IsSelfDirty;
                this.IsDeleted = source.IsDeleted;
                this.IsNew = source.IsNew;

                
            }
            
        }

    }
}
