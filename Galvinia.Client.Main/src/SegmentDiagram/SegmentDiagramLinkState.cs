/*
 * Link states cross selected or deselected with active or inactive, giving four plain values, 0 to
 * 3.
 */
using DevExpress.XtraBars ;
using DevExpress.XtraEditors ;

using Galvinia.Client.Main.CircuitManager ;
using Galvinia.Common.Base ;
using Galvinia.Common.BizLib ;
using Galvinia.Common.Resources ;

namespace Galvinia.Client.Main.SegmentDiagram
{
public enum SegmentDiagramLinkState
{
SelectedActive,
SelectedInactive,
DeselectedActive,
DeselectedInactive,
}
}
