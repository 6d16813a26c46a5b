namespace Galvinia.Client.Main.CircuitManager
{
    /// <summary>
    /// Positions in the circuit tree's node state image list (CircuitTree m_imgsNodeState):
    /// calculator, OK, error, OK with warning, warning.
    /// </summary>
    public enum DrawingNodeImageIndex
    {
        DesignPending = 0,
        Finalized = 1,
        Invalid = 2,
        Installed = 3,
        InstallationPending = 4
    }
}
