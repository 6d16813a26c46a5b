/*
 * Holds one analysis type record, made of an integer key, a name and an active flag, together with
 * the circuits linked to it. An instance is built either empty or by copying from any
 * IAnalysisType, and the data-annotation attributes let validation check it.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    using System.ComponentModel.DataAnnotations;
    using Galvinia.CompuTrace.Repository.DataModel;
    using Interface;
    using System.Collections.Generic;


    #region [ Class: AnalysisType ]

    public class AnalysisType : DomainKeyEntity, IAnalysisType, INullableGuid
    {
        #region [ Constructor ]

        public AnalysisType()
        {
        }

        public AnalysisType(IAnalysisType source)
        {
            // With a null source the new object keeps its defaults: ID 0, a null name, IsActive
            // false and an empty Circuits list.
            if (source == null)
                return;

            AnalysisTypeID = source.AnalysisTypeID;
            AnalysisTypeName = source.AnalysisTypeName;
            IsActive = source.IsActive;
            
            // Navigation
            Circuits = this.AddToList(source?.Circuits, Circuits);
        }
        #endregion [ Constructor ]


        #region [ Property: AnalysisTypeID ]

        [Required]
        public virtual int AnalysisTypeID { get; set; }

        #endregion [ Property: AnalysisTypeID ]

        #region [ Property: AnalysisTypeName ]

        [Required]
        [MaxLength(100)]
        public virtual string AnalysisTypeName { get; set; }

        #endregion [ Property: AnalysisTypeName ]

        #region [ Property: IsActive ]

        [Required]
        public virtual bool IsActive { get; set; }

        #endregion [ Property: IsActive ]


        #region [ ICollection Navigation Properties ]
        
        /// <summary>
        /// The initializer means a new instance starts with an empty list rather than null, and the
        /// copy constructor relies on that list being present.
        /// </summary>
        public virtual List<Circuit> Circuits { get; set; } = new List<Circuit>();

        #endregion [ ICollection Navigation Properties ]
    }
    #endregion [ Class: AnalysisType ]
}
