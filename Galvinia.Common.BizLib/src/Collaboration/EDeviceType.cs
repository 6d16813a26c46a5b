using Galvinia.Common.Base;

namespace Galvinia.Common.BizLib.Collaboration
{
    /// <summary>
    /// Cable families (CableFamilyID) the legacy import converts: connections on either VSX
    /// family are moved to the HeatTrace family, keeping each segment's cable number.
    /// </summary>
    public enum EDeviceType
    {
        VSX_SPvsDP = e_CableFamily.VSX,
        VSX_SPvsSP = e_CableFamily.VSXOJ,
        HeatTrace = e_CableFamily.VSXHT
    }
}
