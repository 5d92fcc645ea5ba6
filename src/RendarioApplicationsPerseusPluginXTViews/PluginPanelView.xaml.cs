/*
 * Code-behind for a user control whose constructor only loads the content and bindings declared in
 * its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.XT.Views
{
    /// <summary>
    /// Interaction logic for PluginPanelView.xaml
    /// </summary>
    public partial class PluginPanelView : UserControl
    {
        public PluginPanelView()
        {
            this.InitializeComponent();
        }
    }
}
