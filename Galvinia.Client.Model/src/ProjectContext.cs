/*
 * Declares ProjectContext, an empty class holding no state beyond its default constructor.
 */
namespace Galvinia.Client.Model
{
  public class ProjectContext
  {
    public ProjectContext()
    {
    }
  }
}
