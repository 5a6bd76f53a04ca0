/*
 * xUnit tests that drive a WaterControl screen through a Host: they issue named commands with Run
 * or pass actions to OnLogic, then read the results from ActiveScreen. xUnit builds a new
 * test-class instance per test, so each test gets its own Host. The tests cover the reset state on
 * opening, the refusal of unknown screen names, the daily water flow, the overflow and restart,
 * and the three routes into a new day.
 */
using System;
using Example;
using LightSwitchApplication;
using Xunit;

public class WaterControlTests
{
    private readonly Host host = new Host();

    /// <summary>
    /// Throws InvalidCastException if the command leaves a screen other than WaterControl active.
    /// </summary>
    private WaterControl Open()
    {
        host.Run("ShowWaterControl");
        return (WaterControl)host.ActiveScreen;
    }

    [Fact]
    public void ShowWaterControlOpensAResetGame()
    {
        WaterControl screen = Open();

        Assert.Equal(0, screen.Days);
        Assert.Equal(2, screen.MainTankLevel);
        Assert.Equal(0, screen.CityOneLevel);
        Assert.Equal(0, screen.CityTwoLevel);
        Assert.True(screen.CityOneFlowOn && screen.CityTwoFlowOn);
        Assert.Equal("", screen.Status);

        host.Run("NewDay");
        host.Run("WaterControl");
        // Running the screen's name again must return the same screen instance and keep its day
        // count.
        Assert.Same(screen, host.ActiveScreen);
        Assert.Equal(1, screen.Days);
    }

    [Fact]
    public void CreateScreenOpensTheNavigationScreenAndRefusesAnUnknownName()
    {
        host.Run("WaterControl");
        Assert.Equal(2, ((WaterControl)host.ActiveScreen).MainTankLevel);

        // The unknown name must raise an ArgumentException or a subtype whose message contains
        // that name.
        ArgumentException error = Assert.ThrowsAny<ArgumentException>(() => host.OnLogic(() => host.Client.Details.OpenScreen("Reservoir")));
        Assert.Contains("Reservoir", error.Message);
    }

    [Fact]
    public void NewDayWithBothFlowsOnEmptiesTheMainTankIntoTheCities()
    {
        WaterControl screen = Open();
        host.Run("NewDay");

        Assert.Equal(1, screen.Days);
        Assert.Equal(0, screen.MainTankLevel);
        // Both flows together take all of the main tank. The sum must lie between 4 and 7, and
        // city two must hold as much as city one or one more.
        Assert.InRange(screen.CityOneLevel + screen.CityTwoLevel, 4, 7);
        Assert.InRange(screen.CityTwoLevel - screen.CityOneLevel, 0, 1);
    }

    [Fact]
    public void ClosedFlowsKeepWaterBackUntilTheMainTankOverflowsAndTheNextDayRestarts()
    {
        WaterControl screen = Open();
        host.Run("CityOneFlowOn false");
        host.Run("NewDay");

        Assert.Equal(0, screen.CityOneLevel);
        Assert.InRange(screen.CityTwoLevel, 4, 7);
        Assert.Equal(0, screen.MainTankLevel);

        host.Run("CityTwoFlowOn false");
        // Stops at the first non-empty Status or after 10 days, so an overflow that never comes
        // fails the assertions instead of looping.
        for (int day = 0; day < 10 && screen.Status == ""; day++)
        {
            host.Run("NewDay");
        }
        Assert.InRange(screen.MainTankLevel, 11, 15);
        Assert.Equal("Main Tank overflowed to " + screen.MainTankLevel, screen.Status);

        // The day after an overflow starts a new game: Days is 1, and the tank and flows are
        // reset.
        host.Run("NewDay");
        Assert.Equal(1, screen.Days);
        Assert.Equal("", screen.Status);
        Assert.Equal(0, screen.MainTankLevel);
        Assert.True(screen.CityOneFlowOn && screen.CityTwoFlowOn);
    }

    [Fact]
    public void EachWayIntoTheDayAdvancesIt()
    {
        WaterControl screen = Open();

        // proxyNewDay is expected to have advanced Days by the time the empty OnLogic call
        // returns.
        screen.proxyNewDay();
        host.OnLogic(() => { });
        Assert.Equal(1, screen.Days);

        // The interface call and the direct method each add one more day.
        host.OnLogic(() => ((IWaterController)screen).NewDay());
        Assert.Equal(2, screen.Days);

        host.OnLogic(screen.NewDay);
        Assert.Equal(3, screen.Days);
    }
}
