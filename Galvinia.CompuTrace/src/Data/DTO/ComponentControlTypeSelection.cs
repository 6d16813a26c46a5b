/*
 * Represents a named control-type selection with an optional catalog part control type id and two
 * lists of related components. The copy constructor copies the scalars and fills both lists
 * through the inherited AddToList.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ComponentControlTypeSelection : DomainKeyEntity, IComponentControlTypeSelection, INullableGuid
    {
        public virtual List<ConnectionComponent> ConnectionComponents { get; set; } = new List<ConnectionComponent>();

        public virtual List<DefaultComponent> DefaultComponents { get; set; } = new List<DefaultComponent>();

        public ComponentControlTypeSelection() : base()
        {
        }

        public ComponentControlTypeSelection(IComponentControlTypeSelection source) : base()
        {
            if (null != source)
            {
                this.ComponentControlTypeSelectionID = source.ComponentControlTypeSelectionID;
                // A nullable int, so a source with no control type id copies across as null.
                this.CatalogPartControlTypeID = source.CatalogPartControlTypeID;
                this.ControlTypeSelectionName = source.ControlTypeSelectionName;
                // Both lists follow the same pattern: the source collection and the new empty list
                // go into AddToList, and the result is assigned back.
                this.ConnectionComponents = this.AddToList(source?.ConnectionComponents, this.ConnectionComponents);
                this.DefaultComponents = this.AddToList(source?.DefaultComponents, this.DefaultComponents);
            }
        }

        [Required]
        public virtual int ComponentControlTypeSelectionID { get; set; }
        public virtual int? CatalogPartControlTypeID { get; set; }

        /// <summary>
        /// An empty name fails Required, and a name over 100 characters fails MaxLength.
        /// </summary>
        [Required]
        [MaxLength(100)]
        public virtual string ControlTypeSelectionName { get; set; }
    }
}
