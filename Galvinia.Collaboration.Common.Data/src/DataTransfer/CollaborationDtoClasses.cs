using System.ComponentModel.DataAnnotations;
using System.Data.Linq;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    public partial class CircuitOwner :  ICompuTraceDataTransferEntity { }
    public partial class CircuitReference :  ICompuTraceDataTransferEntity { }
    public partial class CircuitReferenceDrawing :  ICompuTraceDataTransferEntity { }
    public partial class CircuitReferenceDrawingType :  ICompuTraceDataTransferEntity { }
    public partial class CircumferentialFixingTape :  ICompuTraceDataTransferEntity { }
    public partial class CoefficientType :  ICompuTraceDataTransferEntity { }
    public partial class Compatibility :  ICompuTraceDataTransferEntity { }
    public partial class CompatibilityCableSelectEntry :  ICompuTraceDataTransferEntity { }
    public partial class CompatibilityCatalogPartEntry :  ICompuTraceDataTransferEntity { }
    public partial class CompatibilityEntry :  ICompuTraceDataTransferEntity { }
}
