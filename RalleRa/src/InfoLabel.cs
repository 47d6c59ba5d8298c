using System.Drawing;
using System.Windows.Forms;

namespace RalleRa
{
	/// <summary>
	/// Read-only value label framed by a one-pixel line in BorderColor.
	/// </summary>
	public class InfoLabel : Label
	{
		private Color m_BorderColor = Color.Black;

		/// <summary>
		/// Colour of the frame.
		/// </summary>
		public Color BorderColor
		{
			get { return m_BorderColor; }
			set { m_BorderColor = value; Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			ControlPaint.DrawBorder(e.Graphics, ClientRectangle, m_BorderColor, ButtonBorderStyle.Solid);
		}
	}
}
