/*
 * Describes one series heater within a heater set: its cable, length, order in the set, tag and
 * the segments it covers. The series connection design builds these from its branch walk.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Collections.ObjectModel;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.Common.BizLib.PhysicsProvider
{
    [DebuggerDisplay ("Series Heater: {Cable.CatalogNumber}, Tag: {TagNumber}")]
	public class SeriesHeaterOutputDesign : ISeriesHeaterOutputDesign
	{
		#region -- Constructor(s) --

		public SeriesHeaterOutputDesign(IEnumerable<Segment> segments)
		{
			// The segments are copied into a read-only list, so later changes to the source
			// sequence do not reach this heater.
			Segments = segments.ToList().AsReadOnly();
		}
		#endregion
		
		#region -- Implementation of ISeriesHeaterOutputDesign --

		public ISeriesHeaterSetOutputDesign HeaterSet { get; set; }
		public ReadOnlyCollection<Segment> Segments { get; private set; }
		
		public Cable Cable { get; set; }
		public double Length { get; set; }
		public int HeaterOrder { get; set; }
		public string TagNumber { get; set; }

		#endregion

	}
}
