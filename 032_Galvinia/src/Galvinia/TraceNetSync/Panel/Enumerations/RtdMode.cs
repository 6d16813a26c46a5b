namespace Galvinia.TraceNetSync.Panel.Enumerations
{
    /// <summary>
    /// What an RTD is used for. Saved by name ("mode" in config.json). Files without a mode read
    /// as 0, the in-line (standard) control RTD. The capitalised names are the ones the sensor
    /// mode dropdown uses, aliases of the same values.
    /// </summary>
    public enum RtdMode
    {
        inLine = 0,
        ambient = 1,
        boilerMonitor = 2,
        alarmLimit = 3,
        tripLimit = 4,
        limitControl = 5,

        standard = inLine,
        Standard = inLine,
        Ambient = ambient,
        Mode1 = boilerMonitor,
        Mode2 = alarmLimit,
        Mode3 = tripLimit,
        Mode4 = limitControl
    }
}
