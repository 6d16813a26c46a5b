namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Results from a Design Heater Set's 
    /// </summary>
    public class DesignMIQHeaterModel
    {

        /// <summary>
        /// Design MIQ Heater series/cables unique identity.
        /// </summary>
        [Required()]
        public Guid DesignMIQHeaterID { get; set; }

        /// <summary>
        /// The parent Design Heater Set's identity.
        /// </summary>
        [Required()]
        public Guid DesignHeaterSetID { get; set; }

        /// <summary>
        /// A cable's identity.
        /// </summary>
        [Required()]
        public int CableID { get; set; }

        /// <summary>
        /// Cable's length in a Desing Heater Set.
        /// </summary>
        [Required()]
        public double Length { get; set; }

        /// <summary>
        /// Tag number given by user.
        /// </summary>
        [MaxLength(50)]
        public string TagNumber { get; set; }

        /// <summary>
        /// Order of a cable's in the line of other cables.
        /// </summary>
        [Required()]
        public int HeaterOrder { get; set; }
    }
}
