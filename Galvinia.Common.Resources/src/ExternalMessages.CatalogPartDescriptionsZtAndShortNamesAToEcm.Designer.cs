namespace Galvinia.Common.Resources {
    public partial class ExternalMessages {
        
        public static string DB_CatalogPart_Desc_ZT_C_300_P_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_C_300_P_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_C_300_R_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_C_300_R_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_C_500_M_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_C_500_M_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_C_500_MI_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_C_500_MI_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_C_500_P_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_C_500_P_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_C_500_R_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_C_500_R_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_L_300_M_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_L_300_M_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_L_300_MI_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_L_300_MI_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_L_300_P_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_L_300_P_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Desc_ZT_L_300_R_WP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Desc_ZT_L_300_R_WP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_1952A {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_1952A", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_4X_7_350235_JB {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_4X_7_350235_JB", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_A_4_10_6 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_A_4_10_6", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_A_4_10_6_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_A_4_10_6_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_A_4_12_6 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_A_4_12_6", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_A_4_12_6_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_A_4_12_6_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_A_4_8_6 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_A_4_8_6", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_A_4_8_6_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_A_4_8_6_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_A_7_10_6 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_A_7_10_6", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_A_7_10_6_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_A_7_10_6_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_A_7_12_6 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_A_7_12_6", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_A_7_12_6_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_A_7_12_6_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_A_7_8_6 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_A_7_8_6", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_A_7_8_6_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_A_7_8_6_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_B_10 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_B_10", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_B_21 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_B_21", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_B_4 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_B_4", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_B_4_10_6 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_B_4_10_6", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_B_4_10_6_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_B_4_10_6_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_B_4_12_6 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_B_4_12_6", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_B_4_12_6_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_B_4_12_6_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_B_4_8_6 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_B_4_8_6", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_B_4_8_6_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_B_4_8_6_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_B_7_10_6 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_B_7_10_6", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_B_7_10_6_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_B_7_10_6_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_B_7_12_6 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_B_7_12_6", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_B_7_12_6_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_B_7_12_6_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_B_7_8_6 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_B_7_8_6", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_B_7_8_6_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_B_7_8_6_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_B4X_15140 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_B4X_15140", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_B7_15140 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_B7_15140", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_BandingCrimpSeal {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_BandingCrimpSeal", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_C001 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_C001", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_CautionLabelPackage {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_CautionLabelPackage", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_CETK_EA_A2F_D30 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_CETK_EA_A2F_D30", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_CETK_EA_A2H_D30 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_CETK_EA_A2H_D30", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_CETK_EA_A3F_D30 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_CETK_EA_A3F_D30", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_CETK_EA_A3H_D30 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_CETK_EA_A3H_D30", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_CETK_EB_C2R_F30 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_CETK_EB_C2R_F30", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_CETK_EB_C2S_F30 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_CETK_EB_C2S_F30", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_CETK_EB_C2T_F30 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_CETK_EB_C2T_F30", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_CETK_EB_C2U_F30 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_CETK_EB_C2U_F30", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_CETK_EB_C3R_F30 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_CETK_EB_C3R_F30", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_CETK_EB_C3S_F30 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_CETK_EB_C3S_F30", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_CETK_EB_C3T_F30 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_CETK_EB_C3T_F30", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_CETK_EB_C3U_F30 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_CETK_EB_C3U_F30", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_CL_End {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_CL_End", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_CL_Splice {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_CL_Splice", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D_4_10_3 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D_4_10_3", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D_4_10_3_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D_4_10_3_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D_4_10_6 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D_4_10_6", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D_4_10_6_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D_4_10_6_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D_4_12_3 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D_4_12_3", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D_4_12_3_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D_4_12_3_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D_4_12_6 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D_4_12_6", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D_4_12_6_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D_4_12_6_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D_4_8_6 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D_4_8_6", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D_4_8_6_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D_4_8_6_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D_7_10_3 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D_7_10_3", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D_7_10_3_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D_7_10_3_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D_7_10_6 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D_7_10_6", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D_7_10_6_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D_7_10_6_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D_7_12_3 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D_7_12_3", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D_7_12_3_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D_7_12_3_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D_7_12_6 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D_7_12_6", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D_7_12_6_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D_7_12_6_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D_7_8_6 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D_7_8_6", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D_7_8_6_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D_7_8_6_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D1_ECK_1_SR {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D1_ECK_1_SR", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D1_ECK_1_ZN {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D1_ECK_1_ZN", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D1_ECK_2_SR {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D1_ECK_2_SR", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D1_ECK_2_ZN {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D1_ECK_2_ZN", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D1_ECK_SR {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D1_ECK_SR", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D1_ECK_ZN {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D1_ECK_ZN", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D1_ECT_2_SR {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D1_ECT_2_SR", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D1_ECT_2_ZN {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D1_ECT_2_ZN", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D1_ECT_SR {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D1_ECT_SR", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_D1_ECT_ZN {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_D1_ECT_ZN", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_DE_B {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_DE_B", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_DL {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_DL", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_DP_M {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_DP_M", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_DS_DE {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_DS_DE", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_E_4_10_3 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_E_4_10_3", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_E_4_10_3_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_E_4_10_3_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_E_4_10_6 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_E_4_10_6", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_E_4_10_6_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_E_4_10_6_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_E_4_12_3 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_E_4_12_3", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_E_4_12_3_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_E_4_12_3_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_E_4_12_6 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_E_4_12_6", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_E_4_12_6_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_E_4_12_6_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_E_4_8_6 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_E_4_8_6", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_E_4_8_6_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_E_4_8_6_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_E_7_10_3 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_E_7_10_3", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_E_7_10_3_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_E_7_10_3_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_E_7_10_6 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_E_7_10_6", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_E_7_10_6_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_E_7_10_6_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_E_7_12_3 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_E_7_12_3", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_E_7_12_3_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_E_7_12_3_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_E_7_12_6 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_E_7_12_6", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_E_7_12_6_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_E_7_12_6_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_E_7_8_6 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_E_7_8_6", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_E_7_8_6_1 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_E_7_8_6_1", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_E4X_1_H {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_E4X_1_H", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_E4X_1_V {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_E4X_1_V", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_E4X_25325 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_E4X_25325", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_E4X_35235 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_E4X_35235", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_E4X_7_200600_JB {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_E4X_7_200600_JB", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_E4X_7_35235_JB {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_E4X_7_35235_JB", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_E7_25325 {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_E7_25325", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECA_1_SR {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECA_1_SR", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECA_1_SR_C {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECA_1_SR_C", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECA_1_ZN {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECA_1_ZN", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECA_1_ZN_C {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECA_1_ZN_C", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_01_M_WP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_01_M_WP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_01_M_XP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_01_M_XP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_01_MI_WP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_01_MI_WP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_01_MI_XP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_01_MI_XP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_01_P_WP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_01_P_WP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_01_P_XP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_01_P_XP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_02_M_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_02_M_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_02_M_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_02_M_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_02_MI_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_02_MI_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_02_MI_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_02_MI_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_02_P_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_02_P_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_02_P_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_02_P_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_02_R_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_02_R_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_02_R_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_02_R_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_11_M_WP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_11_M_WP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_11_M_XP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_11_M_XP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_11_MI_WP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_11_MI_WP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_11_MI_XP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_11_MI_XP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_11_P_WP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_11_P_WP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_11_P_WP_DP_A {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_11_P_WP_DP_A", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_11_P_XP_DP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_11_P_XP_DP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_11_P_XP_DP_A {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_11_P_XP_DP_A", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_12_M_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_12_M_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_12_M_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_12_M_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_12_MI_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_12_MI_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_12_MI_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_12_MI_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_12_P_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_12_P_WP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_12_P_WP_SP_A {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_12_P_WP_SP_A", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_12_P_XP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_12_P_XP_SP", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_12_P_XP_SP_A {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_12_P_XP_SP_A", resourceCulture);
            }
        }
        
        public static string DB_CatalogPart_Short_ECM_C_12_R_WP_SP {
            get {
                return ResourceManager.GetString("DB_CatalogPart_Short_ECM_C_12_R_WP_SP", resourceCulture);
            }
        }
    }
}
