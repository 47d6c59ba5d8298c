// Stand-in for the DataDynamics.ActiveReports layout loader: reads this stand-in's own .rpx XML
// (format below) into a report's sections and controls (see README).
//
// .rpx format (lengths in inches; control positions from the top left of their section):
//   <ActiveReportLayout LeftMargin="1" RightMargin="1" TopMargin="1" BottomMargin="1">  (margins optional, default 1)
//     <Section Type="PageHeader" Name="PageHeader" Height="0.25" />
//     <Section Type="Detail" Name="Detail" Height="2">
//       <Control Type="Label" Name="lblTitle" Left="0" Top="0" Width="6.5" Height="0.3" Text="Summary"
//                FontName="Times New Roman" FontSize="14" FontStyle="Bold" Alignment="Center" />
//       <Control Type="TextBox" Name="txtAge" Left="0" Top="0.3" Width="1" Height="0.2" DataField="Age" />
//       <Control Type="Line" Name="Line1" X1="0" Y1="0.55" X2="6.5" Y2="0.55" />
//     </Section>
//     <Section Type="PageFooter" Name="PageFooter" Height="0" />
//   </ActiveReportLayout>
// Section Type: ReportHeader, PageHeader, GroupHeader, Detail, GroupFooter, PageFooter, ReportFooter.
// Sections and their controls are built in file order, so Sections[i] and Controls[i] follow the
// file; Sections["Name"] finds a section by Name. Body sections print in file order (headers
// before Detail, footers after); the page header/footer go at the top/bottom of every page.
// Every other attribute sets the property of that name:
//   Section: Name, Height, Visible.
//   Any control: Name, Left, Top, Width, Height, Visible (True/False).
//   Label, TextBox: Text (&#10; for a line break), FontName (default Times New Roman), FontSize
//     (points, default 10), FontStyle (Regular, Bold, Italic, Underline, or e.g. "Bold, Italic"),
//     ForeColor, BackColor (a colour name or #RRGGBB), Alignment (Left, Center, Right, Justify),
//     WordWrap (default True).
//   TextBox: DataField (property or field of the DataSource row shown in each Detail), OutputFormat
//     (.NET format string: C0, #,##0.00, 0.00%), SummaryType="Sum" (in a group footer: the sum of
//     DataField over all rows).
//   Line: X1, Y1, X2, Y2, LineWeight (points, default 1), LineColor.
//   Shape: Left, Top, Width, Height, Style (Rectangle, Ellipse, RoundRect), LineWeight, LineColor, BackColor.
//   Picture: SizeMode (Clip, Stretch, Zoom), PictureAlignment (TopLeft, TopRight, Center,
//     BottomLeft, BottomRight); the code sets Image.
//   SubReport: Left, Top, Width, Height; the code sets Report, which prints at that place.
// An unknown element, type or attribute throws an exception naming the resource.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml.Linq;

namespace DataDynamics.ActiveReports
{
	internal static class Layout
	{
		internal static void Load(ActiveReport report, Stream stream, string resource)
		{
			XElement root = XElement.Load(stream);
			PageMargins m = report.PageSettings.Margins;
			foreach (XAttribute a in root.Attributes())
			{
				float v = float.Parse(a.Value, CultureInfo.InvariantCulture);
				switch (a.Name.LocalName)
				{
					case "LeftMargin": m.Left = v; break;
					case "RightMargin": m.Right = v; break;
					case "TopMargin": m.Top = v; break;
					case "BottomMargin": m.Bottom = v; break;
					default: throw Bad(resource, "unknown attribute " + a.Name.LocalName + " on " + root.Name.LocalName);
				}
			}
			report.Sections.Clear();
			foreach (XElement xs in root.Elements())
			{
				Section s = (Section)Create(xs, "Section", typeof(Section), resource);
				s.Report = report;
				report.Sections.Add(s);
				foreach (XElement xc in xs.Elements())
					s.Controls.Add((ARControl)Create(xc, "Control", typeof(ARControl), resource));
			}
		}

		private static object Create(XElement e, string elementName, Type baseType, string resource)
		{
			string typeName = (string)e.Attribute("Type");
			Type t = e.Name.LocalName == elementName && typeName != null ? typeof(Layout).Assembly.GetType("DataDynamics.ActiveReports." + typeName) : null;
			if (t == null || t.IsAbstract || !baseType.IsAssignableFrom(t))
				throw Bad(resource, "unknown " + e.Name.LocalName + " of type '" + typeName + "'");
			object o = Activator.CreateInstance(t);
			TextControl text = o as TextControl;
			foreach (XAttribute a in e.Attributes())
			{
				string n = a.Name.LocalName;
				if (n == "Type" || (text != null && (n == "FontName" || n == "FontSize" || n == "FontStyle"))) continue;
				PropertyInfo p = t.GetProperty(n);
				if (p == null || !p.CanWrite)
					throw Bad(resource, typeName + " '" + (string)e.Attribute("Name") + "' has no property " + n);
				p.SetValue(o, p.PropertyType == typeof(Color) ? ColorTranslator.FromHtml(a.Value) : TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString(a.Value));
			}
			string name = (string)e.Attribute("FontName"), size = (string)e.Attribute("FontSize"), style = (string)e.Attribute("FontStyle");
			if (text != null && (name != null || size != null || style != null))
				text.Font = new Font(name ?? text.Font.Name, size == null ? text.Font.Size : float.Parse(size, CultureInfo.InvariantCulture),
					style == null ? FontStyle.Regular : (FontStyle)Enum.Parse(typeof(FontStyle), style));
			return o;
		}

		private static Exception Bad(string resource, string what)
		{
			return new InvalidDataException("Report layout " + resource + ": " + what + ".");
		}
	}
}
