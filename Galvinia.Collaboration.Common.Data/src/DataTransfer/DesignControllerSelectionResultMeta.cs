/*
 * Declares no members, so the MetadataType link adds no attributes.
 */
using System.ComponentModel.DataAnnotations;

using Galvinia.Collaboration.Common;

namespace Galvinia.Collaboration.Common.DataTransfer
{
   public class DesignControllerSelectionResultMeta
   {
   }
}
