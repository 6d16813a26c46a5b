/*
 * Holds one row that pairs a cable part with a T class compatibility by their integer IDs. The
 * copy constructor takes all three IDs from any ICablePartTClassCompatibility, and a null source
 * leaves all three at 0.
 */
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
namespace Galvinia.CompuTrace.Data.DTO
{
    public class CablePartTClassCompatibility : DomainKeyEntity, ICablePartTClassCompatibility, INullableGuid
    {
        #region Constructors 
        public CablePartTClassCompatibility() { } 
        public CablePartTClassCompatibility(ICablePartTClassCompatibility source)
        {
            if (source == null)
                return;
            CablePartTClassCompatibilityID = source.CablePartTClassCompatibilityID;
            CablePartID = source.CablePartID;
            TClassCompatibilityID = source.TClassCompatibilityID;
        }
        #endregion
        #region Properties 
        /// <summary>
        /// [Required] on an int never fails validation because the value cannot be null, so an
        /// unset ID of 0 still passes.
        /// </summary>
        [Required]
        public virtual int CablePartTClassCompatibilityID { get; set; }
        [Required]
        public virtual int CablePartID { get; set; }
        [Required]
        public virtual int TClassCompatibilityID { get; set; }
        #endregion
    }
}
