namespace Galvinia.Common.DataAccess.Interfaces
{
    public static class IRegulatedEntityExtensions
    {
        /// <summary>
        /// Any electrical standards class other than an ordinary one is a hazardous area.
        /// </summary>
        public static bool IsHazardous(IRegulatedEntity entity)
        {
            return entity.ElectricalStandardsClass != null && !entity.ElectricalStandardsClass.IsOrdinary;
        }

        /// <summary>
        /// An autoignition temperature is entered in a hazardous area with no T-class, where the
        /// class's agency allows it.
        /// </summary>
        public static bool CanSetAutoignitionTemperature(IRegulatedEntity entity)
        {
            return IsHazardous(entity) && entity.TClass == null && entity.ElectricalStandardsClass.ElectricalStandardsAgency.AutoignitionTempEnabled;
        }

        /// <summary>
        /// A T-class replaces the autoignition temperature, which is cleared.
        /// </summary>
        public static void OnTClassChanged(IRegulatedEntity entity)
        {
            if (entity.TClass != null)
            {
                entity.AutoignitionTemp = null;
            }
            entity.SendPropertyChanged(RegulatedEntityPropertyMembers.CanSetAutoignitionTemperature.ToString());
        }
    }
}
