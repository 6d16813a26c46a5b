/*
 * Named by HeatSink's MetadataType; tags HeatSinkOwner with DtoSerialization Ignore, while the
 * pipe-property member, typed IList here, carries no attribute.
 */
namespace Galvinia.Collaboration.Common.DataTransfer
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;

public class HeatSinkMeta 
{
    [DtoSerialization(e_DtoSerializationType.Ignore, 1.7976931348623157E+308D)]
        public HeatSinkOwner HeatSinkOwner
        {
			get;
            set;
		}

        public IList<HeatSinkPipeProperty> HeatSinkPipeProperties_HeatSinkID
        {
			get;
            set;
		}
}
}
