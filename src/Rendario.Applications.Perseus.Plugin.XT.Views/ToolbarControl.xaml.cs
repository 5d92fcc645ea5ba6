using System.Windows.Controls;
using Rendario.Applications.Perseus.Common.Views;

namespace Rendario.Applications.Perseus.Plugin.XT.Views
{
    /// <summary>
    /// ExtendedXT actions for Perseus editor main window and viewport window
    /// </summary>
    public partial class ToolbarControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ToolbarControl()
        {
            InitializeComponent();
        }
    }
}
