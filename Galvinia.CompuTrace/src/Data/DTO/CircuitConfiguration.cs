/*
 * Holds one circuit configuration, made of an integer key, a name and its linked circuits. It can
 * be created empty or copied from an ICircuitConfiguration, in which case the scalars are copied
 * first and Circuits is filled afterwards through AddToList.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    using System.ComponentModel.DataAnnotations;
    using Galvinia.CompuTrace.Repository.DataModel;
    using Interface;
    using System.Collections.Generic;

    #region [ Class: CircuitConfiguration ]

    public class CircuitConfiguration : DomainKeyEntity, ICircuitConfiguration, INullableGuid
    {
        #region [ Constructor ]

        public CircuitConfiguration()
        {
        }

        public CircuitConfiguration(ICircuitConfiguration source)
        {
            // Returning early keeps the defaults: key 0, a null name and an empty Circuits list.
            if (source == null)
                return;

            CircuitConfigurationID = source.CircuitConfigurationID;
            CircuitConfigurationName = source.CircuitConfigurationName;

            // Navigation
            Circuits = this.AddToList(source?.Circuits, Circuits);
        }
        #endregion [ Constructor ]


        #region [ Property: CircuitConfigurationID ]

        [Required]
        public virtual int CircuitConfigurationID { get; set; }

        #endregion [ Property: CircuitConfigurationID ]

        #region [ Property: CircuitConfigurationName ]

        /// <summary>
        /// The name must be present and non-blank and may have at most 100 characters to pass
        /// validation.
        /// </summary>
        [Required]
        [MaxLength(100)]
        public virtual string CircuitConfigurationName { get; set; }

        #endregion [ Property: CircuitConfigurationName ]


        #region [ ICollection Navigation Properties ]

        /// <summary>
        /// A new instance starts with an empty list, which the copy constructor passes to AddToList
        /// and then replaces with the result.
        /// </summary>
        public virtual List<Circuit> Circuits { get; set; } = new List<Circuit>();

        #endregion [ ICollection Navigation Properties ]
    }

    #endregion [ Class: CircuitConfiguration ]
}
