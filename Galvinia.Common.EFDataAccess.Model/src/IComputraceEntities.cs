/*
 * Exposes the project circuit status set that a Computrace context must provide.
 */
using Galvinia.CC.Common.Entities;
using System.Data.Entity;

namespace Galvinia.Common.EFDataAccess.Model {
    public interface IComputraceEntities {
        DbSet<ProjectCircuitStatus> ProjectCircuitStatuses { get; set; }
    }
}
