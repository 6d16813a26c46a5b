/*
 * Names the two kinds of global table: configuration and project.
 */
namespace Galvinia.Common.DataAccess
{
    public enum CompuTraceGlobalTableTypes
    {
        GlobalConfiguration,
        GlobalProject,
    }
}
