/*
 * Defines a breaker within a panel, keyed by Guid. It has an optional number, control point, phase
 * type and space number. It also holds lists of design circuit breaker, design heater set breaker
 * and external load circuit breaker links.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IBreaker : INullableGuid
    {
        #region Columns

        [Required]
        
        Guid BreakerID { get; set; }

        [Required]
        
        Guid PanelID { get; set; }

        [MaxLength(50)]
        string BreakerNumber { get; set; }

        [MaxLength(150)]
        string ControlPoint { get; set; }
        /// <summary>
        /// This column is nullable, so a breaker need not have a phase type ID.
        /// </summary>
        int? BreakerPhaseTypeID { get; set; }
        int? SpaceNumber { get; set; }
        #endregion

        #region Foreign Key Entities
        BreakerPhaseType BreakerPhaseType { get; set; }

        List<DesignCircuitBreaker> DesignCircuitBreakers { get; set; }

        List<DesignHeaterSetBreaker> DesignHeaterSetBreakers { get; set; }

        List<ExternalLoadCircuitBreaker> ExternalLoadCircuitBreakers { get; set; }

        #endregion
    }
}
