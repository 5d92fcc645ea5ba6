/*
 * Code-behind for a user control whose button closes the window that hosts it. Window.GetWindow
 * finds that window from the control's place in the visual tree.
 */
using System.Windows;
using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.XT.Views
{
    /// <summary>
    /// Interaction logic for SelectQuadImageView.xaml
    /// </summary>
    public partial class SelectQuadImageView : UserControl
    {
        public SelectQuadImageView()
        {
            this.InitializeComponent();
        }

		void Button_Click(object sender, RoutedEventArgs e)
		{
			var window = Window.GetWindow(this);
			window.Close();
		}
    }
}
