/*
 * Plain data object for a tag template label, copied field by field from a TagTemplateLabelModel,
 * with its TagLayer object attached separately after construction.
 */
using System;
using Galvinia.Common.DomainObjects.DataModels.Project;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class TagTemplateLabel : DataObjectsPropertyEvents<TagTemplateLabel>
    {
        public TagTemplateLabel() { }

        /// <summary>
        /// Returns null for a null model instead of throwing; the constructor itself reads model
        /// without a null check.
        /// </summary>
        public static TagTemplateLabel CreateFromModel(TagTemplateLabelModel other)
        {
            if (other != null)
            {
                return new TagTemplateLabel(other);
            }

            return null;
        }

        /// <summary>
        /// Constructor from data object model class.
        /// </summary>
        /// <param name="model"></param>
        public TagTemplateLabel(TagTemplateLabelModel model)
        {
            // The model's ID becomes TagTemplateLabelID, and only TagLayerID is copied here, not a
            // TagLayer object.
            TagTemplateLabelID = model.ID;
            LabelNumber = model.LabelNumber;
            LabelName = model.LabelName;
            LabelText = model.LabelText;
            DisplayOrdinal = model.DisplayOrdinal;
            TagLayerID = model.TagLayerID;
            IsSequencial = model.IsSequencial;
        }


        public int TagTemplateLabelID { get; set; }
        public int LabelNumber { get; set; }
        public string LabelName { get; set; }
        public string LabelText { get; set; }
        public Nullable<int> DisplayOrdinal { get; set; }
        public int TagLayerID { get; set; }
        public bool IsSequencial { get; set; }

        public TagLayer TagLayer { get; set; }
        /// <summary>
        /// Internal, so only code in this assembly attaches the layer; nothing here checks it
        /// against TagLayerID.
        /// </summary>
        internal void SetTagLayer(TagLayer tagLayer)
        {
            TagLayer = tagLayer;
        }
    }
}
