// Stand-in for Rendario's ScanResolution (Rendario.Applications.SAL), which is not in this repo.
namespace Rendario.Applications.SAL
{
	/// <summary>
	/// A scan's size in pixels.
	/// </summary>
	public struct ScanResolution
	{
		public ScanResolution(int width, int height)
		{
			this.Width = width;
			this.Height = height;
		}

		public int Width { get; }

		public int Height { get; }
	}
}
