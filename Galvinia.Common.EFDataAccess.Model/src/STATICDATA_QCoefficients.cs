/*
 * Maps the STATICDATA_QCoefficients table for Entity Framework. Each row holds seven double
 * coefficients, found by the composite key of class name, field name and array position.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    /// <summary>
    /// Static coefficient rows; ClassName, FieldName and ArrayPosition together locate one entry,
    /// with seven coefficients per position.
    /// </summary>
    [Table("STATICDATA_QCoefficients")]
    public class STATICDATA_QCoefficients
    {
        /// <summary>
        /// Column(Order) fixes the key order, so DbSet.Find takes its values as ClassName,
        /// FieldName, ArrayPosition, for example Find(className, fieldName, 0).
        /// </summary>
        [Key, Column(Order = 0)]
        [StringLength(25)]
        public string ClassName { get; set; }

        [Key, Column(Order = 1)]
        [StringLength(40)]
        public string FieldName { get; set; }

        /// <summary>
        /// With DatabaseGenerated None, the database never assigns ArrayPosition; the code that
        /// inserts rows supplies it.
        /// </summary>
        [Key, Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ArrayPosition { get; set; }

        public double coef1 { get; set; }

        public double coef2 { get; set; }

        public double coef3 { get; set; }

        public double coef4 { get; set; }

        public double coef5 { get; set; }

        public double coef6 { get; set; }

        public double coef7 { get; set; }
    }
}
