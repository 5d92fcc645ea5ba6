using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Rendario.Applications.Perseus.Plugin.XT.Manager;

namespace Rendario.Applications.Perseus.Plugin.XT.Views
{
    /// <summary>
    /// View for an array of tiles
    /// </summary>
    public partial class TileGridTemplateEditView
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TileGridTemplateEditView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This is done in case the user presses a return button instead of tab
        /// </summary>
        /// <param name="sender">"this" object</param>
        /// <param name="e">key event args</param>
        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Key == Key.Return) ||
                (e.Key == Key.Enter))
            {
                TextBox theTextBox = (TextBox)sender;
                var expression = theTextBox.GetBindingExpression(TextBox.TextProperty);
                if (expression != null)
                {
                    expression.UpdateSource();
                }
            }
        }

        private void textBox_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            textBox.SelectAll();
        }

        private void comboBoxResolutions_SelectionChanged(object sender, SelectionChangedEventArgs e)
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
