// Stand-in for Rendario's Voltage (Rendario.Common.Quantities), which is not in this repo.
namespace Rendario.Common.Quantities
{
	/// <summary>
	/// A voltage in volts.
	/// </summary>
	public struct Voltage
	{
		public double Value { get; set; }
	}
}
