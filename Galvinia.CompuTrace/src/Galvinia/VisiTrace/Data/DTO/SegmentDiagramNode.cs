/*
 * Flat record of one diagram node row: node and segment ids, the node type id as text, the type
 * and segment names, and a manufacturer.
 */
namespace Galvinia.VisiTrace.Data.DTO
{
  public class SegmentDiagramNode
  {
    public SegmentDiagramNode()
    {
    }
    public virtual string PnPID { get; set; }
    public virtual int SegmentPnPID { get; set; }
    public virtual string NodeTypeID { get; set; }
    public virtual string NodeTypeName { get; set; }
    public virtual string SegmentName { get; set; }
    public virtual string Manufacturer { get; set; }
  }
}
