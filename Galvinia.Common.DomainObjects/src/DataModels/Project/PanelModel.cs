/*
 * Describes a panel in a project: a name of up to 50 characters, a last-modified time, and an
 * optional controller type, transformer size and main breaker size.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    public class PanelModel
    {
        [Required]
        public System.Guid PanelID { get; set; }
        [Required]
        public System.Guid ProjectID { get; set; }
        [MaxLength(50)]
        public string PanelName { get; set; }
        [Required]
        public System.DateTime LastModified { get; set; }
        public Nullable<int> PanelControllerTypeID { get; set; }
        public Nullable<double> TransformerSize { get; set; }
        public Nullable<double> MainBreakerSize { get; set; }
    }
}
