using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.XT.Views
{
    /// <summary>
    /// Menu for right-click on the viewport.
    /// </summary>
    public partial class ViewerContextMenu
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ViewerContextMenu()
        {
            InitializeComponent();
        }
    }
}
