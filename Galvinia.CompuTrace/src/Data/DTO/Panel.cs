/*
 * Holds one panel of a project with its name, last-modified time, optional controller type,
 * transformer size and main breaker size, plus its breakers and owners. The copy constructor
 * copies all of these from an IPanel, passing the two lists through AddToList.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class Panel : DomainKeyEntity, IPanel, INullableGuid
    {
        [Required]
        virtual public Guid PanelID { get; set; }
        [Required]
        virtual public Guid ProjectID { get; set; }
        /// <summary>
        /// PanelName is not Required, so it may be null; validation only rejects names over 50
        /// characters.
        /// </summary>
        [MaxLength(50)]
        virtual public string PanelName { get; set; }
        [Required]
        virtual public DateTime LastModified { get; set; }
        virtual public int? PanelControllerTypeID { get; set; }
        /// <summary>
        /// The two sizes are nullable doubles, so an unset size stays null instead of reading as
        /// zero.
        /// </summary>
        virtual public double? TransformerSize { get; set; }
        virtual public double? MainBreakerSize { get; set; }
        virtual public Project Project { get; set; }
        virtual public PanelControllerType PanelControllerType { get; set; }
        virtual public List<Breaker> Breakers { get; set; } = new List<Breaker>();
        virtual public List<PanelOwner> PanelOwners { get; set; } = new List<PanelOwner>();
        
        public Panel() { }

        public Panel(IPanel source) 
        {
            // A null source leaves both lists as the empty ones created by their initializers.
            if (source == null) return;
            PanelID = source.PanelID;
            ProjectID = source.ProjectID;
            PanelName = source.PanelName;
            LastModified = source.LastModified;
            PanelControllerTypeID = source.PanelControllerTypeID;
            TransformerSize = source.TransformerSize;
            MainBreakerSize = source.MainBreakerSize;
            Project = source?.Project;
            PanelControllerType = source?.PanelControllerType;
            Breakers = AddToList(source?.Breakers, Breakers);
            PanelOwners = AddToList(source?.PanelOwners, PanelOwners);
        }
    }
}
