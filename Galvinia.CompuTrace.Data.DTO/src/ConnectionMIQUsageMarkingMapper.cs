/*
 * Copies an IConnectionMIQUsageMarking into its DTO, and the result is a pure link record. It
 * holds its own ID, the ConnectionID and the MIQUsageMarkingID, plus the change-tracking flags. A
 * null source produces an object in its default state.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    public class ConnectionMIQUsageMarkingMapper : ConnectionMIQUsageMarking
    {
        public ConnectionMIQUsageMarkingMapper() : base() { }
        public ConnectionMIQUsageMarkingMapper(Galvinia.CompuTrace.Domain.Interface.IConnectionMIQUsageMarking source) : this()
        {
            if (source != null)
            {
                this.AddTypeIDValue(source);
                this.ConnectionMIQUsageMarkingID = source.ConnectionMIQUsageMarkingID;
                this.ConnectionID = source.ConnectionID;
                this.MIQUsageMarkingID = source.MIQUsageMarkingID;
                // The state flags are copied so that the DTO keeps the domain link's new, dirty
                // and deleted status.
                this.IsDirty = source.IsDirty;
                this.IsSelfDirty = source.IsSelfDirty;
                this.IsDeleted = source.IsDeleted;
                this.IsNew = source.IsNew;
            }
        }

    }
}
