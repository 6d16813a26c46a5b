/*
 * Turns an IExternalLoadCircuit into a data-layer ExternalLoadCircuit. Its many tag, drawing,
 * temperature, electrical rating and hazardous-area fields are assigned one to one with no
 * conversion, followed by the change-tracking flags. Bill-of-materials entries are then mapped one
 * by one through BillOfMaterialsExternalLoadEntryMapper, and the single owner through
 * ExternalLoadCircuitOwnerMapper. A null source produces an empty instance with no children.
 */
using System.Linq;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ExternalLoadCircuitMapper : ExternalLoadCircuit
    {
        public ExternalLoadCircuitMapper()
        {
        }

        public ExternalLoadCircuitMapper(IExternalLoadCircuit source)
        {
            if (source == null)
            {
                // Leaving early here skips AddTypeIDValue, every assignment and both child
                // mappings.
                return;
            }

            AddTypeIDValue(source);
            ExternalLoadCircuitID = source.ExternalLoadCircuitID;
            ProjectID = source.ProjectID;
            PipeIDNumber = source.PipeIDNumber;
            ProjectHeaterNumber = source.ProjectHeaterNumber;
            PowerBoxTag = source.PowerBoxTag;
            RTDTag = source.RTDTag;
            TeeSpliceTag = source.TeeSpliceTag;
            InlineSpliceTag = source.InlineSpliceTag;
            CustomerReferenceDrawing = source.CustomerReferenceDrawing;
            GalviniaISODrawing = source.GalviniaISODrawing;
            PIDNumber = source.PIDNumber;
            InsulationType = source.InsulationType;
            ProductDescription = source.ProductDescription;
            MaintenanceTemp = source.MaintenanceTemp;
            MinAmbientTemp = source.MinAmbientTemp;
            DesignExposureTemp = source.DesignExposureTemp;
            InsulationThickness = source.InsulationThickness;
            TotalHeaterLength = source.TotalHeaterLength;
            OperatingAmps = source.OperatingAmps;
            MaxAmps = source.MaxAmps;
            OperatingWatts = source.OperatingWatts;
            MaxWatts = source.MaxWatts;
            Volts = source.Volts;
            AutoignitionTemp = source.AutoignitionTemp;
            OverVoltage = source.OverVoltage;
            MaxAmbientTemp = source.MaxAmbientTemp;
            HiLimitSetPoint = source.HiLimitSetPoint;
            TClassID = source.TClassID;
            Name = source.Name;
            EntityOrder = source.EntityOrder;
            LastModified = source.LastModified;
            IsProjectDefault = source.IsProjectDefault;
            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            ElectricalStandardsDivisionOrZoneID = source.ElectricalStandardsDivisionOrZoneID;
            ElectricalStandardsGroupID = source.ElectricalStandardsGroupID;
            DrawingNumber = source.DrawingNumber;
            DrawingRevision = source.DrawingRevision;
            DrawingSheet = source.DrawingSheet;
            DrawingSheets = source.DrawingSheets;
            Module = source.Module;
            WorkPackage = source.WorkPackage;
            Area = source.Area;
            CircuitBreakerSize = source.CircuitBreakerSize;
            // The four change flags are taken from the source unchanged rather than reset, so the
            // mapped object keeps its new, deleted and dirty state.
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
            // Each entry becomes its own mapper object, built lazily as AddRangeToList walks the
            // Select result. A missing collection yields a null argument.
            AddRangeToList(source?.BillOfMaterialsExternalLoadEntries?.Select(src => new BillOfMaterialsExternalLoadEntryMapper(src)), BillOfMaterialsExternalLoadEntries);
            // The one owner is wrapped in a mapper and added to the ExternalLoadCircuitOwners
            // list, and null is passed when the source has no owner.
            AddToList(source?.ExternalLoadCircuitOwner == null ? null : new ExternalLoadCircuitOwnerMapper(source?.ExternalLoadCircuitOwner), ExternalLoadCircuitOwners);
        }
    }
}
