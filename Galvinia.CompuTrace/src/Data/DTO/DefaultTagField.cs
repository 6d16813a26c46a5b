namespace Galvinia.CompuTrace.Data.DTO
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Galvinia.CompuTrace.Data.DTO.Interface;
    using Galvinia.CompuTrace.Repository.DataModel;

    /// <summary>
    /// DefaultTagField.cs
    /// This file implements the IDefaultTagField interface.
    /// </summary>
    public class DefaultTagField : DomainKeyEntity, IDefaultTagField, INullableGuid
    {
        /// <summary>
        /// The list starts empty so the clone constructor has a target and callers never meet null.
        /// </summary>
        public virtual List<ProjectDefaultTagName> ProjectDefaultTagNames { get; set; } = new List<ProjectDefaultTagName>();

        /// <summary>
        /// Initializes a new instance of the <see cref="DefaultTagField"/> class.
        /// Basic initialization.
        /// </summary>
        public DefaultTagField()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DefaultTagField"/> class.
        /// Clone constructor.
        /// </summary>
        /// <param name="source">The source.</param>
        public DefaultTagField(IDefaultTagField source)
        {
            // A null source leaves the key at zero, the name null and both component keys null.
            if (source == null)
            {
                return;
            }

            this.DefaultTagFieldID = source.DefaultTagFieldID;
            this.DefaultTagFieldName = source.DefaultTagFieldName;
            // ComponentTypeID and ComponentFieldID are nullable, so a missing value stays null in
            // the clone rather than becoming zero.
            this.ComponentTypeID = source.ComponentTypeID;
            this.ComponentFieldID = source.ComponentFieldID;
            // Project tag names are added through AddToList; the elements are not deep copied.
            this.ProjectDefaultTagNames = this.AddToList(source?.ProjectDefaultTagNames, this.ProjectDefaultTagNames);
        }

        /// <inheritdoc />
        [Required]
        public virtual int DefaultTagFieldID { get; set; }

        /// <inheritdoc />
        [Required]
        [MaxLength(200)]
        public virtual string DefaultTagFieldName { get; set; }

        /// <inheritdoc />
        public virtual int? ComponentTypeID { get; set; }

        /// <inheritdoc />
        public virtual int? ComponentFieldID { get; set; }
    }
}
