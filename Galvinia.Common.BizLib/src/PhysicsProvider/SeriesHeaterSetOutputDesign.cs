/*
 * A heater set design built from series heaters; its segment list is the union of all its heaters'
 * segments.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Galvinia.Common.BizLib;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.Common.BizLib.PhysicsProvider
{
    public class SeriesHeaterSetOutputDesign : HeaterSetOutputDesign, ISeriesHeaterSetOutputDesign
    {
        #region -- Constructor(s) ==

        /// <summary>
        /// The heaters sequence is enumerated twice, once for the base segments and once for
        /// Heaters. Distinct keeps each segment once where heaters share it.
        /// </summary>
        public SeriesHeaterSetOutputDesign(IEnumerable<ISeriesHeaterOutputDesign> heaters):base(heaters.SelectMany(h => h.Segments).Distinct())
        {
            Heaters = heaters.ToList().AsReadOnly();
        }
        
        #endregion
        
        #region -- Implementation of ISeriesHeaterSetOutputDesign --

        public ReadOnlyCollection<ISeriesHeaterOutputDesign> Heaters { get; private set; }

        #endregion
    }
}
