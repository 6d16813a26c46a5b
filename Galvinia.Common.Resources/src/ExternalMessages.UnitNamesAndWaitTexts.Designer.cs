namespace Galvinia.Common.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ExternalMessages {
        
        /// <summary>
        ///   Looks up a localized string similar to Current [A].
        /// </summary>
        public static string UNIT_Current_A {
            get {
                return ResourceManager.GetString("UNIT_Current_A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Density [kg/m3].
        /// </summary>
        public static string UNIT_Density_kg_m3 {
            get {
                return ResourceManager.GetString("UNIT_Density_kg_m3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Density [lb/ft3].
        /// </summary>
        public static string UNIT_Density_lb_ft3 {
            get {
                return ResourceManager.GetString("UNIT_Density_lb_ft3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Latent Heat [BTU/lb].
        /// </summary>
        public static string UNIT_LatentHeat_BTU_lb {
            get {
                return ResourceManager.GetString("UNIT_LatentHeat_BTU_lb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Latent Heat [J/kg].
        /// </summary>
        public static string UNIT_LatentHeat_J_kg {
            get {
                return ResourceManager.GetString("UNIT_LatentHeat_J_kg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Length [cm].
        /// </summary>
        public static string UNIT_Length_cm {
            get {
                return ResourceManager.GetString("UNIT_Length_cm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Length [ft].
        /// </summary>
        public static string UNIT_Length_ft {
            get {
                return ResourceManager.GetString("UNIT_Length_ft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Length [in].
        /// </summary>
        public static string UNIT_Length_in {
            get {
                return ResourceManager.GetString("UNIT_Length_in", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Length [km].
        /// </summary>
        public static string UNIT_Length_km {
            get {
                return ResourceManager.GetString("UNIT_Length_km", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Length [m].
        /// </summary>
        public static string UNIT_Length_m {
            get {
                return ResourceManager.GetString("UNIT_Length_m", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Length [mi].
        /// </summary>
        public static string UNIT_Length_mi {
            get {
                return ResourceManager.GetString("UNIT_Length_mi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Length [mm].
        /// </summary>
        public static string UNIT_Length_mm {
            get {
                return ResourceManager.GetString("UNIT_Length_mm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Percentage [%].
        /// </summary>
        public static string UNIT_Percentage {
            get {
                return ResourceManager.GetString("UNIT_Percentage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power [W].
        /// </summary>
        public static string UNIT_Power_W {
            get {
                return ResourceManager.GetString("UNIT_Power_W", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power [W/ft].
        /// </summary>
        public static string UNIT_PowerPerUnitLength_W_ft {
            get {
                return ResourceManager.GetString("UNIT_PowerPerUnitLength_W_ft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power [W/m].
        /// </summary>
        public static string UNIT_PowerPerUnitLength_W_m {
            get {
                return ResourceManager.GetString("UNIT_PowerPerUnitLength_W_m", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specific Heat [BTU/lb&#176;F].
        /// </summary>
        public static string UNIT_SpecificHeat_BTU_lbF {
            get {
                return ResourceManager.GetString("UNIT_SpecificHeat_BTU_lbF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specific Heat [J/kg&#176;C].
        /// </summary>
        public static string UNIT_SpecificHeat_J_kgC {
            get {
                return ResourceManager.GetString("UNIT_SpecificHeat_J_kgC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speed [km/h].
        /// </summary>
        public static string UNIT_Speed_km_h {
            get {
                return ResourceManager.GetString("UNIT_Speed_km_h", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speed [mph].
        /// </summary>
        public static string UNIT_Speed_mph {
            get {
                return ResourceManager.GetString("UNIT_Speed_mph", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature [&#176;C].
        /// </summary>
        public static string UNIT_Temperature_C {
            get {
                return ResourceManager.GetString("UNIT_Temperature_C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature [&#176;F].
        /// </summary>
        public static string UNIT_Temperature_F {
            get {
                return ResourceManager.GetString("UNIT_Temperature_F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thermal Conductivity [BTU/in.hrft2&#176;F].
        /// </summary>
        public static string UNIT_ThermalConductivity_BTUin_hrft2F {
            get {
                return ResourceManager.GetString("UNIT_ThermalConductivity_BTUin_hrft2F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thermal Conductivity [W/m&#176;C].
        /// </summary>
        public static string UNIT_ThermalConductivity_W_mC {
            get {
                return ResourceManager.GetString("UNIT_ThermalConductivity_W_mC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time [hrs].
        /// </summary>
        public static string UNIT_Time_hrs {
            get {
                return ResourceManager.GetString("UNIT_Time_hrs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voltage [Vac].
        /// </summary>
        public static string UNIT_Voltage_Vac {
            get {
                return ResourceManager.GetString("UNIT_Voltage_Vac", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wire Gauge [AWG].
        /// </summary>
        public static string UNIT_WireGauge_AWG {
            get {
                return ResourceManager.GetString("UNIT_WireGauge_AWG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Waiting for Database Setup.
        /// </summary>
        public static string WAIT_DatabaseSetup {
            get {
                return ResourceManager.GetString("WAIT_DatabaseSetup", resourceCulture);
            }
        }
    }
}
