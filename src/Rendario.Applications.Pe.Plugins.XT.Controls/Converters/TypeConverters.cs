/*
 * Value converters for data binding that turn beam types, scan resolutions and voltages into
 * display strings or image paths. Each Convert accepts either a single value or a sequence of
 * values, and a sequence becomes a new list of strings in the same order. The two beam converters
 * can also parse their own output back into a beam type. The resolution converter parses its own
 * format back into a resolution, while the voltage converter is one-way.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

using Rendario.Applications.SAL;

using Rendario.Common.Metadata;
using Rendario.Common.Quantities;

namespace Rendario.Applications.Perseus.Plugin.XT.Views.Converters
{
	/// <summary>
	/// FormatBeamType and ParseBeamType share the four name constants, so each known beam
	/// round-trips to the same member, and any other string parses to Unknown.
	/// </summary>
	[ValueConversion(typeof(BeamType), typeof(string))]
	public class BeamTypeConverter : IValueConverter
	{
		public const string ElectronString = "Electron";
		public const string IonString = "Ion";
        public const string InfraredString = "Infrared";
        public const string OpticalString = "Optical";

		/// <summary>
		/// A list such as Electron then Ion becomes a new list of the names "Electron" and "Ion",
		/// in that order.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is BeamType)
			{
				return FormatBeamType((BeamType)value);
			}
			else if (value is IEnumerable<BeamType>)
			{
				var res = new List<string>();
				var beamTypes = value as IEnumerable<BeamType>;

				foreach (var beamType in beamTypes)
				{
					res.Add(FormatBeamType(beamType));
				}

				return res;
			}	
			else
			{
				return BeamType.Unknown;
			}
		}

		public static string FormatBeamType(BeamType beam)
		{
			switch (beam)
			{
				case (BeamType.Electron):
					{
						return ElectronString;
					}
				case (BeamType.Ion):
					{
						return IonString;
					}
				case (BeamType.Infrared):
					{
						return InfraredString;
					}
                case (BeamType.Optical):
                    {
                        return OpticalString;
                    }
				default:
					{
						return "Unknown";
					}
			}
		}

		/// <summary>
		/// A C# string switch compares exactly and is case-sensitive, so "electron", a name with
		/// spaces around it, or null all fall to Unknown.
		/// </summary>
		public static BeamType ParseBeamType(string beam)
		{
			switch (beam)
			{
				case (ElectronString):
					{
						return BeamType.Electron;
					}
				case (IonString):
					{
						return BeamType.Ion;
					}
				case (InfraredString):
					{
						return BeamType.Infrared;
					}
                case (OpticalString):
                    {
                        return BeamType.Optical;
                    }
				default:
					{
						return BeamType.Unknown;
					}
			}
		}

		#region IValueConverter Members

		/// <summary>
		/// Null returns Unknown without parsing; any other value is cast to string before matching.
		/// </summary>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value != null)
			{
				string val = (string)value;
				return ParseBeamType(val);
			}
			else
			{
				return BeamType.Unknown;
			}
		}

		#endregion
	}

	/// <summary>
	/// Has the same shape as BeamTypeConverter but yields component resource paths of the beam
	/// images, and ParseBeamType recognises only those exact paths.
	/// </summary>
	[ValueConversion(typeof(BeamType), typeof(string))]
	public class BeamTypeImageConverter : IValueConverter
	{
		public const string ElectronImageSource = "/Rendario.Applications.Perseus.Plugin.XT.Views;component/Images/Electron.png";
		public const string IonImageSource = "/Rendario.Applications.Perseus.Plugin.XT.Views;component/Images/Ion.png";
		public const string InfraredSource = "/Rendario.Applications.Perseus.Plugin.XT.Views;component/Images/Infrared.png";
        public const string OpticalSource = "/Rendario.Applications.Perseus.Plugin.XT.Views;component/Images/Optical.png";

		/// <summary>
		/// Input that is neither a beam nor a sequence of beams yields null.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is BeamType)
			{
				return FormatBeamType((BeamType)value);
			}
			else if (value is IEnumerable<BeamType>)
			{
				var res = new List<string>();
				var beamTypes = value as IEnumerable<BeamType>;

				foreach (var beamType in beamTypes)
				{
					res.Add(FormatBeamType(beamType));
				}

				return res;
			}
			else
			{
				return null;
			}
		}

		public static string FormatBeamType(BeamType beam)
		{
			switch (beam)
			{
				case (BeamType.Electron):
					{
						return ElectronImageSource;
					}
				case (BeamType.Ion):
					{
						return IonImageSource;
					}
				case (BeamType.Infrared):
					{
						return InfraredSource;
					}
                case (BeamType.Optical):
                    {
                        return OpticalSource;
                    }
				default:
					{
						return "Uknown";
					}
			}
		}

		public static BeamType ParseBeamType(string beam)
		{
			switch (beam)
			{
				case (ElectronImageSource):
					{
						return BeamType.Electron;
					}
				case (IonImageSource):
					{
						return BeamType.Ion;
					}
				case (InfraredSource):
					{
						return BeamType.Infrared;
					}
                case (OpticalSource):
                    {
                        return BeamType.Optical;
                    }
				default:
					{
						return BeamType.Unknown;
					}
			}
		}

		#region IValueConverter Members

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value != null)
			{
				string val = (string)value;
				return ParseBeamType(val);
			}
			else
			{
				return BeamType.Unknown;
			}
		}

		#endregion
	}

	/// <summary>
	/// A resolution of width 1024 and height 768 is shown as "1024 x 768", with a space on each
	/// side of the separator.
	/// </summary>
	[ValueConversion(typeof(ScanResolution), typeof(string))]
	public class ScanResolutionConverter : IValueConverter
	{
		private const string DimSeparator = "x";

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is ScanResolution)
			{
				return FormatResolution((ScanResolution)value);
			}
			else if (value is IEnumerable<ScanResolution>)
			{
				var res = new List<string>();
				var resolutions = value as IEnumerable<ScanResolution>;

				foreach (var resolution in resolutions)
				{
					res.Add(FormatResolution(resolution));
				}

				return res;
			}	
			else
			{
				return string.Empty;
			}
		}

		static string FormatResolution(ScanResolution res)
		{
			return string.Format("{0} {2} {1}", res.Width, res.Height, DimSeparator);
		}
		#region IValueConverter Members

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			//Make our resolution. The 2 values are separated by the Sep above
			if (value != null)
			{
				string val = (string)value;
				// Splitting "1024 x 768" on "x" leaves "1024 " and " 768". int.TryParse accepts
				// surrounding whitespace by default, so the round trip succeeds. With "1 x 2 x 3",
				// only the first two parts are read.
				string[] vals = val.Split(new[] { DimSeparator }, StringSplitOptions.RemoveEmptyEntries);
				int width, height;
				// Fewer than two parts or a part that is not a number, as in "1024x", returns
				// UnsetValue, so the binding writes nothing back to the source.
				if (vals.Length < 2 || !int.TryParse(vals[0], out width) || !int.TryParse(vals[1], out height))
				{
					return DependencyProperty.UnsetValue;
				}
				var res = new ScanResolution(width, height);
				return res;
			}
			else
			{
				// Null yields a default-constructed resolution rather than UnsetValue.
				return new ScanResolution();
			}
		}

		#endregion
	}

	[ValueConversion(typeof(Voltage), typeof(string))]
	public class VoltageConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			int precision = 2;

			int paramSent;
			// Only a boxed positive int overrides the default. A string parameter, zero or a
			// negative number keeps two decimals.
			if (parameter != null && parameter is int)
			{
				paramSent = (int)parameter;
				if (paramSent > 0)
				{
					precision = paramSent;
				}
			}
			// Default value of the resulting new string.
			string newVal = "0.";

			// Create the precision string.
			for (int i = 0; i < precision; i++)
			{
				newVal += "#";
			}

			if (value is Voltage)
			{
				var volts = (Voltage)value;
				return volts.Value.ToString(newVal) + "V";
			}
			else if (value is IEnumerable<Voltage>)
			{
				var res = new List<string>();
				var voltages = value as IEnumerable<Voltage>;

				foreach (var voltage in voltages)
				{
					res.Add(voltage.Value.ToString(newVal) + "V");
				}

				return res;
			}	
			else
			{
				// Any other input shows empty text.
				return string.Empty;
			}
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Voltages are display-only, so binding back to the source throws.
			throw new NotSupportedException();
		}
	}
}
