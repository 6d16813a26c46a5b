using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    /// <summary>
    /// Defines characteristics of a circuit load display model.
    /// </summary>
    public class vw_CircuitLoadsModel
    {
        /// <summary>
        /// Unique project identifier.
        /// </summary>
        [Required]
        public Guid ProjectID { get; set; }

        /// <summary>
        /// Name.
        /// </summary>
        [Required, MaxLength(50)]
        public String ProjectName { get; set; }

        /// <summary>
        /// Name of the panel.
        /// </summary>
        [MaxLength(50)]
        public String PanelName { get; set; }

        /// <summary>
        /// Unique identifier.
        /// </summary>
        public Guid? PanelID { get; set; }

        /// <summary>
        /// Unique identifier.
        /// </summary>
        public Guid? BreakerID { get; set; }

        /// <summary>
        /// Panel controller type.
        /// </summary>
        public Int32? PanelControllerTypeID { get; set; }

        /// <summary>
        /// Main breaker size in amps.
        /// </summary>
        public Double? MainBreakerSize { get; set; }

        /// <summary>
        /// Transformer size in amps.
        /// </summary>
        public Double? TransformerSize { get; set; }

        /// <summary>
        /// Breaker number.
        /// </summary>
        [MaxLength(50)]
        public String BreakerNumber { get; set; }

        /// <summary>
        /// Space number in the view.
        /// </summary>
        public Int32? SpaceNumber { get; set; }

        /// <summary>
        /// Breaker phase type identifier.
        /// </summary>
        public Int32? BreakerPhaseTypeID { get; set; }

        /// <summary>
        /// Asset location control point for a panel.
        /// </summary>
        [MaxLength(150)]
        public String ControlPoint { get; set; }

        /// <summary>
        /// Indicates if all heater sets are on the same breaker.
        /// </summary>
        public Boolean? IsAllHeaterSetsOnSingleBreaker { get; set; }

        /// <summary>
        /// Unique identifier.
        /// </summary>
        public Guid? BreakerLoadID { get; set; }

        /// <summary>
        /// Unique identifier.
        /// </summary>
        public Guid? LoadItemID { get; set; }

        /// <summary>
        /// Indicates if this load point is an external load circuit to the main project (only used by the client).
        /// </summary>
        public Boolean? IsExternalLoadCircuit { get; set; }

        /// <summary>
        /// Indicates if this is a design heater rather than a custom heater (only used by the client).
        /// </summary>
        public Boolean? IsDesignHeaterSet { get; set; }

        /// <summary>
        /// Indicates if this is a design circuit rather than a custom circuit (only used by the client).
        /// </summary>
        public Boolean? IsDesignCircuit { get; set; }

        /// <summary>
        /// Unique identifier.
        /// </summary>
        public Guid? LoadID { get; set; }

        /// <summary>
        /// Load name.
        /// </summary>
        [MaxLength(50)]
        public String LoadName { get; set; }

        /// <summary>
        /// Unique identifier.
        /// </summary>
        [Required]
        public Guid CircuitID { get; set; }

        /// <summary>
        /// Name.
        /// </summary>
        [Required, MaxLength(50)]
        public String CircuitName { get; set; }

        /// <summary>
        /// Unique identifier.
        /// </summary>
        public Guid? ConnectionID { get; set; }

        /// <summary>
        /// Connection name.
        /// </summary>
        [MaxLength(50)]
        public String ConnectionName { get; set; }

        /// <summary>
        /// Breaker size.
        /// </summary>
        public Int32? CircuitBreakerSize { get; set; }

        /// <summary>
        /// Circuit breaker type identifier.
        /// </summary>
        [Required]
        public Int32 CircuitBreakerTypeID { get; set; }

        /// <summary>
        /// Maximum amps.
        /// </summary>
        public Double? MaxAmps { get; set; }

        /// <summary>
        /// Operating amps.
        /// </summary>
        public Double? OperatingAmps { get; set; }

        /// <summary>
        /// Maximum watts.
        /// </summary>
        public Double? MaxWatts { get; set; }

        /// <summary>
        /// Operating watts.
        /// </summary>
        public Double? OperatingWatts { get; set; }

        /// <summary>
        /// Volts.
        /// </summary>
        public Double? Volts { get; set; }

        /// <summary>
        /// Current BOW.
        /// </summary>
        public Double? CurrentBOW { get; set; }

        /// <summary>
        /// Current TOW.
        /// </summary>
        public Double? CurrentTOW { get; set; }

        /// <summary>
        /// The URL identifier of the user.
        /// </summary>
        public Guid? UserID { get; set; }

        /// <summary>
        /// Username.
        /// </summary>
        [MaxLength(128)]
        public String Username { get; set; }

        /// <summary>
        /// Displayed employee name.
        /// </summary>
        [MaxLength(128)]
        public String DisplayName { get; set; }
    }
}
