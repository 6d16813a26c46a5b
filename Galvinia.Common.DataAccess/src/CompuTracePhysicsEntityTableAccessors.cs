/*
 * Adds key lookups to LINQ to SQL tables of static coefficient and cable-category data.
 * Coefficients are found by class name, field name and array position together, and cable
 * categories by array position alone. Each Get throws unless exactly one row matches. Each
 * GetOrDefault returns null when no row matches and throws when several do.
 */
using System.Data.Linq;
using System.Linq;

namespace Galvinia.Common.DataAccess
{
    public static class CompuTracePhysicsEntityTableAccessors
    {
        /// <summary>
        /// The predicate is translated into the SQL query, so string comparison follows the
        /// database's rules rather than C# string equality.
        /// </summary>
        public static STATICDATA_QCoefficient Get(this Table<STATICDATA_QCoefficient> table, string ClassName, string FieldName, int ArrayPosition)
        {
            return table.Single(entity => entity.ClassName == ClassName && entity.FieldName == FieldName && entity.ArrayPosition == ArrayPosition);
        }

        public static STATICDATA_QCoefficient GetOrDefault(this Table<STATICDATA_QCoefficient> table, string ClassName, string FieldName, int ArrayPosition)
        {
            return table.SingleOrDefault(entity => entity.ClassName == ClassName && entity.FieldName == FieldName && entity.ArrayPosition == ArrayPosition);
        }

        /// <summary>
        /// The position is the only key here, so two rows that share one position make both this
        /// lookup and GetOrDefault throw.
        /// </summary>
        public static STATICDATA_SeriesCableCategory Get(this Table<STATICDATA_SeriesCableCategory> table, int ArrayPosition)
        {
            return table.Single(entity => entity.ArrayPosition == ArrayPosition);
        }

        public static STATICDATA_SeriesCableCategory GetOrDefault(this Table<STATICDATA_SeriesCableCategory> table, int ArrayPosition)
        {
            return table.SingleOrDefault(entity => entity.ArrayPosition == ArrayPosition);
        }

        public static STATICDATA_VCorCoefficient Get(this Table<STATICDATA_VCorCoefficient> table, string ClassName, string FieldName, int ArrayPosition)
        {
            return table.Single(entity => entity.ClassName == ClassName && entity.FieldName == FieldName && entity.ArrayPosition == ArrayPosition);
        }

        public static STATICDATA_VCorCoefficient GetOrDefault(this Table<STATICDATA_VCorCoefficient> table, string ClassName, string FieldName, int ArrayPosition)
        {
            return table.SingleOrDefault(entity => entity.ClassName == ClassName && entity.FieldName == FieldName && entity.ArrayPosition == ArrayPosition);
        }

    }
}
