/*
 * Code-behind for a Silverlight user control; its constructor only loads the XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace SilverlightClassLibrary
{
    public partial class WaterController : UserControl
    {
        public WaterController()
        {
            InitializeComponent();
        }
    }
}
