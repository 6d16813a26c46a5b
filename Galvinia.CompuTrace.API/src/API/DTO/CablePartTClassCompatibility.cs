/*
 * Carries the link between a cable part and a T-class compatibility, as three integer IDs, between
 * its domain object and this transfer object. Copy and Map(source) fill this instance and return
 * it, or return null for a null source. The parameterless Map builds and registers a new domain
 * object.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    public class CablePartTClassCompatibility : Galvinia.Common.ObjectMapping.DomainKeyEntity, ICablePartTClassCompatibility
    {
        /// <summary>
        /// Differs from Map(source) only in calling CopyTypeIDValue rather than AddTypeIDValue; the
        /// three IDs are copied the same way.
        /// </summary>
        public CablePartTClassCompatibility Copy(Galvinia.Common.DomainObjects.DataObjects.CablePartTClassCompatibility source)
        {
            if (source == null)
                return null;

            
                CopyTypeIDValue(source);
            CablePartTClassCompatibilityID = source.CablePartTClassCompatibilityID;
            CablePartID = source.CablePartID;
            TClassCompatibilityID = source.TClassCompatibilityID;
            return this;
        }

        public CablePartTClassCompatibility()
        {

        }

        public CablePartTClassCompatibility Map(Galvinia.Common.DomainObjects.DataObjects.CablePartTClassCompatibility source)
        {
            if (source == null)
                return null;

            
                AddTypeIDValue(source);
            CablePartTClassCompatibilityID = source.CablePartTClassCompatibilityID;
            CablePartID = source.CablePartID;
            TClassCompatibilityID = source.TClassCompatibilityID;
            return this;
        }

        /// <summary>
        /// Always returns a new domain object; there is no validation result or nested data to
        /// carry.
        /// </summary>
        public new Galvinia.Common.DomainObjects.DataObjects.CablePartTClassCompatibility Map()
        {
            Galvinia.Common.DomainObjects.DataObjects.CablePartTClassCompatibility target = new Galvinia.Common.DomainObjects.DataObjects.CablePartTClassCompatibility();
            target.CablePartID = this.CablePartID;
            target.CablePartTClassCompatibilityID = this.CablePartTClassCompatibilityID;
            target.TClassCompatibilityID = this.TClassCompatibilityID;
            AddTargetToInstanceRepository<CablePartTClassCompatibility, Galvinia.Common.DomainObjects.DataObjects.CablePartTClassCompatibility>(target);
            return target;
        }
        /// <summary>
        /// All three IDs are non-nullable ints, so an unset one maps across as 0.
        /// </summary>
        public int CablePartTClassCompatibilityID { get; set; }
        public int CablePartID { get; set; }
        public int TClassCompatibilityID { get; set; }

    }
}
