// Stand-in for Perseus's WorkaroundToolBar (Rendario.Applications.Perseus.Common.Views), which is not in this repo.
using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Common.Views
{
	/// <summary>
	/// The tool bar that Perseus's windows host.
	/// </summary>
	public class WorkaroundToolBar : ToolBar
	{
	}
}
