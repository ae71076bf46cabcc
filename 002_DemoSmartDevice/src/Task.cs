namespace DemoSmartDevice
{
    /// <summary>
    /// The two menu commands of FormMain, carried out by LatLonControl.PerformTask.
    /// </summary>
    public enum Task
    {
        Transform,
        SatelliteImage
    }
}
