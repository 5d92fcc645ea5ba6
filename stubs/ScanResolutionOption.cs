// Stand-in for the XT manager's ScanResolutionOption (Rendario.Applications.Perseus.Plugin.XT.Manager), which is not in this repo.
namespace Rendario.Applications.Perseus.Plugin.XT.Manager
{
	/// <summary>
	/// A scan resolution that a resolutions combo offers.
	/// </summary>
	public class ScanResolutionOption
	{
		/// <summary>
		/// False when choosing this resolution would conflict with other settings.
		/// </summary>
		public bool Enabled { get; set; }
	}
}
