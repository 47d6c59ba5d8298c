using System.Drawing;

namespace RalleRa.Properties
{
	/// <summary>
	/// Images the screens use; the originals are lost, so each is a blank placeholder.
	/// </summary>
	internal class Resources
	{
		internal static Bitmap delete_16x
		{
			get { return new Bitmap(16, 16); }
		}
	}
}
