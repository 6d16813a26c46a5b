/*
 * Entity Framework entity for ConnectionDefaultComponent, linking a connection to one default
 * component by their IDs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    //https://msdn.microsoft.com/en-us/library/jj591620(v=vs.113).aspx?f=255&MSPPError=-2147217396
    [Table("ConnectionDefaultComponent")]
    public partial class
        ConnectionDefaultComponent
    {
        public ConnectionDefaultComponent()
        {
        }

        public Guid DefaultComponentID
        {
            get; set;
        }

        /// <summary>
        /// As the primary key, ConnectionID allows at most one row, and so one default component,
        /// per connection.
        /// </summary>
        [Key]
        public Guid ConnectionID
        {
            get; set;
        }

        /// <summary>
        /// These navigations are not virtual, so they are filled by eager or explicit loading, not
        /// lazily.
        /// </summary>
        public Connection Connection
        {
            get; set;
        }
        public DefaultComponent DefaultComponent
        {
            get; set;
        }

    }
}
