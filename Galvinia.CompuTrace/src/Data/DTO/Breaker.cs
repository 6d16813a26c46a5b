/*
 * Represents a breaker within a panel (PanelID), with its number, control point, optional phase
 * type and space number. It also holds three lists of link entities that tie it to design
 * circuits, design heater sets and external load circuits. The copy constructor copies the scalar
 * members and the phase type reference, then hands each source list to the inherited AddToList
 * together with this object's own list.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

#endregion

namespace Galvinia.CompuTrace.Data.DTO
{
    public class Breaker : DomainKeyEntity, IBreaker, INullableGuid
    {
        public Breaker()
        {
        }

        /// <summary>
        ///     Copy constructor
        /// </summary>
        /// <param name="source">
        ///     The source.
        /// </param>
        public Breaker(IBreaker source)
        {
            // With a null source the lists stay empty and every other member keeps its default.
            if (source == null)
            {
                return;
            }

            this.BreakerID = source.BreakerID;
            this.PanelID = source.PanelID;
            this.BreakerNumber = source.BreakerNumber;
            this.ControlPoint = source.ControlPoint;
            this.BreakerPhaseTypeID = source.BreakerPhaseTypeID;
            this.SpaceNumber = source.SpaceNumber;
            this.BreakerPhaseType = source?.BreakerPhaseType;

            // The property initializers have already set the three lists to new empty lists when
            // this body runs, so AddToList receives a non-null target list; whatever it returns
            // replaces the property.
            this.DesignCircuitBreakers = AddToList(source?.DesignCircuitBreakers, this.DesignCircuitBreakers);
            this.DesignHeaterSetBreakers = AddToList(source?.DesignHeaterSetBreakers, this.DesignHeaterSetBreakers);
            this.ExternalLoadCircuitBreakers = AddToList(source?.ExternalLoadCircuitBreakers, this.ExternalLoadCircuitBreakers);
        }

        [Required]
        public virtual Guid BreakerID { get; set; }

        [Required]
        public virtual Guid PanelID { get; set; }

        [MaxLength(50)]
        public virtual string BreakerNumber { get; set; }

        [MaxLength(150)]
        public virtual string ControlPoint { get; set; }

        public virtual int? BreakerPhaseTypeID { get; set; }

        public virtual int? SpaceNumber { get; set; }

        public virtual BreakerPhaseType BreakerPhaseType { get; set; }

        public virtual List<DesignCircuitBreaker> DesignCircuitBreakers { get; set; } = new List<DesignCircuitBreaker>();

        public virtual List<DesignHeaterSetBreaker> DesignHeaterSetBreakers { get; set; } = new List<DesignHeaterSetBreaker>();

        public virtual List<ExternalLoadCircuitBreaker> ExternalLoadCircuitBreakers { get; set; } = new List<ExternalLoadCircuitBreaker>();
    }
}
