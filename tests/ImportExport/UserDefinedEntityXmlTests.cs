/*
 * Round-trips user-defined pipe, insulation and heat-sink entries through DataContractSerializer
 * inside their wrapper types. It checks that each type's ParentID, and each heat-sink pipe
 * property's Deprecated flag in order, come back unchanged.
 */
using System;
using System.Data.Linq;
using System.IO;
using System.Runtime.Serialization;
using Galvinia.Collaboration.Common.Data;
using Galvinia.Common.ImportExportObjects.Models;
using Xunit;

namespace Galvinia.Tests.ImportExport
{
    // User-defined entries travel between the collaboration service and its clients in these
    // wrappers, through the models' own WriteXml and ReadXml.
    public class UserDefinedEntityXmlTests
    {
        /// <summary>
        /// Writes the wrapper to a memory stream and reads it back with the same serializer.
        /// Position is reset to 0 first, because ReadObject reads from the current position, which
        /// is the end of the stream after writing.
        /// </summary>
        private static T RoundTrip<T>(T wrapper)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, wrapper);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void PipeAndInsulationTypesReadBackWithTheirParent()
        {
            Guid parent = Guid.NewGuid(), insulationParent = Guid.NewGuid();
            // PipeSizes is given an empty set; only ParentID is checked after the trip.
            var pipeType = new PipeType { PipeTypeID = Guid.NewGuid(), PipeTypeName = "CS copy", Description = "d", UnitID = 1, ParentID = parent, PipeSizes = new EntitySet<PipeSize>() };
            var insulationType = new InsulationType { InsulationTypeID = Guid.NewGuid(), InsulationTypeName = "MF copy", Description = "d", UnitID = 1, ParentID = insulationParent,
                InsulationDimensions = new EntitySet<InsulationDimension>(), InsulationKValues = new EntitySet<InsulationKValue>() };

            Assert.Equal(parent, RoundTrip(new UDEWrapperPipeType { UserDefinedEntity = pipeType }).UserDefinedEntity.ParentID);
            Assert.Equal(insulationParent, RoundTrip(new UDEWrapperInsulationType { UserDefinedEntity = insulationType }).UserDefinedEntity.ParentID);
        }

        [Fact]
        public void HeatSinkPipePropertyReadsBackItsDeprecatedFlag()
        {
            var heatSink = new HeatSink { HeatSinkID = Guid.NewGuid(), HeatSinkName = "Shoe", Description = "d", DescriptionShort = "s", UnitID = 1, HeatSinkPipeProperties = new EntitySet<HeatSinkPipeProperty>() };
            heatSink.HeatSinkPipeProperties.Add(new HeatSinkPipeProperty { HeatSinkPipePropertyID = Guid.NewGuid(), HeatSinkID = heatSink.HeatSinkID, PipeSize = 2, MaxRecommendedLength = 3, Deprecated = true });
            // The first property is deprecated and the second keeps the default, so the check
            // fails if the flag is lost and also if it is applied to every entry.
            heatSink.HeatSinkPipeProperties.Add(new HeatSinkPipeProperty { HeatSinkPipePropertyID = Guid.NewGuid(), HeatSinkID = heatSink.HeatSinkID, PipeSize = 4, MaxRecommendedLength = 3 });

            var read = RoundTrip(new UDEWrapperHeatSink { UserDefinedEntity = heatSink }).UserDefinedEntity.HeatSinkPipeProperties;

            // Reading read[0] and read[1] relies on the list keeping the order it was written in.
            Assert.Equal(new[] { true, false }, new[] { read[0].Deprecated, read[1].Deprecated });
        }
    }
}
