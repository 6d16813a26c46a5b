/*
 * Links a connection to a default component by their IDs, and can copy those IDs from any
 * IConnectionDefaultComponent.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Galvinia.CompuTrace.Data.DTO.Interface;
    using Galvinia.CompuTrace.Repository.DataModel;

    public class ConnectionDefaultComponent : DomainKeyEntity, IConnectionDefaultComponent, INullableGuid
    {
        public ConnectionDefaultComponent()
        {
        }

        /// <summary>
        /// Copies only the three IDs. Connection, DefaultComponent and DefaultComponents keep their
        /// defaults (null, null and an empty list), and a null source leaves every ID as
        /// Guid.Empty.
        /// </summary>
        public ConnectionDefaultComponent(IConnectionDefaultComponent source)
        {
            if (source == null)
            {
                return;
            }

            ConnectionID = source.ConnectionID;
            DefaultComponentID = source.DefaultComponentID;
            ConnectionDefaultComponentID = source.ConnectionDefaultComponentID;
        }

        [Required]
        public virtual Guid ConnectionID { get; set; }

        [Required]
        public virtual Guid DefaultComponentID { get; set; }

        [Required]
        public virtual Guid ConnectionDefaultComponentID { get; set; }

        public virtual Connection Connection { get; set; }

        public virtual DefaultComponent DefaultComponent { get; set; }

        /// <summary>
        /// Initialized empty, so the list is never null on a new instance.
        /// </summary>
        public virtual List<DefaultComponent> DefaultComponents { get; set; } = new List<DefaultComponent>();
    }
}
