using Galvinia.Common.Base;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// Listing and approval questions the physics engine (Galvinia.Common.PhysicsProvider) asks of a class.
    /// </summary>
    public partial class ElectricalStandardsClass
    {
        /// <summary>
        /// Classes of the US scheme (NEC divisions and zones), where equipment is UL listed.
        /// </summary>
        public bool IsUL
        {
            get { return EnumValue >= e_ElectricalStandardsClass.NEC_Divisions_Ordinary && EnumValue <= e_ElectricalStandardsClass.NEC_Zones_ClassI; }
        }

        /// <summary>
        /// Classes of the US (NEC) or Canadian (CEC) schemes.
        /// </summary>
        public bool IsCanadaUS
        {
            get { return IsUL || (EnumValue >= e_ElectricalStandardsClass.CEC_Divisions_Ordinary && EnumValue <= e_ElectricalStandardsClass.CEC_Zones_Gas); }
        }

        /// <summary>
        /// FM approval standard covering the hazardous US classes: 3615 (explosionproof) for
        /// class I gases and vapours, 3616 (dust-ignitionproof) for class II dusts and class III
        /// fibres; null for every other class.
        /// </summary>
        public string FMClassNo
        {
            get
            {
                switch (EnumValue)
                {
                    case e_ElectricalStandardsClass.NEC_Divisions_ClassI:
                    case e_ElectricalStandardsClass.NEC_Zones_ClassI:
                        return "3615";
                    case e_ElectricalStandardsClass.NEC_Divisions_ClassII:
                    case e_ElectricalStandardsClass.NEC_Divisions_ClassIII:
                        return "3616";
                    default:
                        return null;
                }
            }
        }
    }
}
