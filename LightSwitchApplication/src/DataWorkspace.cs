namespace LightSwitchApplication
{
    /// <summary>
    /// The data workspace of each screen; this application has no data source.
    /// </summary>
    public sealed class DataWorkspace
    {
    }
}
