/*
 * Describes a component type by configuration, name and description, with a Components list and a
 * ConnectionComponentTags list. The copy constructor takes the five columns from any
 * IComponentType. It sets each list from AddToList, given the source's list and the empty list
 * this object starts with.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ComponentType : DomainKeyEntity, IComponentType
    {
        #region Constructors

        public ComponentType()
            : base()
        { }

        public ComponentType(IComponentType source)
            : base()
        {
            // A null source leaves the strings null, CableConnectionsPerCablePass null and both
            // lists empty.
            if (source == null) { return; }
            this.ComponentTypeID = source.ComponentTypeID;
            this.ComponentConfiguration = source.ComponentConfiguration;
            this.CableConnectionsPerCablePass = source.CableConnectionsPerCablePass;
            this.ComponentTypeName = source.ComponentTypeName;
            this.ComponentTypeDescription = source.ComponentTypeDescription;
            this.Components = AddToList<Component, Component>(source?.Components, Components);
            this.ConnectionComponentTags = AddToList<ConnectionComponentTag, ConnectionComponentTag>(source?.ConnectionComponentTags, ConnectionComponentTags);
        }

        #endregion

        #region Foreign Key Entities


        public virtual List<Component> Components { get; set; } = new List<Component>();

        public virtual List<ConnectionComponentTag> ConnectionComponentTags { get; set; } = new List<ConnectionComponentTag>();

        #endregion

        #region Columns

        [Required]

        public virtual int ComponentTypeID { get; set; }

        /// <summary>
        /// Under these annotations ComponentConfiguration must be non-blank and at most 10
        /// characters.
        /// </summary>
        [Required]

        [MaxLength(10)]
        public virtual string ComponentConfiguration { get; set; }

        /// <summary>
        /// This column is nullable, so a type may have no per-pass connection count; the
        /// constructor copies it as is.
        /// </summary>
        public virtual int? CableConnectionsPerCablePass { get; set; }

        [Required]

        [MaxLength(100)]
        public virtual string ComponentTypeName { get; set; }

        [Required]

        [MaxLength(100)]
        public virtual string ComponentTypeDescription { get; set; }



        #endregion
    }
}
