/*
 * Adds key lookups to LINQ to SQL tables of global configuration and project rows, each filtering
 * on the row's key columns. Get throws when no row matches or more than one row matches.
 * GetOrDefault returns null when no row matches but still throws when more than one does.
 */
using System.Data.Linq;
using System.Linq;

namespace Galvinia.Common.DataAccess
{
    public static class CompuTraceGlobalEntityTableAccessors
    {
        public static GlobalConfiguration Get(this Table<GlobalConfiguration> table, string configuration_name)
        {
            return table.Single(entity => entity.configuration_name == configuration_name);
        }

        public static GlobalConfiguration GetOrDefault(this Table<GlobalConfiguration> table, string configuration_name)
        {
            return table.SingleOrDefault(entity => entity.configuration_name == configuration_name);
        }

        /// <summary>
        /// A row matches only when both the ID and the CreationDate equal the arguments exactly.
        /// </summary>
        public static GlobalProject Get(this Table<GlobalProject> table, System.Guid GlobalProjectID, System.DateTime CreationDate)
        {
            return table.Single(entity => entity.GlobalProjectID == GlobalProjectID && entity.CreationDate == CreationDate);
        }

        public static GlobalProject GetOrDefault(this Table<GlobalProject> table, System.Guid GlobalProjectID, System.DateTime CreationDate)
        {
            return table.SingleOrDefault(entity => entity.GlobalProjectID == GlobalProjectID && entity.CreationDate == CreationDate);
        }

    }
}
