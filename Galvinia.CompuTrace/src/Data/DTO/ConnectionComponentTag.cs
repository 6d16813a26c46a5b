/*
 * Holds one tag attached to a connection component, with a Guid key, the owning component's Guid,
 * the tag text, a tag number and an optional component type. The copy constructor copies all five
 * scalar values from an IConnectionComponentTag and then takes the ComponentType reference
 * straight from the source.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Galvinia.CompuTrace.Repository.DataModel;
    using Interface;

    #region [ Class: ConnectionComponentTag ]

    public class ConnectionComponentTag : DomainKeyEntity, IConnectionComponentTag, INullableGuid
    {
        #region [ Constructor ]

        public ConnectionComponentTag()
        {
        }

        public ConnectionComponentTag(IConnectionComponentTag source)
        {
            // With a null source both Guids stay at their default, TagNumber is 0, and Tag,
            // ComponentTypeID and ComponentType stay null.
            if (source == null)
                return;

            ConnectionComponentTagID = source.ConnectionComponentTagID;
            ConnectionComponentID = source.ConnectionComponentID;
            Tag = source.Tag;
            TagNumber = source.TagNumber;
            ComponentTypeID = source.ComponentTypeID;
            // The single reference is assigned directly rather than through AddToList, which is
            // used only for lists.
            ComponentType = source?.ComponentType;
        }
        #endregion [ Constructor ]


        #region [ Property: ConnectionComponentTagID ]

        /// <summary>
        /// A Guid is never null, so [Required] passes for any value assigned here.
        /// </summary>
        [Required]
        public virtual Guid ConnectionComponentTagID { get; set; }

        #endregion [ Property: ConnectionComponentTagID ]

        #region [ Property: ConnectionComponentID ]

        [Required]
        public virtual Guid ConnectionComponentID { get; set; }

        #endregion [ Property: ConnectionComponentID ]

        #region [ Property: Tag ]

        [Required]
        [MaxLength(100)]
        public virtual string Tag { get; set; }

        #endregion [ Property: Tag ]

        #region [ Property: TagNumber ]

        /// <summary>
        /// TagNumber is stored apart from the Tag text. This class does not tie the two together or
        /// check them.
        /// </summary>
        [Required]
        public virtual int TagNumber { get; set; }

        #endregion [ Property: TagNumber ]

        #region [ Property: ComponentTypeID ]

        /// <summary>
        /// ComponentTypeID is nullable, so a tag may have no component type. In that case the
        /// ComponentType reference below would normally be null as well.
        /// </summary>
        public virtual int? ComponentTypeID { get; set; }

        #endregion [ Property: ComponentTypeID ]


        #region [ Reference Navigation Properties ]

        public virtual ComponentType ComponentType { get; set; }

        #endregion [ Reference Navigation Properties ]
    }

    #endregion [ Class: ConnectionComponentTag ]
}
