/*
 * Code-behind for a view built on UserControlBase, whose constructor only loads the content
 * declared in its XAML.
 */
using Rendario.Applications.Perseus.Common.Views;

namespace Rendario.Applications.Perseus.Plugin.XT.Views
{
	/// <summary>
    /// Interaction logic for GdiMissingParametersView.xaml
	/// </summary>
    public partial class GdiMissingParametersView : UserControlBase
	{
        public GdiMissingParametersView()
		{
			this.InitializeComponent();
		}
	}
}
