// Stand-in for Rendario's BeamType (Rendario.Common.Metadata), which is not in this repo.
namespace Rendario.Common.Metadata
{
	/// <summary>
	/// The beam of a microscope.
	/// </summary>
	public enum BeamType
	{
		Unknown,
		Electron,
		Ion,
		Infrared,
		Optical
	}
}
