namespace LightSwitchApplication
{
    /// <summary>
    /// What the water screen offers its control: moving the game on by a day.
    /// </summary>
    public interface IWaterController
    {
        void NewDay();
    }
}
