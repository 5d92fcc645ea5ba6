/*
 * Code-behind for a settings control whose text boxes commit their bound Text to the source as
 * soon as Enter is pressed. This forces the update rather than waiting for the binding's normal
 * trigger. Text boxes with no binding are ignored.
 */
using System.Windows.Controls;
using System.Windows.Input;

using Rendario.Applications.SAL;

namespace Rendario.Applications.Perseus.Plugin.XT.Views
{
	/// <summary>
	/// Interaction logic for ImageGrabSettingsView.xaml
	/// </summary>
	public partial class ImageGrabSettingsView : UserControl
	{
		public ImageGrabSettingsView()
		{
			this.InitializeComponent();
		}

		void textBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Enter || e.Key == Key.Return)
			{
				TextBox textBox = (TextBox)sender;
				var bindingExpression = textBox.GetBindingExpression(TextBox.TextProperty);
				if (bindingExpression != null)
				{
					bindingExpression.UpdateSource();
				}
			}
		}
	}
}
