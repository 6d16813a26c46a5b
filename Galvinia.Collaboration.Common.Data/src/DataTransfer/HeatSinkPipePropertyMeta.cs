/*
 * Tags both its members, the SegmentHeatSinks_HeatSinkPipePropertyID list and the HeatSink
 * reference, with DtoSerialization Ignore; the auto-properties hold no data of their own.
 */
namespace Galvinia.Collaboration.Common.DataTransfer
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;

public class HeatSinkPipePropertyMeta 
{
        [DtoSerialization(e_DtoSerializationType.Ignore, 1.7976931348623157E+308D)]
        public List<SegmentHeatSink> SegmentHeatSinks_HeatSinkPipePropertyID
        {
			get;
            set;
		}

    [DtoSerialization(e_DtoSerializationType.Ignore, 1.7976931348623157E+308D)]
        public HeatSink HeatSink
        {
			get;
            set;
		}
}
}
