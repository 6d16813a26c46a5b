/*
 * Holds one named local configuration entry: name, type and value strings plus an optional Guid
 * ID. Unlike the other DTOs here, it does not derive from DomainKeyEntity. Name and type are
 * [Required], while the value may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <inheritdoc cref="ILocalConfiguration"/>
    public class LocalConfiguration : ILocalConfiguration
    {
        public LocalConfiguration() { }

        /// <summary>
        /// Only the three configuration strings are copied, so ID stays null on every copy. A null
        /// source leaves all four members null.
        /// </summary>
        public LocalConfiguration(ILocalConfiguration source)
        {
            if (source == null)
            {
                return;
            }

            configuration_name = source.configuration_name;
            configuration_type = source.configuration_type;
            configuration_value = source.configuration_value;
        }

        public virtual Guid? ID { get; set; }

        /// <inheritdoc cref="ILocalConfiguration.configuration_name"/>
        [Required]
        [MaxLength(200)]
        public virtual string configuration_name { get; set; }

        /// <inheritdoc cref="ILocalConfiguration.configuration_type"/>
        [Required]
        public virtual string configuration_type { get; set; }

        /// <inheritdoc cref="ILocalConfiguration.configuration_value"/>
        public virtual string configuration_value { get; set; }
    }
}
