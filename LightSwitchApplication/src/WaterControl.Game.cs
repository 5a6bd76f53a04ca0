/*
 * Runs one day of a water-distribution game on a LightSwitch screen. Each day adds random inflow
 * to a main tank, drains random amounts from two city tanks, and routes the main tank into
 * whichever cities have flow on. Status is set when any tank exceeds 10. ResetGame sets the
 * starting state on creation and again before the next day once Status is non-empty.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework.Client;

namespace LightSwitchApplication
{
    public partial class WaterControl
    {
        private static readonly Random rnd = new Random();

        partial void WaterControl_Created() 
        {

            this.ResetGame();
        }

        private void ResetGame()
        {
            this.Status = "";
            this.Days = 0;
            this.MainTankLevel = 2;
            this.CityOneLevel = 0;
            this.CityTwoLevel = 0;
            this.CityOneFlowOn = true;
            this.CityTwoFlowOn = true;
        }

        private int RandomMainTankNumber()
        {
            // The upper bound is exclusive, so inflow is 2 to 5.
            return rnd.Next(2, 6);
        }

        private int RandomCityNumber()
        {
            // Returns 1 or 2.
            return rnd.Next(1, 3);
        }

        public void proxyNewDay() {
            this.Details.Dispatcher.BeginInvoke(() => this.NewDay_Execute());
        }

        private void NewDay_Execute()
        {
            // A day that ended with an overflow resets everything first, so Days restarts at 1.
            if (this.Status != "") //game over restart over.
            {
                this.ResetGame();
            }
            this.Days++;
            this.MainTankLevel += this.RandomMainTankNumber();
            this.CityOneLevel -= this.RandomCityNumber();
            // Clamps so a city level never drops below 0.
            this.CityOneLevel = this.CityOneLevel < 0 ? 0 : this.CityOneLevel;
            this.CityTwoLevel -= this.RandomCityNumber();
            this.CityTwoLevel = this.CityTwoLevel < 0 ? 0 : this.CityTwoLevel;
            if (this.CityOneFlowOn && this.CityTwoFlowOn)
            {
                // Integer division gives city one the floor half and city two the rest: 7 splits 3
                // and 4.
                this.CityOneLevel += this.MainTankLevel / 2;
                this.MainTankLevel -= this.MainTankLevel / 2;
                this.CityTwoLevel += this.MainTankLevel;
                this.MainTankLevel = 0;
            }
            else
            {
                // With both flows off, the main tank keeps accumulating across days.
                if (this.CityOneFlowOn)
                {
                    this.CityOneLevel += this.MainTankLevel;
                    this.MainTankLevel = 0;
                }
                if (this.CityTwoFlowOn)
                {
                    this.CityTwoLevel += this.MainTankLevel;
                    this.MainTankLevel = 0;
                }
            }
            // Later checks overwrite Status, so the last overflowing tank's message wins.
            if (this.MainTankLevel > 10)
            {
                this.Status = "Main Tank overflowed to " + this.MainTankLevel.ToString();
            }
            if (this.CityOneLevel > 10)
            {
                this.Status = "City One Tank overflowed to " + this.CityOneLevel.ToString();
            }
            if (this.CityTwoLevel > 10)
            {
                this.Status = "City Two Tank overflowed to " + this.CityTwoLevel.ToString();
            }
        }
        
        void IWaterController.NewDay()
        {
            this.NewDay_Execute();
        }
    }
}
