// Stand-in for Perseus's UserControlBase (Rendario.Applications.Perseus.Common.Views), which is not in this repo.
using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Common.Views
{
	/// <summary>
	/// Base of the Perseus views.
	/// </summary>
	public class UserControlBase : UserControl
	{
	}
}
