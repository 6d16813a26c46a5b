/*
 * Lets an entity carry out its own deletion against a given context.
 */
namespace Galvinia.Common.DataAccess.Interfaces
{
  public interface ICustomDelete
  {
    void Delete( CompuTraceDataContext context );
  }
}
