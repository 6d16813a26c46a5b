/*
 * Gives access to a CompuTraceDataContext from the implementing object.
 */
namespace Galvinia.Common.DataAccess.Interfaces
{
  public interface IDataContextProvider
  {
    CompuTraceDataContext DataContext { get; }
  }
}
