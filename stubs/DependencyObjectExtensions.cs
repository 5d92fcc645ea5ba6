// Stand-in for Perseus's FindChild extension (Rendario.Applications.Perseus.Common.Views), which is not in this repo.
using System;
using System.Windows;
using System.Windows.Media;

namespace Rendario.Applications.Perseus.Common.Views
{
	/// <summary>
	/// Visual-tree helpers.
	/// </summary>
	public static class DependencyObjectExtensions
	{
		/// <summary>
		/// Returns the first descendant in the visual tree below <paramref name="parent"/>
		/// that is named <paramref name="name"/> and is of <paramref name="type"/>, else null.
		/// </summary>
		public static DependencyObject FindChild(this DependencyObject parent, string name, Type type)
		{
			int count = VisualTreeHelper.GetChildrenCount(parent);
			for (int i = 0; i < count; i++)
			{
				DependencyObject child = VisualTreeHelper.GetChild(parent, i);
				var element = child as FrameworkElement;
				if (type.IsInstanceOfType(child) && element != null && element.Name == name)
				{
					return child;
				}

				DependencyObject found = child.FindChild(name, type);
				if (found != null)
				{
					return found;
				}
			}

			return null;
		}
	}
}
