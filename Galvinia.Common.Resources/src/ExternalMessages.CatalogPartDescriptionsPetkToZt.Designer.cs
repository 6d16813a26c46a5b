namespace Galvinia.Common.Resources {
    public partial class ExternalMessages {
        
        public static string DB_CatalogPart_Desc_PETK_3_ZT {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_PETK_3_ZT", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_PETK_3D {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_PETK_3D", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_PETK_3D_ECM_A {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_PETK_3D_ECM_A", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_PETK_4 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_PETK_4", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_PETK_5 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_PETK_5", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_PETK_6 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_PETK_6", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_PETK_7 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_PETK_7", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_PETK_FP_OJ_Ex_M25 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_PETK_FP_OJ_Ex_M25", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_PETK10 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_PETK10", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_PETK11 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_PETK11", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_PT100_3L_Controller {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_PT100_3L_Controller", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_PT100_3L_Controller_American {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_PT100_3L_Controller_American", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_PT100_3L_Limiter {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_PT100_3L_Limiter", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_PT100_3L_Limiter_American {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_PT100_3L_Limiter_American", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_PTD_100_1_mtr_Ex {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_PTD_100_1_mtr_Ex", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_PTD_100_3_mtr_Ex {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_PTD_100_3_mtr_Ex", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_RTD_100 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_RTD_100", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_RTD_500_3 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_RTD_500_3", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_RTD_AMB {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_RTD_AMB", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_SCTK_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_SCTK_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_SCTK_1D {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_SCTK_1D", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_SCTK_2 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_SCTK_2", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_SCTK_2D {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_SCTK_2D", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_SCTK_3 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_SCTK_3", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_SCTK_3D {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_SCTK_3D", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_StainlessSteelBanding02 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_StainlessSteelBanding02", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_StainlessSteelTieWire {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_StainlessSteelTieWire", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_T_Ambient {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_T_Ambient", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_T1_1_120 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_T1_1_120", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_T1_1_300 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_T1_1_300", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_T1_1_60 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_T1_1_60", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_T2_1_120_120 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_T2_1_120_120", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_T2_1_120_300 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_T2_1_120_300", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_T2_1_300_300 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_T2_1_300_300", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_T2_1_60_60 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_T2_1_60_60", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_T31 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_T31", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_T3SSB {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_T3SSB", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_T991 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_T991", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TA_2100_SSR15A_208_F_P2A {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TA_2100_SSR15A_208_F_P2A", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TA_2100_SSR30A_120_F_P2A {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TA_2100_SSR30A_120_F_P2A", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TA_2100_SSR30A_277_F_P2A {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TA_2100_SSR30A_277_F_P2A", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_Tape_Aluminum_2InchWide_HighTemperature {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_Tape_Aluminum_2InchWide_HighTemperature", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_Tape_Aluminum_2InchWide_LowTemperature {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_Tape_Aluminum_2InchWide_LowTemperature", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_Tape_Aluminum_3InchWide_HighTemperature {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_Tape_Aluminum_3InchWide_HighTemperature", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_Tape_Aluminum_3InchWide_LowTemperature {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_Tape_Aluminum_3InchWide_LowTemperature", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_Tape_Polyester_HighTemperature {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_Tape_Polyester_HighTemperature", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_Tape_Polyester_LowTemperature {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_Tape_Polyester_LowTemperature", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TBX_3LC {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TBX_3LC", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TBX_4LC {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TBX_4LC", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TC_101A_SSR15A_240_F_P3 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TC_101A_SSR15A_240_F_P3", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TC_101A_SSR30A_120_C_P3 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TC_101A_SSR30A_120_C_P3", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TC_101A_SSR30A_120_F_P3 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TC_101A_SSR30A_120_F_P3", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TC_101A_SSR30A_240_C_P3 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TC_101A_SSR30A_240_C_P3", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TC_101A_SSR30A_240_F_P3 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TC_101A_SSR30A_240_F_P3", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TC_201A_SSR30A_120_C_P3 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TC_201A_SSR30A_120_C_P3", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TC_201A_SSR30A_120_F_P3 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TC_201A_SSR30A_120_F_P3", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TC_201A_SSR30A_240_C_P3 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TC_201A_SSR30A_240_C_P3", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TC_201A_SSR30A_240_F_P3 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TC_201A_SSR30A_240_F_P3", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TC_202A_SSR15A_240_C_P3 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TC_202A_SSR15A_240_C_P3", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TC_202A_SSR15A_240_F_P3 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TC_202A_SSR15A_240_F_P3", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TC_202A_SSR30A_120_C_P3 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TC_202A_SSR30A_120_C_P3", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TC_202A_SSR30A_120_F_P3 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TC_202A_SSR30A_120_F_P3", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TC_202A_SSR30A_240_C_P3 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TC_202A_SSR30A_240_C_P3", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TC_202A_SSR30A_240_F_P3 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TC_202A_SSR30A_240_F_P3", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TC_Ambient {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TC_Ambient", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TC1_1_120 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TC1_1_120", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TC1_1_300 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TC1_1_300", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TC1_1_60 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TC1_1_60", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TC1_XP_Plus_1_120 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TC1_XP_Plus_1_120", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TC1_XP_Plus_1_60 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TC1_XP_Plus_1_60", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TED_Ambient {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TED_Ambient", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TED1_1_100 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TED1_1_100", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TED1_1_100_XL {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TED1_1_100_XL", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TED1_1_200 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TED1_1_200", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TED1_1_300 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TED1_1_300", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TED1_1_50 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TED1_1_50", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TED1_1_500 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TED1_1_500", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TED1_XP_Plus_1_100 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TED1_XP_Plus_1_100", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TED1_XP_Plus_1_200 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TED1_XP_Plus_1_200", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TED1_XP_Plus_1_50 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TED1_XP_Plus_1_50", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TESFIT_EX {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TESFIT_EX", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TFK1SS {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TFK1SS", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TFK2SS {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TFK2SS", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TFK8SS {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TFK8SS", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TM_4_SR {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TM_4_SR", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TM_4_ZN {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TM_4_ZN", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TM_7_SR {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TM_7_SR", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_TM_7_ZN {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_TM_7_ZN", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_VIL_4C_SR_120 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_VIL_4C_SR_120", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_VIL_4C_SR_208 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_VIL_4C_SR_208", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_VIL_4C_SR_240 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_VIL_4C_SR_240", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_VIL_4C_SR_277 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_VIL_4C_SR_277", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_VIL_4C_ZN_120 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_VIL_4C_ZN_120", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_VIL_4C_ZN_208 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_VIL_4C_ZN_208", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_VIL_4C_ZN_240 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_VIL_4C_ZN_240", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_VIL_4C_ZN_277 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_VIL_4C_ZN_277", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_VIL_6H_120 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_VIL_6H_120", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_VIL_6H_208 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_VIL_6H_208", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_VIL_6H_240 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_VIL_6H_240", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_VIL_6H_277 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_VIL_6H_277", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_VIL_6V_120 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_VIL_6V_120", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_VIL_6V_208 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_VIL_6V_208", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_VIL_6V_240 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_VIL_6V_240", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_VIL_6V_277 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_VIL_6V_277", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_VIL_IND_Wall_M25 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_VIL_IND_Wall_M25", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_VIL_XP_Plus_120_IND {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_VIL_XP_Plus_120_IND", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZE_B {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZE_B", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZL {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZL", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZL_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZL_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZL_XP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZL_XP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZP_AMB_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZP_AMB_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZP_M {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZP_M", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZP_MI_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZP_MI_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZP_PTD100_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZP_PTD100_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZP_PTD100_XP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZP_PTD100_XP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZP_R_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZP_R_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZP_R_XP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZP_R_XP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZP_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZP_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZP_XP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZP_XP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZS_ZE {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZS_ZE", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_1_100_R_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_1_100_R_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_1_100_R_XP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_1_100_R_XP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_1_100_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_1_100_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_1_100_XP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_1_100_XP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_1_200_R_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_1_200_R_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_1_200_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_1_200_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_1_200_XP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_1_200_XP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_1_300_MI_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_1_300_MI_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_1_300_R_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_1_300_R_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_1_300_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_1_300_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_1_50_R_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_1_50_R_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_1_50_R_XP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_1_50_R_XP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_1_50_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_1_50_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_1_50_XP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_1_50_XP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_1_500_MI_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_1_500_MI_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_C_100_M_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_C_100_M_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_C_100_M_XP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_C_100_M_XP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_C_100_P_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_C_100_P_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_C_100_P_XP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_C_100_P_XP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_C_100_R_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_C_100_R_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_C_100_R_XP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_C_100_R_XP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_C_200_M_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_C_200_M_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_C_200_M_XP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_C_200_M_XP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_C_200_P_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_C_200_P_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_C_200_P_XP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_C_200_P_XP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_C_200_R_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_C_200_R_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_C_200_R_XP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_C_200_R_XP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_C_300_M_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_C_300_M_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_C_300_MI_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_C_300_MI_WP", resourceCulture);
            }
        }
    }
}
