/*
 * Code-behind for a Menu-derived control whose constructor only loads the items and bindings
 * declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.XT.Views
{
    /// <summary>
    /// Interaction logic for PluginMainMenu.xaml
    /// </summary>
    public partial class PluginMainMenu : Menu
    {
        public PluginMainMenu()
        {
            this.InitializeComponent();
        }
    }
}
