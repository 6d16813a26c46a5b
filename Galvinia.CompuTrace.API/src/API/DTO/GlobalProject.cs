using Newtonsoft.Json;
using System;
using System.Data.Linq;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    /// <summary>
    /// Class object GlobalProject
    /// </summary>
    public class GlobalProject : DomainKeyEntity, IGlobalProject
    {
        #region Copy From Dta object

        /// <summary>
        /// Sets the properties for the GlobalProject class from a given GlobalProject object.
        /// </summary>
        /// <param name="source">The class object to copy to the dto.</param>
        public GlobalProject Copy(Galvinia.Common.DomainObjects.DataObjects.GlobalProject source)
		{

            if (source == null)
            {
                // A null source returns null rather than this.
                return null;
            }

            // Only the ID and the two dates are copied after the type ID value.
            CopyTypeIDValue(source);

			GlobalProjectID = source.GlobalProjectID;
			LastModifiedDate = source.LastModifiedDate;
			CreationDate = source.CreationDate;

            return this;
		}


        #endregion
        #region Map to Data Object

        /// <summary>
        /// Sets the properties for the GlobalProject class from a given GlobalProject obje
        /// </summary>
        /// <param name="source">The source object to copy to the dto.</param>
        public GlobalProject Map(Galvinia.Common.DomainObjects.DataObjects.GlobalProject source)
        {
            if (source == null)
            {
                return null;
            }

            AddTypeIDValue(source);

			GlobalProjectID = source.GlobalProjectID;
			LastModifiedDate = source.LastModifiedDate;
			CreationDate = source.CreationDate;

            return this;
        }

        /// <summary>
        /// Creates a new GlobalProject object from this dto.
        /// </summary>
        /// <returns>GlobalProject</returns>
        public Galvinia.Common.DomainObjects.DataObjects.GlobalProject Map()
        {
            // Unlike the other DTOs here, the reverse map sets the key GlobalProjectID as well as
            // the dates.
            Galvinia.Common.DomainObjects.DataObjects.GlobalProject retObj = new Galvinia.Common.DomainObjects.DataObjects.GlobalProject();

			retObj.CreationDate = CreationDate;
			retObj.GlobalProjectID = GlobalProjectID;
			retObj.LastModifiedDate = LastModifiedDate;

            // Registered last, as there are no related objects to map.
            AddTargetToInstanceRepository<GlobalProject, Galvinia.Common.DomainObjects.DataObjects.GlobalProject>(retObj);


            return retObj;
        }
        #endregion
		#region Dto Class Properties

        public Guid GlobalProjectID {
			get;
			set;
		}

        public DateTime? LastModifiedDate {
			get;
			set;
		}

        public DateTime CreationDate {
			get;
			set;
		}

        #endregion
    }
}
