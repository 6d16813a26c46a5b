/*
 * Carries attributes only: its auto-properties match DesignCircuitBreaker's two reference
 * properties by name and mark both Ignore, and no instance stores data.
 */
using System.ComponentModel.DataAnnotations;

using Galvinia.Collaboration.Common;

namespace Galvinia.Collaboration.Common.DataTransfer
{
   public class DesignCircuitBreakerMeta
   {
       [DtoSerialization(e_DtoSerializationType.Ignore)]
       public DesignCircuit DesignCircuit
       {
           get;
           set;
       }

       [DtoSerialization(e_DtoSerializationType.Ignore)]
       public Breaker Breaker
       {
           get;
           set;
       }
   }
}
