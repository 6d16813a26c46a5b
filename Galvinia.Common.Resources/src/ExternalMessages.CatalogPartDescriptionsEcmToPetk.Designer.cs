namespace Galvinia.Common.Resources {
    public partial class ExternalMessages {
        
        public static string DB_CatalogPart_Desc_ECM_C_02_R_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_02_R_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_02_R_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_02_R_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_11_M_WP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_11_M_WP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_11_M_XP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_11_M_XP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_11_MI_WP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_11_MI_WP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_11_MI_XP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_11_MI_XP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_11_P_WP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_11_P_WP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_11_P_WP_DP_A {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_11_P_WP_DP_A", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_11_P_XP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_11_P_XP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_11_P_XP_DP_A {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_11_P_XP_DP_A", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_12_M_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_12_M_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_12_M_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_12_M_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_12_MI_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_12_MI_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_12_MI_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_12_MI_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_12_P_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_12_P_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_12_P_WP_SP_A {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_12_P_WP_SP_A", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_12_P_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_12_P_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_12_P_XP_SP_A {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_12_P_XP_SP_A", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_12_R_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_12_R_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_12_R_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_12_R_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_31_M_WP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_31_M_WP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_31_M_XP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_31_M_XP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_31_MI_WP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_31_MI_WP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_31_MI_XP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_31_MI_XP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_31_P_WP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_31_P_WP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_31_P_XP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_31_P_XP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_32_M_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_32_M_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_32_M_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_32_M_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_32_MI_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_32_MI_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_32_MI_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_32_MI_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_32_P_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_32_P_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_32_P_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_32_P_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_32_R_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_32_R_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_C_32_R_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_C_32_R_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_01_M_WP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_01_M_WP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_01_M_XP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_01_M_XP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_01_MI_WP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_01_MI_WP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_01_MI_XP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_01_MI_XP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_01_P_WP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_01_P_WP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_01_P_XP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_01_P_XP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_02_M_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_02_M_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_02_M_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_02_M_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_02_MI_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_02_MI_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_02_MI_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_02_MI_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_02_P_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_02_P_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_02_P_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_02_P_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_02_R_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_02_R_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_02_R_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_02_R_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_11_M_WP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_11_M_WP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_11_M_XP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_11_M_XP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_11_MI_WP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_11_MI_WP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_11_MI_XP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_11_MI_XP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_11_P_WP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_11_P_WP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_11_P_WP_DP_A {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_11_P_WP_DP_A", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_11_P_XP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_11_P_XP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_11_P_XP_DP_A {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_11_P_XP_DP_A", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_12_M_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_12_M_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_12_M_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_12_M_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_12_MI_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_12_MI_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_12_MI_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_12_MI_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_12_P_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_12_P_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_12_P_WP_SP_A {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_12_P_WP_SP_A", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_12_P_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_12_P_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_12_P_XP_SP_A {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_12_P_XP_SP_A", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_12_R_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_12_R_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_12_R_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_12_R_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_31_M_WP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_31_M_WP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_31_M_XP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_31_M_XP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_31_MI_WP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_31_MI_WP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_31_MI_XP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_31_MI_XP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_31_P_WP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_31_P_WP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_31_P_XP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_31_P_XP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_32_M_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_32_M_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_32_M_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_32_M_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_32_MI_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_32_MI_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_32_MI_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_32_MI_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_32_P_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_32_P_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_32_P_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_32_P_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_32_R_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_32_R_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECM_CL_32_R_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECM_CL_32_R_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECP1_TB3F_65A {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECP1_TB3F_65A", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECP1LT_TB3F_65A {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECP1LT_TB3F_65A", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECP2_TB3F_65A {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECP2_TB3F_65A", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECP2LT_TB3F_65A {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECP2LT_TB3F_65A", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECT_2_SR {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECT_2_SR", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECT_2_SR_C {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECT_2_SR_C", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECT_2_ZN {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECT_2_ZN", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ECT_2_ZN_C {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ECT_2_ZN_C", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ET_6C {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ET_6C", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ET_8C {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ET_8C", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_HETK_EA_A2F {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_HETK_EA_A2F", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_HETK_EA_A2H {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_HETK_EA_A2H", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_HETK_EA_A3F {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_HETK_EA_A3F", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_HETK_EA_A3H {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_HETK_EA_A3H", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_HETK_EB_C2L {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_HETK_EB_C2L", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_HETK_EB_C2M {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_HETK_EB_C2M", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_HETK_EB_C2N {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_HETK_EB_C2N", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_HETK_EB_C2P {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_HETK_EB_C2P", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_HETK_EB_C3L {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_HETK_EB_C3L", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_HETK_EB_C3M {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_HETK_EB_C3M", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_HETK_EB_C3N {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_HETK_EB_C3N", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_HETK_EB_C3P {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_HETK_EB_C3P", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_HSTK_EA_A2F {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_HSTK_EA_A2F", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_HSTK_EA_A2H {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_HSTK_EA_A2H", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_HSTK_EA_A3F {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_HSTK_EA_A3F", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_HSTK_EA_A3H {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_HSTK_EA_A3H", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_HSTK_EB_C2L {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_HSTK_EB_C2L", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_HSTK_EB_C2M {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_HSTK_EB_C2M", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_HSTK_EB_C2N {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_HSTK_EB_C2N", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_HSTK_EB_C2P {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_HSTK_EB_C2P", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_HSTK_EB_C3L {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_HSTK_EB_C3L", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_HSTK_EB_C3M {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_HSTK_EB_C3M", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_HSTK_EB_C3N {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_HSTK_EB_C3N", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_HSTK_EB_C3P {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_HSTK_EB_C3P", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_IEK_HPT {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_IEK_HPT", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_IEK_SXL {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_IEK_SXL", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_IEK_SXM {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_IEK_SXM", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_IEK_SXS {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_IEK_SXS", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_IEK_TES_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_IEK_TES_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_JB_K_0_Ex {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_JB_K_0_Ex", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_JB_K_0_IND {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_JB_K_0_IND", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_JB_K_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_JB_K_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_JB_K_2 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_JB_K_2", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_JB_K_XP_Plus_CW_120_IND {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_JB_K_XP_Plus_CW_120_IND", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_JB_K_XP_Plus_CW_200_Ex {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_JB_K_XP_Plus_CW_200_Ex", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_JB_K_XP_Plus_SX_120_IND {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_JB_K_XP_Plus_SX_120_IND", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_JB_K_XP_Plus_SX_200_Ex {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_JB_K_XP_Plus_SX_200_Ex", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_MIQ_JBS {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_MIQ_JBS", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_MIQ_PJBFG_TB4DRMO {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_MIQ_PJBFG_TB4DRMO", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_MIQ_PJBRP_TB4 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_MIQ_PJBRP_TB4", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_PCA_H {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_PCA_H", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_PCA_V {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_PCA_V", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_PCS_H {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_PCS_H", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_PCS_V {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_PCS_V", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_PETK_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_PETK_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_PETK_1D {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_PETK_1D", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_PETK_2 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_PETK_2", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_PETK_2D {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_PETK_2D", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_PETK_3 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_PETK_3", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_PETK_3_ECM {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_PETK_3_ECM", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_PETK_3_ECM_A {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_PETK_3_ECM_A", resourceCulture);
            }
        }
    }
}
