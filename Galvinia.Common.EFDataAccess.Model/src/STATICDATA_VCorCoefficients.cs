/*
 * Maps the STATICDATA_VCorCoefficients table. Each row holds five double coefficients, located by
 * class name, field name and array position.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    /// <summary>
    /// Static coefficient rows, keyed like STATICDATA_QCoefficients, with five coefficients per
    /// position.
    /// </summary>
    [Table("STATICDATA_VCorCoefficients")]
    public class STATICDATA_VCorCoefficients
    {
        /// <summary>
        /// The key order set by Column(Order) is also the argument order for DbSet.Find: ClassName,
        /// FieldName, then ArrayPosition.
        /// </summary>
        [Key, Column(Order = 0)]
        [StringLength(25)]
        public string ClassName { get; set; }

        [Key, Column(Order = 1)]
        [StringLength(40)]
        public string FieldName { get; set; }

        /// <summary>
        /// Supplied by the code that inserts rows; the database never generates it.
        /// </summary>
        [Key, Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ArrayPosition { get; set; }

        public double coef1 { get; set; }

        public double coef2 { get; set; }

        public double coef3 { get; set; }

        public double coef4 { get; set; }

        public double coef5 { get; set; }
    }
}
