using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace CalcSets
{
	/// <summary>
	/// The user's settings, kept in the config file with XmlSerializer: public fields and
	/// parameterless constructors only. A new instance holds the defaults of a first start.
	/// </summary>
	[Serializable]
	public class ConfigurationData
	{
		public ReportCustomizationData ReportCustomization;

		//Display options
		public bool CheckForUpdatesAtStart;
		public bool FullScreenAtStart;
		public bool IntroductionAtStart;
		public bool MRUactive;
		/// <summary>
		/// How many recent files are kept; the settings screen allows 1 to 10.
		/// </summary>
		public int MRUcount;
		/// <summary>
		/// Recent client files, newest first, at most MRUcount of them.
		/// </summary>
		public List<string> MRUfiles;

		public ConfigurationData()
		{
			ReportCustomization = new ReportCustomizationData();
			CheckForUpdatesAtStart = true;
			FullScreenAtStart = false;
			IntroductionAtStart = true;
			MRUactive = true;
			MRUcount = 4;
			MRUfiles = new List<string>();
		}

		/// <summary>
		/// Puts the file at the top of the recent files (moving it there if it is already listed)
		/// and drops the oldest beyond MRUcount.
		/// </summary>
		public void AddRecentFile(string fileName)
		{
			MRUfiles.RemoveAll(f => string.Equals(f, fileName, StringComparison.OrdinalIgnoreCase));
			MRUfiles.Insert(0, fileName);
			if (MRUfiles.Count > MRUcount)
				MRUfiles.RemoveRange(MRUcount, MRUfiles.Count - MRUcount);
		}

		/// <summary>
		/// What the reports print besides the client's data: cover texts, logo, page header.
		/// </summary>
		[Serializable]
		public class ReportCustomizationData
		{
			/// <summary>
			/// The cover logo as image file bytes (PNG), so that it serializes; null when there is
			/// no logo. Read and written through ReportImageGet and ReportImageSet.
			/// </summary>
			public byte[] ReportImage;
			/// <summary>
			/// How the logo fills its box, as chosen on the cover logo screen.
			/// </summary>
			public PictureBoxSizeMode PictureAlignment;
			public DataDynamics.ActiveReports.TextAlignment AR_ReportCoverTextAlignment;
			public string PreparedBy;
			public string PreparedByAddressLine1;
			public string PreparedByAddressLine2;
			public string PreparedByPhone;
			public string ReportCoverTextLine1;
			public string ReportCoverTextLine2;
			public string ReportCoverTextLine3;
			public string ReportCoverTextLine4;
			public string ReportCoverTextLine5;
			public string ReportCoverTextLine6;
			/// <summary>
			/// Printed at the left of each page header, after "Draft " when PrintAsDraft is set.
			/// </summary>
			public string ReportTitleText;
			/// <summary>
			/// Printed at the centre of each page header.
			/// </summary>
			public string ReportHeaderText;
			public bool PrintAsDraft;
			public bool PrintPageNumbers;

			public ReportCustomizationData()
			{
				// Texts start empty, not null: the reports measure and print them as they are.
				ReportImage = null;
				PictureAlignment = PictureBoxSizeMode.Zoom;
				AR_ReportCoverTextAlignment = DataDynamics.ActiveReports.TextAlignment.Center;
				PreparedBy = "";
				PreparedByAddressLine1 = "";
				PreparedByAddressLine2 = "";
				PreparedByPhone = "";
				ReportCoverTextLine1 = "";
				ReportCoverTextLine2 = "";
				ReportCoverTextLine3 = "";
				ReportCoverTextLine4 = "";
				ReportCoverTextLine5 = "";
				ReportCoverTextLine6 = "";
				ReportTitleText = "";
				ReportHeaderText = "";
				PrintAsDraft = false;
				PrintPageNumbers = true;
			}

			/// <summary>
			/// A new Image made from the stored bytes on each call, or null when none is stored.
			/// </summary>
			public Image ReportImageGet()
			{
				if (ReportImage == null)
					return null;
				// The stream stays open: an Image read from a stream needs it for its lifetime.
				return Image.FromStream(new MemoryStream(ReportImage));
			}

			/// <summary>
			/// Stores the image as PNG bytes; null removes the logo.
			/// </summary>
			public void ReportImageSet(Image image)
			{
				if (image == null)
				{
					ReportImage = null;
					return;
				}
				using (MemoryStream ms = new MemoryStream())
				{
					image.Save(ms, ImageFormat.Png);
					ReportImage = ms.ToArray();
				}
			}
		}
	}
}
