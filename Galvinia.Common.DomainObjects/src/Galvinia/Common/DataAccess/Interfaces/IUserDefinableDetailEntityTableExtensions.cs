/*
 * Declares an extension class for detail entity tables with no members.
 */
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DataAccess.Interfaces
{
    public static class IUserDefinableDetailEntityTableExtensions
    {
    }
}
