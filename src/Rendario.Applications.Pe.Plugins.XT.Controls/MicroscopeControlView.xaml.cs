using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;

using Rendario.Applications.Perseus.Common.Views;
using Rendario.Applications.SAL;
using System.Windows;

namespace Rendario.Applications.Perseus.Plugin.XT.Views
{
	/// <summary>
	/// Interaction logic for MicroscopeControlView.xaml
	/// </summary>
	public partial class MicroscopeControlView : UserControl
	{
		public MicroscopeControlView()
		{
			this.InitializeComponent();
		}

		void textBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Enter || e.Key == Key.Return)
			{
				UpdateBinding(sender);
			}
		}

		void UpdateBinding(object sender)
		{
			BindingExpression bindingExpression;
			if (sender is TextBox)
			{
				TextBox textBox = (TextBox)sender;
				bindingExpression = textBox.GetBindingExpression(TextBox.TextProperty);
			}
			else if (sender is ComboBox)
			{
				ComboBox comboBox = (ComboBox)sender;
				bindingExpression = comboBox.GetBindingExpression(ComboBox.TextProperty);
			}
			else
			{
				throw new ArgumentException("Unknown control type linked to textBox_KeyDown");
			}

			if (bindingExpression != null)
			{
				bindingExpression.UpdateSource();
			}
		}

		void textBox_GotFocus(object sender, RoutedEventArgs e)
		{
			TextBox textBox;

			if (sender is TextBox)
			{
				textBox = (TextBox)sender;
			}
			else if (sender is ComboBox)
			{
				var cmb = (ComboBox)sender;
				textBox = (TextBox)cmb.FindChild("PART_EditableTextBox", typeof(TextBox));
			}
			else
			{
				throw new ArgumentException("Unknown control type linked to textBox_GotFocus");
			}

			textBox.SelectAll();
		}

		// The comboBox for resolutions is what's known as an editable ComboBox,
		// however if it direcly binds to a text box inside itself it does not 
		// update correctly when the selection is changed. We need to call "updateBinding"
		// which uses the multi-level bindings to determine if an editable ComboBox or 
		// a TextBox is being updated.
		void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			Dispatcher.BeginInvoke((Action<object>)this.UpdateBinding, DispatcherPriority.DataBind, sender);
		}
	}
}
