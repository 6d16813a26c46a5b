/*
 * Kinds of diagram selection: nothing, one node, one link, or multiple items; Empty is value 0 and
 * so the default for an unset SelectionType.
 */
using System.Drawing.Drawing2D ;
using System.Drawing.Printing ;

using DevExpress.Utils ;
using DevExpress.XtraEditors ;
using DevExpress.XtraEditors.Controls ;
using DevExpress.XtraEditors.Repository ;
using DevExpress.XtraEditors.ViewInfo ;

using MindFusion.Diagramming ;

using Galvinia.Client.Main.CircuitManager ;
using Galvinia.Common.Base ;
using Galvinia.Common.Resources ;

namespace Galvinia.Client.Main.SegmentDiagram
{
public enum SelectionType
{
Empty,
SingleNode,
SingleLink,
Multiple
} ;
}
