using System.Windows;
using System.Windows.Controls;
using Rendario.Applications.Perseus.Common.Views;

namespace Rendario.Applications.Perseus.Plugin.XT.Views
{
    /// <summary>
    /// Interaction logic for TilePreviewSettingsView.xaml
    /// </summary>
    public partial class TilePreviewSettingsView
    {
        /// <summary>
        /// Constructor for TilePreviewSettingsView.
        /// </summary>
        public TilePreviewSettingsView()
        {
            InitializeComponent();
        }
    }
}
