/*
 * Holds one coefficient row for a cable as a plain data entity. The copy constructor fills the
 * five columns from any ICableCoefficient, including another instance of this class.
 */
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CableCoefficient : DomainKeyEntity, ICableCoefficient
    {
        #region Constructors

        public CableCoefficient()
            : base()
        { }

        public CableCoefficient(ICableCoefficient source)
            : base()
        {
            // A null source is allowed: the object keeps its defaults, with every int at 0 and
            // Coefficient at 0.0.
            if (source == null) { return; }
            this.CableCoefficientID = source.CableCoefficientID;
            this.CoefficientTypeID = source.CoefficientTypeID;
            this.CableID = source.CableID;
            this.Degree = source.Degree;
            this.Coefficient = source.Coefficient;
        }

        #endregion

        #region Columns

        [Required]

        public virtual int CableCoefficientID { get; set; }

        [Required]

        public virtual int CoefficientTypeID { get; set; }

        [Required]

        public virtual int CableID { get; set; }

        /// <summary>
        /// Degree is stored as a plain int, and nothing here limits its range.
        /// </summary>
        [Required]

        public virtual int Degree { get; set; }

        [Required]

        public virtual double Coefficient { get; set; }



        #endregion
    }
}
