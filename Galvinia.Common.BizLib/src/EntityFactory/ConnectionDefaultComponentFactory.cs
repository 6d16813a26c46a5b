/*
 * Declares an internal class in this namespace that has no members.
 */
using Galvinia.Common.Base;

namespace Galvinia.Common.BizLib.EntityFactory
{
    class ConnectionDefaultComponentFactory
    {
    }
}
