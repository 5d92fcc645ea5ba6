/*
 * Code-behind for a view built on the shared UserControlBase, whose constructor only loads the
 * control's XAML-defined content.
 */
using Rendario.Applications.Perseus.Common.Views;

namespace Rendario.Applications.Perseus.Plugin.XT.Views
{
    /// <summary>
    /// Interaction logic for GdiConfigurationView.xaml
    /// </summary>
    public partial class GdiConfigurationView : UserControlBase
    {
        public GdiConfigurationView()
        {
            this.InitializeComponent();
        }
    }
}
