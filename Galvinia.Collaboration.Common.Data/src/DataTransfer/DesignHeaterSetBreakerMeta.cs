/*
 * Attribute holder for DesignHeaterSetBreaker: its auto-properties, matched by name, mark the
 * DesignHeaterSet and Breaker references Ignore, and instances carry no data.
 */
using System.ComponentModel.DataAnnotations;

using Galvinia.Collaboration.Common;

namespace Galvinia.Collaboration.Common.DataTransfer
{
   public class DesignHeaterSetBreakerMeta
   {
       [DtoSerialization(e_DtoSerializationType.Ignore)]
       public DesignHeaterSet DesignHeaterSet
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
