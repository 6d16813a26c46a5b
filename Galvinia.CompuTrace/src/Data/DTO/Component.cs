/*
 * Represents a component row: its type, compatibility entry, connection limit, flags and a set of
 * integer columns, plus a ComponentCatalogParts list. The copy constructor copies every column
 * from any IComponent. It then passes the source's catalog part list and this object's freshly
 * initialized list to AddToList, and stores the result as ComponentCatalogParts.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class Component : DomainKeyEntity, IComponent
    {
        #region Constructors

        public Component()
            : base()
        { }

        public Component(IComponent source)
            : base()
        {
            // With a null source every int stays 0, IsParallelConfiguration stays false,
            // AreKitsPerCablePass stays null and ComponentCatalogParts stays an empty list.
            if (source == null) { return; }
            this.ComponentID = source.ComponentID;
            this.IsParallelConfiguration = source.IsParallelConfiguration;
            this.CompatibilityEntryID = source.CompatibilityEntryID;
            this.ComponentTypeID = source.ComponentTypeID;
            this.PETK = source.PETK;
            this.SCTK = source.SCTK;
            this.ET = source.ET;
            this.MaxCableConnections = source.MaxCableConnections;
            this.AreKitsPerCablePass = source.AreKitsPerCablePass;
            this.ComponentCatalogParts = AddToList<ComponentCatalogPart, ComponentCatalogPart>(source?.ComponentCatalogParts, ComponentCatalogParts);
        }

        #endregion

        #region Columns

        [Required]

        public virtual int ComponentID { get; set; }

        [Required]

        public virtual bool IsParallelConfiguration { get; set; }

        [Required]

        public virtual int CompatibilityEntryID { get; set; }

        [Required]

        public virtual int ComponentTypeID { get; set; }

        [Required]

        public virtual int PETK { get; set; }

        [Required]

        public virtual int SCTK { get; set; }

        [Required]

        public virtual int ET { get; set; }

        /// <summary>
        /// Required on an int never fails validation, because the value cannot be null, so 0 still
        /// passes.
        /// </summary>
        [Required]

        public virtual int MaxCableConnections { get; set; }

        /// <summary>
        /// This is the only nullable column here, so null stays distinct from false and is copied
        /// unchanged.
        /// </summary>
        public virtual bool? AreKitsPerCablePass { get; set; }



        #endregion

        #region Foreign Key Entities


        public virtual List<ComponentCatalogPart> ComponentCatalogParts { get; set; } = new List<ComponentCatalogPart>();

        #endregion
    }
}
