/*
 * Maps a set of default component choices: the control type plus catalog parts for the power,
 * splice, tee, end, local control and sensor positions. Projects and connections refer to a
 * default set through ProjectDefaultComponents and ConnectionDefaultComponents. The constructor
 * starts both collections as empty sets, so a new default can be linked before saving.
 */
namespace Galvinia.Common.EFDataAccess.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DefaultComponent")]
    public class DefaultComponent
    {
        public DefaultComponent()
        {
            ProjectDefaultComponents = new HashSet<ProjectDefaultComponent>();
            ConnectionDefaultComponents = new HashSet<ConnectionDefaultComponent>();
        }

        /// <summary>
        /// Explicit Guid key. Every other ID here is nullable, so a default set can be stored with
        /// no part picked for any position.
        /// </summary>
        [Key]
        public Guid DefaultComponentID { get; set; }

        public int? LocalControlTypeSelectionID { get; set; }

        public Guid? PowerComponentCatalogPartID { get; set; }

        public Guid? SpliceComponentCatalogPartID { get; set; }

        public Guid? TeeComponentCatalogPartID { get; set; }

        public Guid? EndComponentCatalogPartID { get; set; }

        public Guid? LocalControlID { get; set; }

        public Guid? SensorID { get; set; }
        public virtual ComponentControlTypeSelection ComponentControlTypeSelection { get; set; }
        public virtual SelectableCatalogPart SelectableCatalogPart { get; set; }
        public virtual SelectableCatalogPart SelectableCatalogPart1 { get; set; }
        public virtual SelectableCatalogPart SelectableCatalogPart2 { get; set; }
        public virtual SelectableCatalogPart SelectableCatalogPart3 { get; set; }
        public virtual SelectableCatalogPart SelectableCatalogPart4 { get; set; }
        public virtual SelectableCatalogPart SelectableCatalogPart5 { get; set; }
        public virtual ICollection<ConnectionDefaultComponent> ConnectionDefaultComponents { get; set; }
        public virtual ICollection<ProjectDefaultComponent> ProjectDefaultComponents { get; set; }
    }
}
