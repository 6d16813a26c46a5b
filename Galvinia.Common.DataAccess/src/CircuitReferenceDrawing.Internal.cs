/*
 * Presents a drawing's type as one object, whether it is a stored type row or free user text, and
 * splits an assigned object back so that at most one of CircuitReferenceDrawingType and
 * UserReferenceDrawingType holds a value.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Galvinia.Common.Base;

namespace Galvinia.Common.DataAccess
{
	public partial class CircuitReferenceDrawing : Galvinia.Common.DataAccess.Interfaces.IKeyEntity<System.Guid>, Galvinia.Common.DataAccess.Interfaces.IKeyEntity, Galvinia.Common.DataAccess.Interfaces.ICircuitEntity, Galvinia.Common.DataAccess.Interfaces.ICompuTraceDetailEntity, ICompuTraceEntity
	{
		public CircuitReferenceDrawingType DerivedCircuitReferenceDrawingType
		{
			get
			{
				if (CircuitReferenceDrawingType == null && UserReferenceDrawingType == null)
					return null;

				// With only user text present, a new unattached type object is built from the User
				// id and that text; when a stored type exists it wins, even if text is also set.
				if (CircuitReferenceDrawingType == null && UserReferenceDrawingType != null)
					return new CircuitReferenceDrawingType() { CircuitReferenceDrawingTypeID = (int)e_CircuitReferenceDrawingType.User, ReferenceDrawingTypeName = UserReferenceDrawingType, IsVisible = true };
				else
					return CircuitReferenceDrawingType;
			}

			set
			{
				if (value == null)
				{
					CircuitReferenceDrawingType = null;
					UserReferenceDrawingType = null;
					return;
				}

				// A User value keeps only its name; any other value goes through the association
				// setter, which also copies its key into CircuitReferenceDrawingTypeID.
				if (value.EnumValue == e_CircuitReferenceDrawingType.User)
				{
					CircuitReferenceDrawingType = null;
					UserReferenceDrawingType = value.ReferenceDrawingTypeName;
				}
				else
				{
					CircuitReferenceDrawingType = value;
					UserReferenceDrawingType = null;
				}
			}
		}
	}
}
