/*
 * Declares one bill-of-materials line: a read-only Guid identity, a settable owning IBoMOwner,
 * part and catalog numbers, long and short descriptions, a fractional quantity with its unit, and
 * a comment.
 */
using System;
using System.Diagnostics.Contracts;
using Galvinia.Common.DataAccess.Utility;

namespace Galvinia.Common.DataAccess.Interfaces
{
  /// <summary>
  /// One bill-of-materials line that belongs to an IBoMOwner.
  /// </summary>
  public interface IBoMEntry
  {
    Guid ID { get; }
    IBoMOwner Parent { get; set; }

    string PartNumber { get; set; }
    string CatalogNumber { get; set; }
    string Description { get; set; }
    string DescriptionShort { get; set; }

    double Quantity { get; set; }
    string Unit { get; set; }
    string Comment { get; set; }
  }
}
