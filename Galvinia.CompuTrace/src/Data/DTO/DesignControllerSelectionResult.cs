/*
 * Pairs an integer id and a result description of up to 100 characters with the connection
 * components linked to it. A copy constructor fills all three from an
 * IDesignControllerSelectionResult.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class DesignControllerSelectionResult : DomainKeyEntity, IDesignControllerSelectionResult, INullableGuid
    {
        public virtual List<ConnectionComponent> ConnectionComponents { get; set; } = new List<ConnectionComponent>();

        public DesignControllerSelectionResult() : base()
        {
        }

        /// <summary>
        /// With a null source the id stays 0, the description null and the list empty. Otherwise
        /// ConnectionComponents is built by the inherited AddToList.
        /// </summary>
        public DesignControllerSelectionResult(IDesignControllerSelectionResult source) : base()
        {
            if (null != source)
            {
                this.DesignControllerSelectionResultID = source.DesignControllerSelectionResultID;
                this.ResultDescription = source.ResultDescription;
                this.ConnectionComponents = this.AddToList(source?.ConnectionComponents, this.ConnectionComponents);
            }
        }

        [Required]
        public virtual int DesignControllerSelectionResultID { get; set; }

        [Required]
        [MaxLength(100)]
        public virtual string ResultDescription { get; set; }
    }
}
