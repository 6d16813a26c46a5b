namespace Galvinia.Common.Resources {
    public partial class ExternalMessages {
        
        public static string DB_HeatSink_HeatSinkName_M150BWBallValve {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_M150BWBallValve", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_M150BWGateValve {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_M150BWGateValve", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_M150FLNGBallValve {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_M150FLNGBallValve", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_M150FLNGBtrflyValve {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_M150FLNGBtrflyValve", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_M150FlngGateValve {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_M150FlngGateValve", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_M300BWBallValve {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_M300BWBallValve", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_M300BWGateValve {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_M300BWGateValve", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_M300FLNGBallValve {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_M300FLNGBallValve", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_M300FLNGGateValve {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_M300FLNGGateValve", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_M600BWBallValve {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_M600BWBallValve", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_M600BWGateValve {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_M600BWGateValve", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_M600FLNGBallValve {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_M600FLNGBallValve", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_M600FLNGGateValve {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_M600FLNGGateValve", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_MCSInvTeeNoNotch {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_MCSInvTeeNoNotch", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_MCSInvTeeNotched {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_MCSInvTeeNotched", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_MStdBflyVlv {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_MStdBflyVlv", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_MStdChckVlv {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_MStdChckVlv", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_MStdFlgVlv {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_MStdFlgVlv", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_MStdFlngAllow {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_MStdFlngAllow", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_MStdPmpAllow {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_MStdPmpAllow", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_MStdScrwdVlv {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_MStdScrwdVlv", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_MStdSupport {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_MStdSupport", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_StdBflyVlv {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_StdBflyVlv", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_StdChckVlv {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_StdChckVlv", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_StdFlgVlv {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_StdFlgVlv", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_StdFlngAllow {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_StdFlngAllow", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_StdPmpAllow {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_StdPmpAllow", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_StdScrwdVlv {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_StdScrwdVlv", resourceCulture);
            }
        }
        
        public static string DB_HeatSink_HeatSinkName_StdSupport {
            get {
                return ResourceManager.GetString("DB_HeatSink_HeatSinkName_StdSupport", resourceCulture);
            }
        }
        
        public static string DB_HeatSinkAllowance_CalculateHeatLoss {
            get {
                return ResourceManager.GetString("DB_HeatSinkAllowance_CalculateHeatLoss", resourceCulture);
            }
        }
        
        public static string DB_HeatSinkAllowance_SpecifyEquivalentPipeLength {
            get {
                return ResourceManager.GetString("DB_HeatSinkAllowance_SpecifyEquivalentPipeLength", resourceCulture);
            }
        }
        
        public static string DB_HeatSinkAllowance_SpecifyHeaterLength {
            get {
                return ResourceManager.GetString("DB_HeatSinkAllowance_SpecifyHeaterLength", resourceCulture);
            }
        }
        
        public static string DB_HeatSinkAllowance_SpecifyPower {
            get {
                return ResourceManager.GetString("DB_HeatSinkAllowance_SpecifyPower", resourceCulture);
            }
        }
        
        public static string DB_HeatSinkCableCalculation_CalculateHeatLoss {
            get {
                return ResourceManager.GetString("DB_HeatSinkCableCalculation_CalculateHeatLoss", resourceCulture);
            }
        }
        
        public static string DB_HeatSinkCableCalculation_SpecifyEquivalentPipeLength {
            get {
                return ResourceManager.GetString("DB_HeatSinkCableCalculation_SpecifyEquivalentPipeLength", resourceCulture);
            }
        }
        
        public static string DB_HeatSinkCableCalculation_SpecifyHeaterLength {
            get {
                return ResourceManager.GetString("DB_HeatSinkCableCalculation_SpecifyHeaterLength", resourceCulture);
            }
        }
        
        public static string DB_HeatSinkCableCalculation_SpecifyPower {
            get {
                return ResourceManager.GetString("DB_HeatSinkCableCalculation_SpecifyPower", resourceCulture);
            }
        }
        
        public static string DB_HeatSinkHeatLossParam_FaceToFace {
            get {
                return ResourceManager.GetString("DB_HeatSinkHeatLossParam_FaceToFace", resourceCulture);
            }
        }
        
        public static string DB_HeatSinkHeatLossParam_FlangeDiameter {
            get {
                return ResourceManager.GetString("DB_HeatSinkHeatLossParam_FlangeDiameter", resourceCulture);
            }
        }
        
        public static string DB_HeatSinkHeatLossParam_StemDiameter {
            get {
                return ResourceManager.GetString("DB_HeatSinkHeatLossParam_StemDiameter", resourceCulture);
            }
        }
        
        public static string DB_HeatSinkHeatLossParam_ThermalConductivity {
            get {
                return ResourceManager.GetString("DB_HeatSinkHeatLossParam_ThermalConductivity", resourceCulture);
            }
        }
        
        public static string DB_HeatSinkType_Flange {
            get {
                return ResourceManager.GetString("DB_HeatSinkType_Flange", resourceCulture);
            }
        }
        
        public static string DB_HeatSinkType_Pump {
            get {
                return ResourceManager.GetString("DB_HeatSinkType_Pump", resourceCulture);
            }
        }
        
        public static string DB_HeatSinkType_Support {
            get {
                return ResourceManager.GetString("DB_HeatSinkType_Support", resourceCulture);
            }
        }
        
        public static string DB_HeatSinkType_Valve {
            get {
                return ResourceManager.GetString("DB_HeatSinkType_Valve", resourceCulture);
            }
        }
        
        public static string DB_InstallationMethod_AluminumTape {
            get {
                return ResourceManager.GetString("DB_InstallationMethod_AluminumTape", resourceCulture);
            }
        }
        
        public static string DB_InstallationMethod_Channels {
            get {
                return ResourceManager.GetString("DB_InstallationMethod_Channels", resourceCulture);
            }
        }
        
        public static string DB_InstallationMethod_FixingTape {
            get {
                return ResourceManager.GetString("DB_InstallationMethod_FixingTape", resourceCulture);
            }
        }
        
        public static string DB_InstallationMethod_HeatTransferCompound {
            get {
                return ResourceManager.GetString("DB_InstallationMethod_HeatTransferCompound", resourceCulture);
            }
        }
        
        public static string DB_InsulationSize_LineSized {
            get {
                return ResourceManager.GetString("DB_InsulationSize_LineSized", resourceCulture);
            }
        }
        
        public static string DB_InsulationSize_Oversized {
            get {
                return ResourceManager.GetString("DB_InsulationSize_Oversized", resourceCulture);
            }
        }
        
        public static string DB_InsulationSize_PreInsulatedPipe {
            get {
                return ResourceManager.GetString("DB_InsulationSize_PreInsulatedPipe", resourceCulture);
            }
        }
        
        public static string DB_InsulationType_CG {
            get {
                return ResourceManager.GetString("DB_InsulationType_CG", resourceCulture);
            }
        }
        
        public static string DB_InsulationType_CS {
            get {
                return ResourceManager.GetString("DB_InsulationType_CS", resourceCulture);
            }
        }
        
        public static string DB_InsulationType_EP {
            get {
                return ResourceManager.GetString("DB_InsulationType_EP", resourceCulture);
            }
        }
        
        public static string DB_InsulationType_FE {
            get {
                return ResourceManager.GetString("DB_InsulationType_FE", resourceCulture);
            }
        }
        
        public static string DB_InsulationType_FG {
            get {
                return ResourceManager.GetString("DB_InsulationType_FG", resourceCulture);
            }
        }
        
        public static string DB_InsulationType_MF {
            get {
                return ResourceManager.GetString("DB_InsulationType_MF", resourceCulture);
            }
        }
        
        public static string DB_InsulationType_PI {
            get {
                return ResourceManager.GetString("DB_InsulationType_PI", resourceCulture);
            }
        }
        
        public static string DB_MIQQuickDisconnect_Description_FemaleQuickConnect {
            get {
                return ResourceManager.GetString("DB_MIQQuickDisconnect_Description_FemaleQuickConnect", resourceCulture);
            }
        }
        
        public static string DB_MIQQuickDisconnect_Description_MaleAndFemaleQuickConnect {
            get {
                return ResourceManager.GetString("DB_MIQQuickDisconnect_Description_MaleAndFemaleQuickConnect", resourceCulture);
            }
        }
        
        public static string DB_MIQQuickDisconnect_Description_MaleQuickConnect {
            get {
                return ResourceManager.GetString("DB_MIQQuickDisconnect_Description_MaleQuickConnect", resourceCulture);
            }
        }
        
        public static string DB_MIQQuickDisconnect_Description_NoDisconnect {
            get {
                return ResourceManager.GetString("DB_MIQQuickDisconnect_Description_NoDisconnect", resourceCulture);
            }
        }
        
        public static string DB_MIQUsageMarking_Description_General {
            get {
                return ResourceManager.GetString("DB_MIQUsageMarking_Description_General", resourceCulture);
            }
        }
        
        public static string DB_MIQUsageMarking_Description_PotableWater {
            get {
                return ResourceManager.GetString("DB_MIQUsageMarking_Description_PotableWater", resourceCulture);
            }
        }
        
        public static string DB_MIQUsageMarking_Description_Pressure {
            get {
                return ResourceManager.GetString("DB_MIQUsageMarking_Description_Pressure", resourceCulture);
            }
        }
        
        public static string DB_MIQUsageMarking_Description_WetAndWeatherResistance {
            get {
                return ResourceManager.GetString("DB_MIQUsageMarking_Description_WetAndWeatherResistance", resourceCulture);
            }
        }
        
        public static string DB_NodeType_Continuation {
            get {
                return ResourceManager.GetString("DB_NodeType_Continuation", resourceCulture);
            }
        }
        
        public static string DB_NodeType_EndTermination {
            get {
                return ResourceManager.GetString("DB_NodeType_EndTermination", resourceCulture);
            }
        }
        
        public static string DB_NodeType_Loop {
            get {
                return ResourceManager.GetString("DB_NodeType_Loop", resourceCulture);
            }
        }
        
        public static string DB_NodeType_LoopEndpoint {
            get {
                return ResourceManager.GetString("DB_NodeType_LoopEndpoint", resourceCulture);
            }
        }
        
        public static string DB_NodeType_ParallelPower {
            get {
                return ResourceManager.GetString("DB_NodeType_ParallelPower", resourceCulture);
            }
        }
        
        public static string DB_NodeType_PowerSource {
            get {
                return ResourceManager.GetString("DB_NodeType_PowerSource", resourceCulture);
            }
        }
        
        public static string DB_NodeType_PowerSplice {
            get {
                return ResourceManager.GetString("DB_NodeType_PowerSplice", resourceCulture);
            }
        }
        
        public static string DB_NodeType_PowerTSplice {
            get {
                return ResourceManager.GetString("DB_NodeType_PowerTSplice", resourceCulture);
            }
        }
        
        public static string DB_NodeType_Splice {
            get {
                return ResourceManager.GetString("DB_NodeType_Splice", resourceCulture);
            }
        }
        
        public static string DB_NodeType_TSplice {
            get {
                return ResourceManager.GetString("DB_NodeType_TSplice", resourceCulture);
            }
        }
        
        public static string DB_PipeType_CPVC40_Imperial {
            get {
                return ResourceManager.GetString("DB_PipeType_CPVC40_Imperial", resourceCulture);
            }
        }
        
        public static string DB_PipeType_CPVC40_Metric {
            get {
                return ResourceManager.GetString("DB_PipeType_CPVC40_Metric", resourceCulture);
            }
        }
        
        public static string DB_PipeType_CPVC80_Imperial {
            get {
                return ResourceManager.GetString("DB_PipeType_CPVC80_Imperial", resourceCulture);
            }
        }
        
        public static string DB_PipeType_CPVC80_Metric {
            get {
                return ResourceManager.GetString("DB_PipeType_CPVC80_Metric", resourceCulture);
            }
        }
        
        public static string DB_PipeType_CS40_Imperial {
            get {
                return ResourceManager.GetString("DB_PipeType_CS40_Imperial", resourceCulture);
            }
        }
        
        public static string DB_PipeType_CS40_Metric {
            get {
                return ResourceManager.GetString("DB_PipeType_CS40_Metric", resourceCulture);
            }
        }
        
        public static string DB_PipeType_CS80_Imperial {
            get {
                return ResourceManager.GetString("DB_PipeType_CS80_Imperial", resourceCulture);
            }
        }
        
        public static string DB_PipeType_CS80_Metric {
            get {
                return ResourceManager.GetString("DB_PipeType_CS80_Metric", resourceCulture);
            }
        }
        
        public static string DB_PipeType_CSStdM_Imperial {
            get {
                return ResourceManager.GetString("DB_PipeType_CSStdM_Imperial", resourceCulture);
            }
        }
        
        public static string DB_PipeType_CSStdM_Metric {
            get {
                return ResourceManager.GetString("DB_PipeType_CSStdM_Metric", resourceCulture);
            }
        }
        
        public static string DB_PipeType_HDPE_DR11_IMPERIAL {
            get {
                return ResourceManager.GetString("DB_PipeType_HDPE_DR11_IMPERIAL", resourceCulture);
            }
        }
        
        public static string DB_PipeType_HDPE_DR11_METRIC {
            get {
                return ResourceManager.GetString("DB_PipeType_HDPE_DR11_METRIC", resourceCulture);
            }
        }
        
        public static string DB_PipeType_HDPE_DR21_IMPERIAL {
            get {
                return ResourceManager.GetString("DB_PipeType_HDPE_DR21_IMPERIAL", resourceCulture);
            }
        }
        
        public static string DB_PipeType_HDPE_DR21_METRIC {
            get {
                return ResourceManager.GetString("DB_PipeType_HDPE_DR21_METRIC", resourceCulture);
            }
        }
        
        public static string DB_PipeType_PE40_Imperial {
            get {
                return ResourceManager.GetString("DB_PipeType_PE40_Imperial", resourceCulture);
            }
        }
        
        public static string DB_PipeType_PE40_Metric {
            get {
                return ResourceManager.GetString("DB_PipeType_PE40_Metric", resourceCulture);
            }
        }
        
        public static string DB_PipeType_PE80_Imperial {
            get {
                return ResourceManager.GetString("DB_PipeType_PE80_Imperial", resourceCulture);
            }
        }
        
        public static string DB_PipeType_PE80_Metric {
            get {
                return ResourceManager.GetString("DB_PipeType_PE80_Metric", resourceCulture);
            }
        }
        
        public static string DB_PipeType_PVC40_Imperial {
            get {
                return ResourceManager.GetString("DB_PipeType_PVC40_Imperial", resourceCulture);
            }
        }
        
        public static string DB_PipeType_PVC40_Metric {
            get {
                return ResourceManager.GetString("DB_PipeType_PVC40_Metric", resourceCulture);
            }
        }
        
        public static string DB_PipeType_PVC80_Imperial {
            get {
                return ResourceManager.GetString("DB_PipeType_PVC80_Imperial", resourceCulture);
            }
        }
        
        public static string DB_PipeType_PVC80_Metric {
            get {
                return ResourceManager.GetString("DB_PipeType_PVC80_Metric", resourceCulture);
            }
        }
        
        public static string DB_PipeType_Sch_40_PVC_Imperial {
            get {
                return ResourceManager.GetString("DB_PipeType_Sch_40_PVC_Imperial", resourceCulture);
            }
        }
        
        public static string DB_PipeType_Sch_40_PVC_Metric {
            get {
                return ResourceManager.GetString("DB_PipeType_Sch_40_PVC_Metric", resourceCulture);
            }
        }
        
        public static string DB_PipeType_Sch_80_High_Density_Polyethylene_Imperial {
            get {
                return ResourceManager.GetString("DB_PipeType_Sch_80_High_Density_Polyethylene_Imperial", resourceCulture);
            }
        }
        
        public static string DB_PipeType_Sch_80_High_Density_Polyethylene_Metric {
            get {
                return ResourceManager.GetString("DB_PipeType_Sch_80_High_Density_Polyethylene_Metric", resourceCulture);
            }
        }
        
        public static string DB_PipeType_Sch_80_PVC_Imperial {
            get {
                return ResourceManager.GetString("DB_PipeType_Sch_80_PVC_Imperial", resourceCulture);
            }
        }
        
        public static string DB_PipeType_Sch_80_PVC_Metric {
            get {
                return ResourceManager.GetString("DB_PipeType_Sch_80_PVC_Metric", resourceCulture);
            }
        }
        
        public static string DB_PipeType_SS10_Imperial {
            get {
                return ResourceManager.GetString("DB_PipeType_SS10_Imperial", resourceCulture);
            }
        }
        
        public static string DB_PipeType_SS10_Metric {
            get {
                return ResourceManager.GetString("DB_PipeType_SS10_Metric", resourceCulture);
            }
        }
        
        public static string DB_PipeType_SS5_Imperial {
            get {
                return ResourceManager.GetString("DB_PipeType_SS5_Imperial", resourceCulture);
            }
        }
        
        public static string DB_PipeType_SS5_Metric {
            get {
                return ResourceManager.GetString("DB_PipeType_SS5_Metric", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Desc_AceticAcid {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Desc_AceticAcid", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_50CausticSoda {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_50CausticSoda", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_6FuelOil {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_6FuelOil", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_73CausticSoda {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_73CausticSoda", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_98SulfuricAcid {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_98SulfuricAcid", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_AceticAcid {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_AceticAcid", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_Acetone {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_Acetone", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_Aniline {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_Aniline", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_Asphalt {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_Asphalt", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_Asphalt102Api {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_Asphalt102Api", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_Benzene {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_Benzene", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_Cumene {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_Cumene", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_Cyclohexane {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_Cyclohexane", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_Diethanolamine {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_Diethanolamine", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_Ethanol {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_Ethanol", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_EthyleneBromide {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_EthyleneBromide", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_EthyleneGlycol {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_EthyleneGlycol", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_FormicAcid {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_FormicAcid", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_Glycerol {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_Glycerol", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_HumbleSx9050 {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_HumbleSx9050", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_Hydrazine {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_Hydrazine", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_HydrogenCyanide {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_HydrogenCyanide", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_Kerosene {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_Kerosene", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_LightParaffinOil266api {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_LightParaffinOil266api", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_Methanol {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_Methanol", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_Monoethanolamine {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_Monoethanolamine", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_Mxylene {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_Mxylene", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_Naphthalene {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_Naphthalene", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_Nitrobenzene {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_Nitrobenzene", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_Oxylene {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_Oxylene", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_PotassiumLiquid {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_PotassiumLiquid", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_Pxylene {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_Pxylene", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_Sae10MotorOil {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_Sae10MotorOil", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_Sae30MotorOil {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_Sae30MotorOil", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_Sae90GearOil {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_Sae90GearOil", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_SodiumLiquid {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_SodiumLiquid", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_Styrene {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_Styrene", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_SulfurLiquid {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_SulfurLiquid", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_Toluene {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_Toluene", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_Triethanolamine {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_Triethanolamine", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_Valvata79 {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_Valvata79", resourceCulture);
            }
        }
        
        public static string DB_ProcessFluid_Name_Water {
            get {
                return ResourceManager.GetString("DB_ProcessFluid_Name_Water", resourceCulture);
            }
        }
        
        public static string DB_TemperatureControlType_AmbientProportionalControl {
            get {
                return ResourceManager.GetString("DB_TemperatureControlType_AmbientProportionalControl", resourceCulture);
            }
        }
        
        public static string DB_TemperatureControlType_AmbientSensing {
            get {
                return ResourceManager.GetString("DB_TemperatureControlType_AmbientSensing", resourceCulture);
            }
        }
        
        public static string DB_TemperatureControlType_ControlLimitedDesign {
            get {
                return ResourceManager.GetString("DB_TemperatureControlType_ControlLimitedDesign", resourceCulture);
            }
        }
        
        public static string DB_TemperatureControlType_ControlLimitedDesign_NoLimiter {
            get {
                return ResourceManager.GetString("DB_TemperatureControlType_ControlLimitedDesign_NoLimiter", resourceCulture);
            }
        }
        
        public static string DB_TemperatureControlType_NoControl {
            get {
                return ResourceManager.GetString("DB_TemperatureControlType_NoControl", resourceCulture);
            }
        }
        
        public static string DB_TemperatureControlType_PipeSensing {
            get {
                return ResourceManager.GetString("DB_TemperatureControlType_PipeSensing", resourceCulture);
            }
        }
        
        public static string DB_WeatherBarrier_Aluminum {
            get {
                return ResourceManager.GetString("DB_WeatherBarrier_Aluminum", resourceCulture);
            }
        }
        
        public static string DB_WeatherBarrier_GalvanizedSteel {
            get {
                return ResourceManager.GetString("DB_WeatherBarrier_GalvanizedSteel", resourceCulture);
            }
        }
        
        public static string DB_WeatherBarrier_Paper {
            get {
                return ResourceManager.GetString("DB_WeatherBarrier_Paper", resourceCulture);
            }
        }
        
        public static string DB_WeatherBarrier_PVAMastic {
            get {
                return ResourceManager.GetString("DB_WeatherBarrier_PVAMastic", resourceCulture);
            }
        }
        
        public static string DB_WeatherBarrier_PVCFRP {
            get {
                return ResourceManager.GetString("DB_WeatherBarrier_PVCFRP", resourceCulture);
            }
        }
        
        public static string DB_WeatherBarrier_StainlessSteel {
            get {
                return ResourceManager.GetString("DB_WeatherBarrier_StainlessSteel", resourceCulture);
            }
        }
        
        public static string e_CollaborationResponseCode_DuplicateEntity {
            get {
                return ResourceManager.GetString("e_CollaborationResponseCode_DuplicateEntity", resourceCulture);
            }
        }
        
        public static string e_CollaborationResponseCode_IncompatibleVersions {
            get {
                return ResourceManager.GetString("e_CollaborationResponseCode_IncompatibleVersions", resourceCulture);
            }
        }
        
        public static string e_CollaborationResponseCode_OwnershipError {
            get {
                return ResourceManager.GetString("e_CollaborationResponseCode_OwnershipError", resourceCulture);
            }
        }
        
        public static string e_CollaborationResponseCode_ServerOffline {
            get {
                return ResourceManager.GetString("e_CollaborationResponseCode_ServerOffline", resourceCulture);
            }
        }
    }
}
