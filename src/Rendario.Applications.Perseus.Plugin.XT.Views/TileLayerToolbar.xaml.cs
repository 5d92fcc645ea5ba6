using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.XT.Views
{
    /// <summary>
    /// Extended actions for Perseus editor
    /// </summary>
    public partial class TileLayerToolbar
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TileLayerToolbar()
        {
            InitializeComponent();
        }
    }
}
