/*
 * Links a TClass to an electrical standards class through integer keys and holds a list of
 * cable-part compatibilities. The copy constructor copies the three keys from an
 * ITClassCompatibility and hands the cable-part list to AddToList.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class TClassCompatibility : DomainKeyEntity, ITClassCompatibility, INullableGuid
    {
        [Required]
        virtual public int TClassCompatibilityID { get; set; }
        [Required]
        virtual public int TClassID { get; set; }
        [Required]
        virtual public int ElectricalStandardsClassID { get; set; }
        
        /// <summary>
        /// The list is created empty before the constructor body runs, so it is never null after
        /// construction, even when the source is null.
        /// </summary>
        virtual public List<CablePartTClassCompatibility> CablePartTClassCompatibilities { get; set; } = new List<CablePartTClassCompatibility>();
        
        public TClassCompatibility() { }

        public TClassCompatibility(ITClassCompatibility source) 
        {
            if (source == null) return;
            TClassCompatibilityID = source.TClassCompatibilityID;
            TClassID = source.TClassID;
            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            CablePartTClassCompatibilities = AddToList(source?.CablePartTClassCompatibilities, CablePartTClassCompatibilities);
        }
    }
}
