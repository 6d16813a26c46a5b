/*
 * Lists obsolete property members; it holds only FlangeThickness.
 */
namespace Galvinia.Common.DataAccess
{
    public enum ObsoletePropertyMembers
    {
        FlangeThickness
    }
}
