/*
 * Combines one project default tag field, a sequence tag and a list of integer tag field values.
 */
using System.Collections.Generic;

using Galvinia.CompuTrace.API.DTO;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public interface ICustomTagGrouping
  {
    ProjectDefaultTagName TagField { get; set; }
    SequenceTag SequencerTag { get; set; }
    List<int> TagFields { get; set; }
  }
}
