/*
 * Holds the design results for one connection: an error key, a pass count, two currents, the
 * matching DesignError object and a list of design heater sets. The copy constructor takes the
 * scalars and the DesignError reference from an IDesignConnection as they are, and fills
 * DesignHeaterSets through AddToList, starting from its empty initial list. No currents or counts
 * are computed here, and no check is made that OperatingCurrent stays below MaximumCurrent.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Galvinia.CompuTrace.Repository.DataModel;
    using Interface;

    #region [ Class: DesignConnection ]

    public class DesignConnection : DomainKeyEntity, IDesignConnection, INullableGuid
    {
        #region [ Constructor ]

        public DesignConnection()
        {
        }

        public DesignConnection(IDesignConnection source)
        {
            // A null source leaves the Guids at their default, the numbers at 0, DesignError null
            // and the heater-set list empty.
            if (source == null)
                return;

            ConnectionID = source.ConnectionID;
            // DesignErrorID is a required int and is always present. The DesignError object below
            // is a separate reference that may be null.
            DesignErrorID = source.DesignErrorID;
            NumberOfPasses = source.NumberOfPasses;
            OperatingCurrent = source.OperatingCurrent;
            MaximumCurrent = source.MaximumCurrent;
            // The reference is assigned directly, while the list below goes through AddToList.
            DesignError = source?.DesignError;

            // Navigation
            DesignHeaterSets = this.AddToList(source?.DesignHeaterSets, DesignHeaterSets);
        }
        #endregion [ Constructor ]


        #region [ Property: DesignConnectionID ]

        /// <summary>
        /// This key has no [Required] attribute, unlike the other keys in the class.
        /// </summary>
        public virtual Guid DesignConnectionID { get; set; }

        #endregion [ Property: DesignConnectionID ]

        #region [ Property: ConnectionID ]

        [Required]
        public virtual Guid ConnectionID { get; set; }

        #endregion [ Property: ConnectionID ]

        #region [ Property: DesignErrorID ]

        [Required]
        public virtual int DesignErrorID { get; set; }

        #endregion [ Property: DesignErrorID ]

        #region [ Property: NumberOfPasses ]

        /// <summary>
        /// NumberOfPasses is a whole number, and validation sets no range on it, so 0 or a negative
        /// value passes.
        /// </summary>
        [Required]
        public virtual int NumberOfPasses { get; set; }

        #endregion [ Property: NumberOfPasses ]

        #region [ Property: OperatingCurrent ]

        /// <summary>
        /// Both currents are doubles, so they may be fractional. [Required] cannot fail for them
        /// because a double is never null.
        /// </summary>
        [Required]
        public virtual double OperatingCurrent { get; set; }

        #endregion [ Property: OperatingCurrent ]

        #region [ Property: MaximumCurrent ]

        [Required]
        public virtual double MaximumCurrent { get; set; }

        #endregion [ Property: MaximumCurrent ]


        #region [ Reference Navigation Properties ]
        
        /// <summary>
        /// DesignError matches DesignErrorID, but nothing here checks that the two agree.
        /// </summary>
        public virtual DesignError DesignError { get; set; }

        #endregion [ Reference Navigation Properties ]

        #region [ ICollection Navigation Properties ]
        
        /// <summary>
        /// The list starts empty so that a new connection never has a null DesignHeaterSets.
        /// </summary>
        public virtual List<DesignHeaterSet> DesignHeaterSets { get; set; } = new List<DesignHeaterSet>();

        #endregion [ ICollection Navigation Properties ]
    }
    #endregion [ Class: DesignConnection ]
}
