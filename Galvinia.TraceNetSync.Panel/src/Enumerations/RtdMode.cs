namespace Galvinia.TraceNetSync.Panel.Enumerations
{
    /// <summary>
    /// What an RTD is used for. Saved by name ("mode" in config.json). Files without a mode read
    /// as 0, the in-line (standard) control RTD. One name a value: the name is what is saved.
    /// </summary>
    public enum RtdMode
    {
        inLine = 0,
        ambient = 1,
        boilerMonitor = 2,
        alarmLimit = 3,
        tripLimit = 4,
        limitControl = 5
    }
}
