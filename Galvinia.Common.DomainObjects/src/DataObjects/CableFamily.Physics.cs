using Galvinia.Common.Base;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// Family groups the physics engine (Galvinia.Common.PhysicsProvider) asks about.
    /// </summary>
    public partial class CableFamily
    {
        /// <summary>
        /// TEK and HTEK series families: two or three conductors, with or without outer jacket,
        /// and the TEK CF and TEK MI variants.
        /// </summary>
        public bool IsTEKorHTEK
        {
            get
            {
                return (EnumValue >= e_CableFamily.TEK_2C_BN && EnumValue <= e_CableFamily.HTEK_3C_BNOJ)
                    || EnumValue == e_CableFamily.TEKCF || EnumValue == e_CableFamily.TEKMI;
            }
        }

        /// <summary>
        /// Mineral insulated families: the "MIQ cables" group of e_CableFamily (TEK, HTEK and MIQ),
        /// the other TEK variants and MI.
        /// </summary>
        public bool IsMIQ
        {
            get
            {
                return IsTEKorHTEK || (EnumValue >= e_CableFamily.MIQ_2S_300 && EnumValue <= e_CableFamily.MIQ_1S_600)
                    || EnumValue == e_CableFamily.MI;
            }
        }
    }
}
