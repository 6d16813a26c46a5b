/*
 * Creates a Segment on a connection between a start node and an end node, applies SegmentDefaults,
 * then lets each supplied argument override a default. Lookups for cable, pipe type, pipe size and
 * insulation go through the reference data store. Some lookups depend on earlier assignments, so
 * the order of the steps matters.
 */
using Galvinia.Common.Base;
using Galvinia.Common.BizLib.EntityProperties.DefaultValues;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using System;

namespace Galvinia.Common.BizLib.EntityFactory
{
    public static class SegmentFactory
    {
        public static Segment AddSegment(this Connection connection, IReferenceDataStore referenceDataStore, Node startNode, Node endNode, bool isCableUserSelected = false, int? cableNumber = null, bool isTemperatureSensingSegment = false, int? safetyFactor = null, double? pipeLength = null, Guid? pipeTypeID = null, double? nominalPipeDiameter = null, e_InsulationSize? insulationSize = null, Guid? insulationTypeID = null, double? insulationThickness = null, double? terminationAllowance = null, double? constructionAllowance = null, e_WeatherBarrier? weatherBarrier = null)
        {
            Segment segment = new Segment
            {
                SegmentID = Guid.NewGuid(),
                Connection = connection,
                NodeStart = startNode,
                NodeEnd = endNode,
                IsTemperatureSensingSegment = isTemperatureSensingSegment
            };

            SegmentDefaults.SetDefaultValues(segment, referenceDataStore);

            // A cable is chosen only when the caller both flags it as user-selected and gives a
            // cable number. It is looked up within the connection's cable family, so that family
            // must already be set.
            if (isCableUserSelected && cableNumber.HasValue)
            {
                segment.IsCableUserSelected = true;
                segment.Cable = Cable.GetCableByCableFamilyAndCableNumber(connection.CableFamily.EnumValue, cableNumber.Value, referenceDataStore);
            }

            segment.SafetyFactor = safetyFactor ?? segment.SafetyFactor;
            segment.PipeLength = pipeLength.GetValueOrDefault(segment.PipeLength);
            if (pipeTypeID.HasValue)
                segment.PipeType = PipeType.GetPipeTypeByID(pipeTypeID.Value, referenceDataStore);
            // Pipe size is looked up against segment.PipeType, so this step must follow the pipe
            // type step; without pipeTypeID, the pipe type set by the defaults is used.
            if(nominalPipeDiameter.HasValue)
                segment.PipeSize = PipeSize.GetPipeSizeByNominalDiameterAndPipeTypeID(nominalPipeDiameter.Value, segment.PipeType.ID, referenceDataStore);
            if (insulationSize.HasValue)
                segment.InsulationSize = insulationSize.Value.GetEntity(referenceDataStore);
            if (insulationTypeID.HasValue)
                segment.PipeTouchingInsulationType = InsulationType.GetInsulationTypeByID(insulationTypeID.Value, referenceDataStore);
            // The insulation dimension needs both the insulation type and the pipe size's nominal
            // diameter, so it comes after both lookups and uses the default values where no
            // argument was passed.
            if (insulationThickness.HasValue)
                segment.PipeTouchingInsulationDimension = segment.PipeTouchingInsulationType.GetInsulationDimension(segment.PipeSize.NominalDiameter, insulationThickness.Value);
            segment.TerminationAllowance = terminationAllowance ?? segment.TerminationAllowance;
            segment.ConstructionAllowance = constructionAllowance ?? segment.ConstructionAllowance;
            if (weatherBarrier.HasValue)
                segment.WeatherBarrier = weatherBarrier.Value.GetEntity(referenceDataStore);

            return segment;
        }
    }
}
