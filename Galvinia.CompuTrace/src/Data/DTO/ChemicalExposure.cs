/*
 * Stores a chemical exposure entry: an id, a name of at most 100 characters, and its linked
 * connections.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ChemicalExposure : DomainKeyEntity, IChemicalExposure, INullableGuid
    {
        public virtual List<Connection> Connections { get; set; } = new List<Connection>();

        public ChemicalExposure() : base()
        {
        }

        public ChemicalExposure(IChemicalExposure source) : base()
        {
            if (null != source)
            {
                this.ChemicalExposureID = source.ChemicalExposureID;
                this.ChemicalExposureName = source.ChemicalExposureName;
                // The source's Connections and this object's new empty list are passed to the
                // inherited AddToList, and the returned list becomes Connections. A null source
                // skips this and keeps the empty list.
                this.Connections = this.AddToList(source?.Connections, this.Connections);
            }
        }

        [Required]
        public virtual int ChemicalExposureID { get; set; }

        [Required]
        [MaxLength(100)]
        public virtual string ChemicalExposureName { get; set; }
    }
}
