using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.XT.Views
{
    /// <summary>
    /// Interaction logic for OptionsView.xaml
    /// </summary>
    public partial class OptionsView : UserControl
    {
        public OptionsView()
        {
            this.InitializeComponent();
        }
    }
}
