/*
 * Maps a domain connection and its nested graph into the API connection transfer object. The
 * interface constructor first copies the scalar design inputs (trace ratios, heater set count,
 * cable family, temperatures, wind, installation and chemical exposure keys) and the
 * change-tracking flags. It then builds child DTOs: each single related record is wrapped in its
 * own mapper and handed to AddToList with the matching collection. Segments are mapped one by one
 * through SegmentMapper into AddRangeToList.
 */
using System.Linq;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ConnectionMapper : Connection
    {
        public ConnectionMapper() : base()
        {

        }

        public ConnectionMapper(IConnection source)
        {
            if (source == null)
                return;

            base.AddTypeIDValue(source);
            this.ConnectionID = source.ConnectionID;
            this.CircuitID = source.CircuitID;
            this.ConnectionName = source.ConnectionName;
            this.UserSpecifiedTraceRatio = source.UserSpecifiedTraceRatio;
            this.NumberOfHeaterSets = source.NumberOfHeaterSets;
            this.TraceRatioPerHeaterSet = source.TraceRatioPerHeaterSet;
            this.IsParallelHeater = source.IsParallelHeater;
            this.CableFamilyID = source.CableFamilyID;
            this.IsCableFamilyUserSelected = source.IsCableFamilyUserSelected;
            this.UseSameHeaterForAllSegments = source.UseSameHeaterForAllSegments;
            this.ConnectionOrder = source.ConnectionOrder;
            this.InstallationMethodID = source.InstallationMethodID;
            this.MaxExposureTemp = source.MaxExposureTemp;
            this.MaxProductTemp = source.MaxProductTemp;
            this.ForceTESHColdLeads = source.ForceTESHColdLeads;
            this.MaxIntermittentExposure = source.MaxIntermittentExposure;
            this.IsChannelAboveCenterline = source.IsChannelAboveCenterline;
            this.MinAmbientTemp = source.MinAmbientTemp;
            this.MaxAmbientTemp = source.MaxAmbientTemp;
            this.StartUpAmbientTemp = source.StartUpAmbientTemp;
            this.Wind = source.Wind;
            this.ChemicalExposureID = source.ChemicalExposureID;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;
            // When a single related record is absent, null rather than a mapper is passed to
            // AddToList, so no empty child DTO is built; the same pattern repeats for the next
            // three relations.
            base.AddToList(source?.ConnectionComponent == null ? null : new ConnectionComponentMapper(source?.ConnectionComponent), ConnectionComponents);
            base.AddToList(source?.ConnectionDefaultMIQSpecification == null ? null : new ConnectionDefaultMIQSpecificationMapper(source?.ConnectionDefaultMIQSpecification), ConnectionDefaultMIQSpecifications);
            base.AddToList(source?.ConnectionMIQSpecification == null ? null : new ConnectionMIQSpecificationMapper(source?.ConnectionMIQSpecification), ConnectionMIQSpecifications);
            base.AddToList(source?.DesignConnection == null ? null : new DesignConnectionMapper(source?.DesignConnection), DesignConnections);
            // Select is deferred, so each SegmentMapper is constructed only when the sequence is
            // enumerated; a null Segments collection passes null instead.
            base.AddRangeToList(source?.Segments?.Select(src => new SegmentMapper(src)), Segments);
        }

    }
}
