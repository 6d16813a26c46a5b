/*
 * An entity carrying settable view information of type IEntityViewInfo.
 */
namespace Galvinia.Common.DataAccess.Interfaces
{
    public interface IViewableEntity
    {
        IEntityViewInfo ViewInfo { get; set; }
    }
}
