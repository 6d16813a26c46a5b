/*
 * Declares no members, so DesignError gets no attributes from its MetadataType link.
 */
using System.ComponentModel.DataAnnotations;

using Galvinia.Collaboration.Common;

namespace Galvinia.Collaboration.Common.DataTransfer
{
   public class DesignErrorMeta
   {
   }
}
