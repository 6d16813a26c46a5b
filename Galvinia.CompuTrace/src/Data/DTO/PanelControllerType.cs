/*
 * Names a type of panel controller and lists the panels that use it. The copy constructor takes
 * the ID and name from any IPanelControllerType and rebuilds the panel list through AddToList. A
 * null source returns early, leaving ID 0, a null name and an empty list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{ 
    public class PanelControllerType : DomainKeyEntity, IPanelControllerType, INullableGuid
    {
        #region Constructors 
        public PanelControllerType() { } 
        public PanelControllerType(IPanelControllerType source)
        {
            if (source == null)
                return;
            PanelControllerTypeID = source.PanelControllerTypeID;
            PanelControllerTypeName = source.PanelControllerTypeName;
            Panels = AddToList(source?.Panels, Panels);
        }
        #endregion
        #region Collections
        public virtual List<Panel> Panels { get; set; } = new List<Panel>();
        #endregion
        #region Properties 
        [Required]
        public virtual int PanelControllerTypeID { get; set; }
        /// <summary>
        /// The name must be non-blank and no longer than 50 characters.
        /// </summary>
        [Required]
        [MaxLength(50)]
        public virtual string PanelControllerTypeName { get; set; }
        #endregion
    }
}
