/*
 * Maps one AvailableComponent row, which ties a project and a component field to an optional
 * selectable catalog part at a given ordinal. By Entity Framework convention each ID property is
 * the foreign key for the navigation property of the same name, and only the catalog part link is
 * nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("AvailableComponent")]
    public class AvailableComponent
    {
        public Guid AvailableComponentID { get; set; }

        public bool IsParallel { get; set; }

        public Guid ProjectID { get; set; }

        public int ComponentFieldID { get; set; }

        public int Ordinal { get; set; }

        public Guid? SelectableCatalogPartID { get; set; }

        public virtual ComponentField ComponentField { get; set; }

        public virtual Project Project { get; set; }

        public virtual SelectableCatalogPart SelectableCatalogPart { get; set; }
    }
}
