/*
 * Backing fields for the type's columns and its set of drawings, plus a PropertyMembers enum
 * naming the four scalar columns.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Galvinia.Common.DataAccess
{
	#region CircuitReferenceDrawingType Storage Fields
	public partial class CircuitReferenceDrawingType
	{
		private int _CircuitReferenceDrawingTypeID;
		private string _ReferenceDrawingTypeName;
		private string _ReferenceDrawingTypeNamePlural;
		private bool _IsVisible;
		/// <summary>
		/// Assigned only in the constructor; the public setter fills this same set through Assign.
		/// </summary>
		private EntitySet<CircuitReferenceDrawing> _CircuitReferenceDrawings_CircuitReferenceDrawingTypeID;

		public enum PropertyMembers
		{
			CircuitReferenceDrawingTypeID,
			ReferenceDrawingTypeName,
			ReferenceDrawingTypeNamePlural,
			IsVisible
		}
	}
//End of CircuitReferenceDrawingType Table
	#endregion CircuitReferenceDrawingType Storage Fields
}
//End of namespace Galvinia.Common.DataAccess
