/*
 * Declares HeatTraceContext, an empty class with only a parameterless constructor.
 */
using Galvinia.Client.Model;

namespace Galvinia.Client.Model
{
  public class HeatTraceContext
  {
    public HeatTraceContext()
    {
      
    }
  }
}
