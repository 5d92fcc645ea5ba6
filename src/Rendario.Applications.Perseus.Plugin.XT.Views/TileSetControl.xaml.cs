using System.Windows;
using System.Windows.Controls;
using Rendario.Applications.Perseus.Common.Views;
using Rendario.Applications.Perseus.Plugin.XT.Manager;

namespace Rendario.Applications.Perseus.Plugin.XT.Views
{
    /// <summary>
    /// Interaction logic for TileSetControl.xaml
    /// </summary>
    public partial class TileSetControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TileSetControl()
        {
            InitializeComponent();
        }

        private void comboBoxResolutions_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            PreventSelectionOfDisabledItem(sender, e);
        }

        /// <summary>
        /// Reselects old value if the newly selected one isn't enabled.
        /// </summary>
        /// <remarks>
        /// Items in the comboboxes are disabled for settings that will
        /// cause a conflict with other tileset templates or the user
        /// changing hfw in the viewport.
        /// 
        /// ComboBoxItems are not enabled/disabled, it is the corresponding
        /// options behind the items that have that setting.  See binding.
        /// </remarks>
        /// <param name="sender">the parent ComboBox</param>
        /// <param name="e">event handler</param>
        public static void PreventSelectionOfDisabledItem(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                ScanResolutionOption selected = e.AddedItems[0] as ScanResolutionOption;

                //Don't allow the user to select grayed out (unavailable) option.
                if ((selected != null) && (selected.Enabled == false))
                {
                    ComboBox combo = (ComboBox)sender;

                    ScanResolutionOption oldItem = null;
                    //Revert back to old value when new value wasn't allowed.
                    if (e.RemovedItems.Count > 0)
                    {
                        oldItem = e.RemovedItems[0] as ScanResolutionOption;
                    }
                    combo.SelectedItem = oldItem;
                }
            }
        }
    }
}
