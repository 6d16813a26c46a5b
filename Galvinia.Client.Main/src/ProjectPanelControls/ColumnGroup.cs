
/*
 * Circuit starts at 1, so default(ColumnGroup), which is 0, names no member.
 */
namespace Galvinia.Client.Main.ProjectPanelControls
{
public enum ColumnGroup { Circuit = 1, Connection, Segment }
}
