/*
 * Stores a breaker phase type: its id, a name of at most 50 characters, and the breakers linked to
 * it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class BreakerPhaseType : DomainKeyEntity, IBreakerPhaseType, INullableGuid
    {
        public virtual List<Breaker> Breakers { get; set; } = new List<Breaker>();
        public BreakerPhaseType() : base()
        {
        }

        public BreakerPhaseType(IBreakerPhaseType source) : base()
        {
            if (null != source)
            {
                this.BreakerPhaseTypeID = source.BreakerPhaseTypeID;
                this.BreakerPhaseTypeName = source.BreakerPhaseTypeName;
                // The source's breakers and this instance's new empty list are passed to the
                // inherited AddToList, and its return value replaces Breakers.
                this.Breakers = this.AddToList(source?.Breakers, this.Breakers);
            }
        }

        [Required]
        public virtual int BreakerPhaseTypeID { get; set; }

        [Required]
        [MaxLength(50)]
        public virtual string BreakerPhaseTypeName { get; set; }
    }
}
