using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    /// <summary>
    /// Defines characteristics of a system diagram,
    /// </summary>
    public class sysdiagramsModel
    {
        /// <summary>
        /// Name.
        /// </summary>
        [Required, MaxLength(128)]
        public String name { get; set; }

        /// <summary>
        /// Principal identifier.
        /// </summary>
        [Required]
        public Int32 principal_id { get; set; }

        /// <summary>
        /// Unique identifier.
        /// </summary>
        [Required]
        public Int32 diagram_id { get; set; }

        /// <summary>
        /// Version.
        /// </summary>
        public Int32? version { get; set; }

        /// <summary>
        /// Definition.
        /// </summary>
        public Byte[] definition { get; set; }
    }
}
