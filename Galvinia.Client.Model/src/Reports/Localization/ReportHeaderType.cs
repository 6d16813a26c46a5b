/*
 * Lists the header kinds used in reports, covering project, circuit, connection and segment
 * sections, BOM and MIQ reports, remarks, warnings, custom text and panel mapping.
 */
namespace Galvinia.Client.Model.Reports.Localization
{
	public enum ReportHeaderType
	{
		ProjectInformation,	
		BOMReport,
		CircuitData,
		CircuitTagReport,
		CircuitSegmentReport,
		CircuitSegmentHeatUpReport,
		CircuitSegmentCoolDownReport,
		CircuitHeatTraceLineListReport,
		MIQReport,
		ConnectionData,
		DesignDefaults,
		SegmentData,
		SegmentPipeInsulationEnvironmentData,
		SegmentAdditionalAllowances,
		SegmentDesignData,
		Remarks,
		Warnings,
		BillOfMaterials,
		ItemNumber,
		CustomText,
		UserDefinedReport,
		HeaterLossAndHeaterLength,
		EquipmentCoordinatesHeader,
		PanelBreakerMapping
	}
}
