/*
 * Code-behind for a settings control whose text boxes push their text to the binding source as
 * soon as Enter is pressed, and select all their text on focus so that typing replaces the old
 * value.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace Rendario.Applications.Perseus.Plugin.XT.Views
{
	/// <summary>
	/// Interaction logic for AdvancedAcquisitionSettingsView.xaml
	/// </summary>
	public partial class AdvancedAcquisitionSettingsView : UserControl
	{
		public AdvancedAcquisitionSettingsView()
		{
			this.InitializeComponent();
		}

		void textBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Enter || e.Key == Key.Return)
			{
				TextBox textBox = (TextBox)sender;
				var bindingExpression = textBox.GetBindingExpression(TextBox.TextProperty);
				// A text box whose Text is not data-bound has no binding expression, so Enter does
				// nothing there.
				if (bindingExpression != null)
				{
					bindingExpression.UpdateSource();
				}
			}
		}


		void textBox_GotFocus(object sender, System.Windows.RoutedEventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			textBox.SelectAll();
		}
	}
}
