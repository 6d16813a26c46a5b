/*
 * Backing fields for the drawing's mapped columns and its two references, named by the Storage
 * values in the column and association attributes so LINQ to SQL can read and write them directly.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Galvinia.Common.DataAccess
{
	#region CircuitReferenceDrawing Storage Fields
	public partial class CircuitReferenceDrawing
	{
		private System.Guid _CircuitReferenceDrawingID;
		private System.Guid _CircuitID;
		private string _Number;
		private System.Nullable<int> _CircuitReferenceDrawingTypeID;
		private string _UserReferenceDrawingType;
		private string _Revision;
		private System.Nullable<System.DateTime> _Received;
		private EntityRef<CircuitReferenceDrawingType> _CircuitReferenceDrawingType;
		private EntityRef<Circuit> _Circuit;
	}
//End of CircuitReferenceDrawing Table
	#endregion CircuitReferenceDrawing Storage Fields
}
//End of namespace Galvinia.Common.DataAccess
