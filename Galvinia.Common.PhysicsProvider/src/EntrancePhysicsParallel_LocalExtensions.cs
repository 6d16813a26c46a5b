namespace Galvinia.Common.PhysicsProvider
{
   using Galvinia.Common.BizLib.PhysicsProvider;
   using Galvinia.Common.DomainObjects.DataObjects;
   using System.Collections.Generic;
   using System.Linq;

   /// <summary>
   /// Extension methods of 'Entrance' associated with the provider of simultaneous equations
   /// </summary>
   public static class EntrancePhysicsParallel_LocalExtensions
   {
      /// <summary>
      /// counts the errors in a list of parcable results
      /// </summary>
      /// <param name="eErrors">The eErrors.</param>
      /// <returns>
      /// number of error flas which indicat an error
      /// </returns>
      public static int ErrorCount(this List<ParcableCalculations> eErrors)
      {
         // Counts entries whose ErrorNumber DesignError.DidErrorOccur judges a failure, so not
         // every nonzero code need count. An empty list gives zero; a null list or null entry
         // throws.
         return eErrors.Where(e => DesignError.DidErrorOccur(e.ErrorNumber)).Count();
      }
   }
}
