/*
 * Holds a tag layer's ID, name, layer number and optional display ordinal, copied from a
 * TagLayerModel; all four are plain auto-properties that raise no change notifications.
 */
using Galvinia.Common.DomainObjects.DataModels.Project;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class TagLayer : DataObjectsPropertyEvents<TagLayer>
    {
        public TagLayer()
        {
        }

        public static TagLayer CreateFromModel(TagLayerModel other)
            => other == null ? null : new TagLayer(other);

        /// <summary>
        /// The model is dereferenced directly, so pass possibly null models through
        /// CreateFromModel, which returns null for them.
        /// </summary>
        public TagLayer(TagLayerModel model)
        {
            this.TagLayerID = model.ID;
            this.Name = model.Name;
            this.LayerNumber = model.LayerNumber;
            this.DisplayOrdinal = model.DisplayOrdinal;
        }

        public int TagLayerID { get; set; }
        public string Name { get; set; }
        public int LayerNumber { get; set; }
        public int? DisplayOrdinal { get; set; }
    }
}
