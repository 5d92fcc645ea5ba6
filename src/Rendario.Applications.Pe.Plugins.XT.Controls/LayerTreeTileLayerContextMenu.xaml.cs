/*
 * Code-behind for a Menu-derived control whose constructor only loads the items and bindings
 * declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.XT.Views
{
	/// <summary>
	/// Interaction logic for LayerTreeTileLayerContextMenu.xaml
	/// </summary>
	public partial class LayerTreeTileLayerContextMenu : Menu
	{
		public LayerTreeTileLayerContextMenu()
		{
			InitializeComponent();
		}

	}
}
