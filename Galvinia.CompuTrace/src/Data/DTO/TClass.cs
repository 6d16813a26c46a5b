/*
 * Defines a T class by name and auto-ignition temperature, with the circuits, external load
 * circuits and T class compatibilities that refer to it. The copy constructor takes the scalars
 * from any ITClass and rebuilds each of the three lists through AddToList, each starting from its
 * empty initial list. A null source leaves ID 0, a null name, a temperature of 0 and three empty
 * lists.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class TClass : DomainKeyEntity, ITClass, INullableGuid
    {
        #region Constructors 
        public TClass() { }
        public TClass(ITClass source)
        {
            if (source == null)
                return;
            TClassID = source.TClassID;
            TClassName = source.TClassName;
            AutoIgnitionTempF = source.AutoIgnitionTempF;
            Circuits = AddToList(source?.Circuits, Circuits);
            ExternalLoadCircuits = AddToList(source?.ExternalLoadCircuits, ExternalLoadCircuits);
            TClassCompatibilities = AddToList(source?.TClassCompatibilities, TClassCompatibilities);
        }
        #endregion
        #region Collections
        public virtual List<Circuit> Circuits { get; set; } = new List<Circuit>();
        public virtual List<ExternalLoadCircuit> ExternalLoadCircuits { get; set; } = new List<ExternalLoadCircuit>();
        public virtual List<TClassCompatibility> TClassCompatibilities { get; set; } = new List<TClassCompatibility>();
        #endregion
        #region Properties 
        [Required]
        public virtual int TClassID { get; set; }
        [Required]
        [MaxLength(50)]
        public virtual string TClassName { get; set; }
        /// <summary>
        /// A temperature of 0 still passes [Required], since an int can never be null.
        /// </summary>
        [Required]
        public virtual int AutoIgnitionTempF { get; set; }
        #endregion
    }
}
