/*
 * Holds one component field record, made of an integer key and a type string, along with two lists
 * of linked available components and selectable catalog parts. The copy constructor copies both
 * scalars from an IComponentField, then fills each list in turn through AddToList.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    using System.ComponentModel.DataAnnotations;
    using Galvinia.CompuTrace.Repository.DataModel;
    using Interface;
    using System.Collections.Generic;

    #region [ Class: ComponentField ]

    public class ComponentField : DomainKeyEntity, IComponentField, INullableGuid
    {
        #region [ Constructor ]

        public ComponentField()
        {
        }

        public ComponentField(IComponentField source)
        {
            // A null source yields key 0, a null ComponentFieldType and two empty lists.
            if (source == null)
                return;

            ComponentFieldID = source.ComponentFieldID;
            ComponentFieldType = source.ComponentFieldType;

            // Navigation
            AvailableComponents = this.AddToList(source?.AvailableComponents, AvailableComponents);
            // Works the same way as the list above it: the empty initialized list is passed in,
            // and the returned list is stored.
            SelectableCatalogParts = this.AddToList(source?.SelectableCatalogParts, SelectableCatalogParts);
        }

        #endregion [ Constructor ]


        #region [ Property: ComponentFieldID ]

        [Required]
        public virtual int ComponentFieldID { get; set; }

        #endregion [ Property: ComponentFieldID ]

        #region [ Property: ComponentFieldType ]

        /// <summary>
        /// ComponentFieldType is free text capped at 50 characters. It is required, so a blank
        /// value fails validation.
        /// </summary>
        [Required]
        [MaxLength(50)]
        public virtual string ComponentFieldType { get; set; }

        #endregion [ Property: ComponentFieldType ]


        #region [ ICollection Navigation Properties ]

        public virtual List<AvailableComponent> AvailableComponents { get; set; } = new List<AvailableComponent>();
        public virtual List<SelectableCatalogPart> SelectableCatalogParts { get; set; } = new List<SelectableCatalogPart>();

        #endregion [ ICollection Navigation Properties ]
    }

    #endregion [ Class: ComponentField ]
}
