/*
 * Links a panel to a user, with nullable sync metadata: server and client revisions, a revision
 * date, a hash and a conflict flag. Panel's data constructor reads the display name and Windows
 * security identifier from User.
 */
using System;
using ProjectCircuitPanel.V3.DomainModel.Interface;

namespace ProjectCircuitPanel.V3.DomainModel.PanelBreaker
{
    public class PanelOwner : IPanelOwner
    {
        public Guid PanelID { get; set; }

        public Guid UserID { get; set; }

        public Guid? ServerRevision { get; set; }

        public DateTime? ServerRevisionDate { get; set; }

        public byte[] HashValue { get; set; }

        public Guid? ClientRevision { get; set; }

        public bool? IsConflict { get; set; }

        public virtual IUser User { get; set; }

        public PanelOwner()
        {
        }
    }
}
