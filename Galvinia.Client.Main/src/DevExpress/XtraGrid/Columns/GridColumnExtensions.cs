/*
 * Helpers for grid columns: one rewrites a header caption with line breaks and a unit symbol, and
 * the rest map a column's FieldName to a member of an enum type. The generic and Type-based
 * getters route to a shared core that throws when the field name is not an enum member. The Try
 * variants route to a core that returns null instead. Both cores check the type first and the
 * column second.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Galvinia.Common.Base.Units;

namespace DevExpress.XtraGrid.Columns
{
    public static class GridColumnExtensions
    {
        /// <summary>
        /// Convenient extension method to set text of the column header. 
        /// Extension method substitues $UNITS to selected unit type.
        /// </summary>
        /// <param name="column"></param>
        /// <param name="unitType"></param>
        /// <param name="unitSystem"></param>
        /// <param name="unitScale"></param>
        public static void SetUnitSymbol(this GridColumn column, UnitType unitType,
            UnitSystem unitSystem, UnitScale unitScale)
        {
            // Turns each two-character backslash-n sequence stored in the caption into a real line
            // break before substituting the unit placeholder.
            string sHeader = column.Caption.Replace("\\n", "\n");
            sHeader = sHeader.Replace("$UNITS", UnitUtilities.GetUnitSymbol(unitType, unitSystem, unitScale));
            column.Caption = sHeader;
        }
        
        public static T GetColumnPropertyMember<T>(this GridColumn column) where T : struct
        {
            return (T)GetColumnPropertyMemberCore(column, typeof(T));
        }

        public static T? TryGetColumnPropertyMember<T>(this GridColumn column) where T : struct
        {
            object result = TryGetColumnPropertyMemberCore(column, typeof(T));
            // A null core result becomes an empty nullable; otherwise the boxed enum value is
            // unboxed to T.
            return result == null 
                ? null 
                : new T?((T)result);
        }

        public static Enum GetColumnPropertyMember(this GridColumn column, Type type)
        {
            return (Enum)GetColumnPropertyMemberCore(column, type);
        }

        public static Enum TryGetColumnPropertyMember(this GridColumn column, Type type)
        {
            return (Enum)TryGetColumnPropertyMemberCore(column, type);
        }
        
        private static object GetColumnPropertyMemberCore(GridColumn column, Type type)
        {
            if (!type.IsEnum)
            {
                throw new ArgumentException("Type parameter '" + type + "' is not a enumeration type.");
            }

            if (column == null) 
            {
                throw new ArgumentNullException("column");
            }

            string fieldName = column.FieldName;
            // The match is on member name, case-sensitive, not on numeric value: FieldName
            // "Length" yields that member when the enum defines Length, while "length" or
            // "Lengthx" throws here.
            if (!Enum.IsDefined(type, fieldName))
            {
                throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, 
                    "GridColumn FieldName ({0}) does not correspond to a {1} enumeration value.", 
                    fieldName, type));
            }

            return Enum.Parse(type, fieldName);
        }

        private static object TryGetColumnPropertyMemberCore(GridColumn column, Type type)
        {
            if (!type.IsEnum)
            {
                throw new ArgumentException("Type parameter '" + type + "' is not a enumeration type.");
            }
            
            if (column == null) 
            {
                throw new ArgumentNullException("column");
            }
            
            string fieldName = column.FieldName;
            // Same check as the throwing core, but an unmatched FieldName gives null so callers
            // can test for it.
            return !Enum.IsDefined(type, fieldName) 
                ? null
                : Enum.Parse(type, fieldName);
        }
    }
}
