/*
 * Holds a default set of component choices: optional catalog parts for power, splice, tee and end,
 * plus local control, sensor and control type. It also lists the connection and project records
 * that link to it. The copy constructor takes any IDefaultComponent, copies the IDs, keeps the
 * control type object as given and rebuilds both link lists through AddToList. A null source
 * leaves everything unset and both lists empty.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class DefaultComponent : DomainKeyEntity, IDefaultComponent, INullableGuid
    {
        #region Constructors 
        public DefaultComponent() { } 
        public DefaultComponent(IDefaultComponent source)
        {
            if (source == null)
                return;
            DefaultComponentID = source.DefaultComponentID;
            LocalControlTypeSelectionID = source.LocalControlTypeSelectionID;
            PowerComponentCatalogPartID = source.PowerComponentCatalogPartID;
            SpliceComponentCatalogPartID = source.SpliceComponentCatalogPartID;
            TeeComponentCatalogPartID = source.TeeComponentCatalogPartID;
            EndComponentCatalogPartID = source.EndComponentCatalogPartID;
            LocalControlID = source.LocalControlID;
            SensorID = source.SensorID;
            LocalControlTypeSelection = source?.LocalControlTypeSelection;
            // Both calls receive the empty lists from the property initializers, which run before
            // this body, and each result replaces its list.
            ConnectionDefaultComponents = AddToList(source?.ConnectionDefaultComponents, ConnectionDefaultComponents);
            ProjectDefaultComponents = AddToList(source?.ProjectDefaultComponents, ProjectDefaultComponents);
        }
        #endregion

        #region Collections
        public virtual List<ConnectionDefaultComponent> ConnectionDefaultComponents { get; set; } = new List<ConnectionDefaultComponent>();
        public virtual List<ProjectDefaultComponent> ProjectDefaultComponents { get; set; } = new List<ProjectDefaultComponent>();
        #endregion

        #region Properties 
        [Required]
        public virtual Guid DefaultComponentID { get; set; }
        /// <summary>
        /// Every reference except DefaultComponentID is nullable, so a default set may name any
        /// subset of components, including none.
        /// </summary>
        public virtual int? LocalControlTypeSelectionID { get; set; }
        public virtual Guid? PowerComponentCatalogPartID { get; set; }
        public virtual Guid? SpliceComponentCatalogPartID { get; set; }
        public virtual Guid? TeeComponentCatalogPartID { get; set; }
        public virtual Guid? EndComponentCatalogPartID { get; set; }
        public virtual Guid? LocalControlID { get; set; }
        public virtual Guid? SensorID { get; set; }
        public virtual ComponentControlTypeSelection LocalControlTypeSelection { get; set; }
        #endregion
    }
}
