using System.Collections.Generic;

namespace ProjectCircuitPanel.V3.DomainModel.PanelBreaker
{
    /// <summary>
    /// A group of panel spaces that share one database key and are stacked vertically.
    /// </summary>
    public class VerticalRow
    {
        /// <summary>
        /// The shared database key for this vertical row
        /// All rows sharing this property will be grouped because 
        /// this property is used to identify rows that must be 
        /// "compressed" or "stacked" vertically
        /// </summary>
        public int Id { get; set; }       

        /// <summary>
        /// The card/block number assigned to this var/image/item
        /// </summary>
        public int Index { get; set; }

        public List<VerticalRowSpace> Rows { get; set; } = new List<VerticalRowSpace>();
    }

    /// <summary>
    /// One panel space within a vertical row, with a back-reference to its row.
    /// </summary>
    public class VerticalRowSpace
    {
        public VerticalRow VerticalRow { get; set; }

        /// <summary>
        /// The card/block number assigned to this var/image/item
        /// </summary>
        public int Index { get; set; }

        public int SpaceNumber { get; set; }
    }
}
