using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Galvinia.Common.Base;

namespace Galvinia.Common.DataAccess
{
	[System.Diagnostics.DebuggerDisplay("CircuitReferenceDrawingType: {EnumValue}")]
	public partial class CircuitReferenceDrawingType : ICompuTraceEntity
	{
		public e_CircuitReferenceDrawingType EnumValue
		{
			get
			{
				return EnumHelper.ToEnumOrDefault(CircuitReferenceDrawingTypeID, e_CircuitReferenceDrawingType.Invalid);
			}
		}


		/// <summary>
		/// ID / Name comparator only
		/// </summary>
		/// <param name="obj">Object to compare</param>
		/// <returns>True if CircuitReferenceDrawingTypeID and ReferenceDrawingTypeName match</returns>
		override public bool Equals(object obj)
		{
			if (obj != null && obj is CircuitReferenceDrawingType)
			{
				CircuitReferenceDrawingType _value = (CircuitReferenceDrawingType)obj;
				return ((this.CircuitReferenceDrawingTypeID == _value.CircuitReferenceDrawingTypeID) && (this.ReferenceDrawingTypeName == _value.ReferenceDrawingTypeName));
			}
			return false;
		}

		/// <summary>
		/// ID / Name comparator only
		/// </summary>
		/// <returns>The objects hash code</returns>
		override public int GetHashCode()
		{
			// Uses the same two fields as Equals, so equal objects give equal hashes.
			return (this.CircuitReferenceDrawingTypeID.GetHashCode() ^ this.ReferenceDrawingTypeName.GetHashCode());
		}
	}
}
