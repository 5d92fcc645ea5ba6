// Does the host's part: opens MicroscopeControlView in a window, as the Perseus editor would. WPF runs only on Windows.
using System;
using System.Collections;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

using Rendario.Applications.Perseus.Plugin.XT.Views;
using Rendario.Applications.Perseus.Plugin.XT.Views.Converters;
using Rendario.Applications.SAL;
using Rendario.Common.Metadata;

namespace MicroscopeControlExample
{
	static class Program
	{
		/// <summary>
		/// WPF controls need a single-threaded apartment thread, so Main must carry this attribute.
		/// </summary>
		[STAThread]
		static void Main()
		{
			var application = new Application();
			var view = new MicroscopeControlView();

			var resolutions = new[] { new ScanResolution(768, 512), new ScanResolution(1536, 1024), new ScanResolution(3072, 2048) };
			// FindName searches the view's namescope; a missing name yields null, which fails on
			// the next line.
			var comboBoxResolutions = (ComboBox)view.FindName("comboBoxResolutions");
			// The converter's result is cast to IEnumerable so the combo lists each converted
			// resolution.
			comboBoxResolutions.ItemsSource = (IEnumerable)new ScanResolutionConverter().Convert(resolutions, typeof(string), null, CultureInfo.CurrentCulture);

			var currentBeam = (Label)view.FindName("currentBeam");
			// Shows the electron beam through the same converter the view uses.
			currentBeam.Content = new BeamTypeConverter().Convert(BeamType.Electron, typeof(string), null, CultureInfo.CurrentCulture);

			// Run blocks until the window closes; the window sizes itself to the view.
			application.Run(new Window { Title = "Perseus XT", Content = view, SizeToContent = SizeToContent.WidthAndHeight });
		}
	}
}
