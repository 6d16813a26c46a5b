/*
 * Adds a Get overload to the catalog part type table that casts the enum to its Int32 value and
 * passes it to the integer Get.
 */
using System;
using Galvinia.Common.Base;

namespace Galvinia.Common.DataAccess
{
    /// <summary>
    /// Extension methods for <see cref="CatalogPartType"/>.
    /// </summary>
    public static class CatalogPartTypeExtensions
    {
        public static CatalogPartType Get(this System.Data.Linq.Table<CatalogPartType> table, e_CatalogPartType catalogPartType)
        {
            return table.Get((Int32)catalogPartType);
        }
    }
}
