/*
 * Builds a printable report from a chosen report type. A typed constructor picks the report title
 * and an ordered list of page specs. GenerateDocument then loads each page as an ActiveReport
 * class from the CalcSets assembly by name, runs it, and appends its pages to one combined
 * document. It then stamps a header, a footer and optional page numbers onto every page, skipping
 * the cover when HasCoverPage is set. Static helpers render a Dundas chart into a metafile and
 * show it in an ActiveReports Picture, first enlarging the chart's fonts and line widths by a
 * scale factor.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
    /// <summary>
    /// Holds the report title, the report type and the list of pages that GenerateDocument renders
    /// in list order.
    /// </summary>
    public class ReportSpec
    {
        /// <summary>
        /// When true, GenerateDocument leaves page 0 without a header or footer and leaves it out
        /// of the page total. The typed constructor does not set it, so there it stays false.
        /// </summary>
        public bool HasCoverPage;
        /// <summary>
        /// Rendered strictly in list order. PageOrder values are not used to sort the list here.
        /// </summary>
        public List<ReportSpecPage> ReportSpecPages;
        public string ReportTitle;
        public eReportType ReportType;
        public string HelpKeyword;

        /// <summary>
        /// Starts with an empty page list and a cover page. No report type is chosen here, so
        /// GenerateDocument would produce an empty document until pages are added.
        /// </summary>
        public ReportSpec()
        {
            HasCoverPage = true;
            HelpKeyword = "";
            ReportSpecPages = new List<ReportSpecPage>();
            ReportTitle = "";
        }


        /// <summary>
        /// Fills the page list and ReportTitle right away from rType via GeneratePageCollection.
        /// </summary>
        public ReportSpec(eReportType rType, string HelpKeyword)
        {
            this.HelpKeyword = HelpKeyword;
            ReportSpecPages = new List<ReportSpecPage>();
            ReportType = rType;
            GeneratePageCollection();
        }

        /// <summary>
        /// Dispatches to the builder for ReportType, and each builder clears the list before
        /// filling it, so calling this again rebuilds the list instead of appending to it. For None
        /// or any other unlisted value, the list and ReportTitle are left as they were.
        /// </summary>
        public void GeneratePageCollection()
        {
            switch (ReportType)
            {
                case eReportType.Lump:
                    BuildLumpSumReportSpec();
                    break;
                case eReportType.LumpVsPension:
                    BuildLSVPReportSpec();
                    break;
                case eReportType.PD:
                    BuildPensionDimensionsReportSpec();
                    break;
                case eReportType.RMD:
                    BuildRMDReportSpec();
                    break;
                case eReportType.Roth:
                    BuildRothReportSpec();
                    break;
                case eReportType.w72t:
                    Build72tReportSpec();
                    break;
                case eReportType.w72spinoff:
                    Build72tSpinoffReportSpec();
                    break;
                case eReportType.Inflation:
                    BuildInflationReportSpec();
                    break;
            }

        }

        /// <summary>
        /// PageOrder numbers are fixed per page. When TenYearActive is false, orders 5 and 8 are
        /// simply absent, leaving gaps rather than renumbering.
        /// </summary>
        private void BuildLumpSumReportSpec()
        {
            ReportSpecPages.Clear();
            ReportTitle = "Lump Sum Distribution";
            ReportSpecPages.Add(new ReportSpecPage("Cover_Page", "Cover Page", 0));
            ReportSpecPages.Add(new ReportSpecPage("r01_LumpSum_LumpSumDistributions", "Introduction", 1));
            ReportSpecPages.Add(new ReportSpecPage("r02_LumpSum_Assumptions", "Assumptions", 2));
            ReportSpecPages.Add(new ReportSpecPage("r03_LumpSum_DistributionIllustration", "Distribution Illustration", 3));
            ReportSpecPages.Add(new ReportSpecPage("r04_LumpSum_AmortizedPayout", "Taxable - Amortized", 4));
            // Both ten-year-average pages depend on the same Globals.LSresults.TenYearActive flag,
            // read at build time. Rebuild the spec if that flag changes.
            if (Globals.LSresults.TenYearActive)
            {
                ReportSpecPages.Add(new ReportSpecPage("r04a_LumpSum_TenYrAmortized", "Ten Year Average - Amortized", 5));
            }

            ReportSpecPages.Add(new ReportSpecPage("r05_LumpSum_RolloverPayout", "IRA Rollover - Amortized", 6));
            ReportSpecPages.Add(new ReportSpecPage("r06_LumpSum_FullyTaxableMinDist", "Taxable - RMD", 7));
            if (Globals.LSresults.TenYearActive)
            {
                ReportSpecPages.Add(new ReportSpecPage("r04b_LumpSum_TenYrMinDist", "Ten Year Average - RMD", 8));
            }
            ReportSpecPages.Add(new ReportSpecPage("r07_LumpSum_IRARolloverMinDist", "IRA Rollover - RMD", 9));
            ReportSpecPages.Add(new ReportSpecPage("r08_LumpSum_OptionsAndTerms", "Options and Terms", 10));
            ReportSpecPages.Add(new ReportSpecPage("r09_LumpSum_MinDistReqs", "Min. Dist. Reqs.", 11));
            ReportSpecPages.Add(new ReportSpecPage("r10_LumpSum_IRARolloverDesc", "IRA Rollover", 12));
            ReportSpecPages.Add(new ReportSpecPage("Common_InvestmentReturns", "Investment Returns", 13));
            ReportSpecPages.Add(new ReportSpecPage("r11_LumpSum_TaxesOnLSdist", "Taxes on Lump Sum Dist", 14));
            ReportSpecPages.Add(new ReportSpecPage("r12_LumpSum_FundsAvailableAtRetirement", "Retirement Available Funds", 15));
            ReportSpecPages.Add(new ReportSpecPage("r13_LumpSum_LevelIncome", "Level Income", 16));
            ReportSpecPages.Add(new ReportSpecPage("r14_LumpSum_MinimumDistribution", "Minimum Distribution", 17));
        }


        /// <summary>
        /// Most builders open with the shared Cover_Page and close with the shared
        /// Common_InvestmentReturns page class.
        /// </summary>
        private void BuildRMDReportSpec()
        {
            ReportSpecPages.Clear();
            ReportTitle = "Required Minimum Distributions";
            ReportSpecPages.Add(new ReportSpecPage("Cover_Page", "Cover Page", 0));
            ReportSpecPages.Add(new ReportSpecPage("r01_RMD72t_AssumptionsRMD", "Assumptions", 1));
            ReportSpecPages.Add(new ReportSpecPage("r02_RMD72t_Disclaimers", "Disclaimers", 2));
            ReportSpecPages.Add(new ReportSpecPage("r06_RMD72t_MinimumDistributionRMD", "Minimum Distribution", 3));
            ReportSpecPages.Add(new ReportSpecPage("r11_RMD72t_RequiredMinimumDistributions", "Required Minimum Distributions", 4));

            ReportSpecPages.Add(new ReportSpecPage("Common_InvestmentReturns", "Investment Returns", 5));

        }

        private void Build72tReportSpec()
        {
            ReportSpecPages.Clear();
            ReportTitle = "72(t) Options";
            ReportSpecPages.Add(new ReportSpecPage("Cover_Page", "Cover Page", 0));
            ReportSpecPages.Add(new ReportSpecPage("r01_RMD72t_Assumptions72t", "Assumptions", 1));
            ReportSpecPages.Add(new ReportSpecPage("r02_RMD72t_Disclaimers", "Disclaimers", 2));
            ReportSpecPages.Add(new ReportSpecPage("r04_RMD72t_PaymentOptions", "Payment Options", 3));
            // Listed after the r04 page, so it prints after it. Print order follows list position,
            // not the rN prefix of the class name.
            ReportSpecPages.Add(new ReportSpecPage("r03_RMD72t_SummaryOfIncomeOptions", "Income Options", 4));
            ReportSpecPages.Add(new ReportSpecPage("r05_RMD72t_OptionsComparison", "Options Comparison", 5));
            ReportSpecPages.Add(new ReportSpecPage("r06_RMD72t_MinimumDistribution72t", "Minimum Distribution", 6));
            ReportSpecPages.Add(new ReportSpecPage("r07_RMD72t_AmortizedIncome", "Amortized Income", 7));
            ReportSpecPages.Add(new ReportSpecPage("r08_RMD72t_AnnuityIncome", "Annuity Income", 8));
            ReportSpecPages.Add(new ReportSpecPage("r09_RMD72t_RetirementIncomeOptions", "Retirement Income Options", 9));
            ReportSpecPages.Add(new ReportSpecPage("r10_RMD72t_DistributionOptions", "Distribution Options", 10));
            ReportSpecPages.Add(new ReportSpecPage("Common_InvestmentReturns", "Investment Returns", 11));
        }

        private void Build72tSpinoffReportSpec()
        {
            ReportSpecPages.Clear();
            ReportTitle = "72(t) Spinoff Analysis";
            ReportSpecPages.Add(new ReportSpecPage("Cover_Page", "Cover Page", 0));
            ReportSpecPages.Add(new ReportSpecPage("r12_RMD72t_TargetSpinoffAssumptions", "Spinoff Assumptions", 1));
            ReportSpecPages.Add(new ReportSpecPage("r13_RMD72t_TargetSpinoffSolution", "Spinoff Assumptions", 2));
            ReportSpecPages.Add(new ReportSpecPage("r14_RMD72t_TargetSpinoffHowTo", "How To", 3));
            ReportSpecPages.Add(new ReportSpecPage("Common_InvestmentReturns", "Investment Returns", 4));
        }

        private void BuildPensionDimensionsReportSpec()
        {
            ReportSpecPages.Clear();
            ReportTitle = "Pension Dimensions";
            ReportSpecPages.Add(new ReportSpecPage("Cover_Page", "Cover Page", 0));
            ReportSpecPages.Add(new ReportSpecPage("r01_PD_PensionOverview", "Pension Overview", 1));
            ReportSpecPages.Add(new ReportSpecPage("r02_PD_SummaryOfCosts", "Summary of Costs", 2));
            ReportSpecPages.Add(new ReportSpecPage("r03_PD_MonthlyBenefitYouAndSpouse", "Benefit - Spouse Survives", 3));
            ReportSpecPages.Add(new ReportSpecPage("r04_PD_MonthlyBenefitYou", "Benefit - You Survive", 4));
            ReportSpecPages.Add(new ReportSpecPage("r05_PD_BuildingAFund", "Building a Fund", 5));
            ReportSpecPages.Add(new ReportSpecPage("r06_PD_WorstCaseScenario", "Worst Case Scenario", 6));
            ReportSpecPages.Add(new ReportSpecPage("r07_PD_UsingLifeInsurance", "Using Life Insurance", 7));
            ReportSpecPages.Add(new ReportSpecPage("r08_PD_NotesAndExplanations", "Notes & Explanations", 8));
            ReportSpecPages.Add(new ReportSpecPage("r09_PD_LifetimeIncome", "Lifetime Income", 9));
            ReportSpecPages.Add(new ReportSpecPage("r10_PD_MonthlyPensionBenefits", "Monthly Pension Benefits", 10));
            ReportSpecPages.Add(new ReportSpecPage("Common_InvestmentReturns", "Investment Returns", 11));
        }


        /// <summary>
        /// Has no trailing investment returns page, unlike the other builders.
        /// </summary>
        private void BuildLSVPReportSpec()
        {
            ReportSpecPages.Clear();
            ReportTitle = "Pension vs. Lump Sum";
            ReportSpecPages.Add(new ReportSpecPage("Cover_Page", "Cover Page", 0));
            ReportSpecPages.Add(new ReportSpecPage("r01_LSVP_Assumptions", "Assumptions", 1));
            ReportSpecPages.Add(new ReportSpecPage("r02_LSVP_LumpVsSingleLife", "Lump vs. Single", 2));
            // The joint-life page is included only when a second person has a first or last name.
            // Otherwise order 3 is skipped.
            if (Globals.Client.Person2.FirstName.Length > 0 ||
                Globals.Client.Person2.LastName.Length > 0)
            {
                ReportSpecPages.Add(new ReportSpecPage("r03_LSVP_LumpVsJointLife", "Lump vs. Joint"
                    , 3));
            }
            ReportSpecPages.Add(new ReportSpecPage("r04_LSVP_Comparison", "Comparison", 4));
            ReportSpecPages.Add(new ReportSpecPage("r05_LSVP_Graph", "Graph", 5));
        }


        /// <summary>
        /// Several pages are listed out of their class-name prefix order (for example r02 before
        /// r01). The list position decides where they print.
        /// </summary>
        private void BuildRothReportSpec()
        {
            ReportSpecPages.Clear();
            ReportTitle = "Roth IRA Conversion";
            ReportSpecPages.Add(new ReportSpecPage("Cover_Page", "Cover Page", 0));
            ReportSpecPages.Add(new ReportSpecPage("r00a_RC_Introduction", "Conversion Overview", 1));
            ReportSpecPages.Add(new ReportSpecPage("r02_RC_Explanation", "Explanation", 2));
            ReportSpecPages.Add(new ReportSpecPage("r01_RC_Assumptions", "Assumptions", 3));
            ReportSpecPages.Add(new ReportSpecPage("r03_RC_Traditional", "No Conversion", 4));
            ReportSpecPages.Add(new ReportSpecPage("r04_RC_Conversion", "Conversion (Net)", 5));
            ReportSpecPages.Add(new ReportSpecPage("r05_RC_OutConversion", "Conversion (Gross)", 6));
            ReportSpecPages.Add(new ReportSpecPage("r09_RC_Results", "Results", 7));
            ReportSpecPages.Add(new ReportSpecPage("r01a_RC_Summary", "Summary", 8));
            ReportSpecPages.Add(new ReportSpecPage("r07_RC_TaxAnalysis", "Tax Analysis", 9));
            ReportSpecPages.Add(new ReportSpecPage("r06_RC_Graphs", "Graphs", 10));
            ReportSpecPages.Add(new ReportSpecPage("r08_RC_Terms", "Terms Explained", 11));
            ReportSpecPages.Add(new ReportSpecPage("Common_InvestmentReturns", "Investment Returns", 12));
        }

        private void BuildInflationReportSpec()
        {
            ReportSpecPages.Clear();
            ReportTitle = "Inflation Effects";
            ReportSpecPages.Add(new ReportSpecPage("Cover_Page", "Cover Page", 0));
            ReportSpecPages.Add(new ReportSpecPage("r01_Inflation_Summary", "Summary", 1));
            ReportSpecPages.Add(new ReportSpecPage("r02_Inflation_Income", "Income", 2));
            ReportSpecPages.Add(new ReportSpecPage("r03_Inflation_Capital", "Capital", 3));
            ReportSpecPages.Add(new ReportSpecPage("r04_Inflation_Graphs", "Graphs", 4));
            ReportSpecPages.Add(new ReportSpecPage("Common_InvestmentReturns", "Investment Returns", 5));
        }

        /// <summary>
        /// Loads the report classes, runs every page spec, and concatenates their pages into one
        /// document. It then draws a header (title, centered header text, client name, rule) and a
        /// footer (date, two disclaimer lines, optional page number) on each non-cover page. It
        /// throws FileNotFoundException if CalcSets.dll is in neither the base directory nor its
        /// bin subfolder.
        /// </summary>
        public Document GenerateDocument()
        {
            System.Reflection.Assembly assemblyObject = null;
            // The base directory is checked first and bin\CalcSets.dll second. The first file
            // found is loaded with LoadFrom.
            string location = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CalcSets.dll");
            if (File.Exists(location))
            {
                assemblyObject = System.Reflection.Assembly.LoadFrom(location);
            }
            else
            {
                location = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"bin\CalcSets.dll");
                if (File.Exists(location))
                {
                    assemblyObject = System.Reflection.Assembly.LoadFrom(location);
                }
                else
                {
                    throw new FileNotFoundException("Unable to find report assembly: ", location);
                }
            }


            // The container report is never run itself. Its document only collects pages copied
            // from each page report.
            ActiveReport rpt = new ActiveReport();

            // If any RPX_Name does not resolve to a type, GetPage throws and no document is
            // returned.
            foreach (ReportSpecPage specPage in ReportSpecPages)
            {
                ActiveReport item = GetPage(assemblyObject, specPage.RPX_Name);
                RunItem(rpt, item);
            }

            // Draw page numbers
            int pageNumber = 1;
            // The total excludes the cover. For example, 12 combined pages with a cover give "1 of
            // 11" through "11 of 11".
            int total_pages = rpt.Document.Pages.Count;
            if (HasCoverPage)
            {
                total_pages--;
            }
            // Starts at index 1 when there is a cover, so the cover gets no header or footer.
            for (int i = (HasCoverPage) ? 1 : 0; i < rpt.Document.Pages.Count; i++)
            {
                Page page = rpt.Document.Pages[i];
                page.ForeColor = Color.Black;

                // Read on every page, so draft mode prefixes "Draft " to the title on each page
                // independently.
                string strText = Globals.Configuration.ReportCustomization.ReportTitleText;
                if (Globals.Configuration.ReportCustomization.PrintAsDraft)
                {
                    strText = "Draft " + strText;
                }

                // Page.Font must be set before MeasureText, because the measured width depends on
                // the font currently on the page.
                Font itemFont = new Font("Times New Roman", 11.25F, FontStyle.Italic);
                page.Font = itemFont;

                // Each header and footer piece gets a rectangle exactly as wide as its measured
                // text, with a fixed height of 0.217 page units.
                PointF point = new PointF(page.Margins.Left, 0.208F);
                SizeF size = new SizeF(page.MeasureText(strText).Width, 0.217F);
                RectangleF rect = new RectangleF(point, size);
                page.DrawText(strText, rect);

                strText = Globals.Configuration.ReportCustomization.ReportHeaderText;

                float textWidth = page.MeasureText(strText).Width;

                // Centred on the full page width, not between the margins. For example, a width of
                // 8.5 and text of width 2 give x = 3.25.
                point = new PointF(page.Width / 2 - textWidth / 2, 0.208F);
                size = new SizeF(textWidth, 0.217F);
                rect = new RectangleF(point, size);
                page.DrawText(strText, rect);

                strText = Globals.Client.CoverName;

                textWidth = page.MeasureText(strText).Width;
                // Right-aligned, so the text's right edge sits on the right margin.
                point = new PointF(page.Width - page.Margins.Right - textWidth, 0.208F);
                size = new SizeF(textWidth, 0.217F);
                rect = new RectangleF(point, size);
                page.DrawText(strText, rect);

                // The rule under the header runs from the left margin to the right margin at y
                // 0.438.
                page.DrawLine(page.Margins.Left, 0.438F, (page.Width - page.Margins.Right), 0.438F);

                // Uses the current machine date in its short format, so the date changes each time
                // the document is generated.
                strText = DateTime.Now.ToShortDateString();
                itemFont = new Font("Times New Roman", 8);
                page.Font = itemFont;
                size = new SizeF(page.MeasureText(strText).Width, 0.217F);
                point = new PointF(page.Margins.Left, 10.68F);
                rect = new RectangleF(point, size);
                page.DrawText(strText, rect);

                itemFont = new Font("Times New Roman", 8);
                page.Font = itemFont;
                strText = "This report, and its hypothetical illustrations, are intended to form a basis for further discussion with your legal, accounting, and financial advisors.";
                size = new SizeF(page.MeasureText(strText).Width, 0.217F);
                // Centred between the margins rather than on the page. With margins of 1 and a
                // width of 8.5, the center is 1 + 3.25, and half the text width is subtracted.
                point = new PointF(page.Margins.Left + ((page.Width - page.Margins.Right) - page.Margins.Left) / 2 - size.Width / 2, 10.54F);
                rect = new RectangleF(point, size);
                page.DrawText(strText, rect);

                strText = "Actual future investment returns, taxes and inflation are unknown.  Do not rely upon this report to predict future investment performance.";
                size = new SizeF(page.MeasureText(strText).Width, 0.217F);
                point = new PointF(page.Margins.Left + ((page.Width - page.Margins.Right) - page.Margins.Left) / 2 - size.Width / 2, 10.67f);
                rect = new RectangleF(point, size);
                page.DrawText(strText, rect);

                // When this flag is off, nothing is drawn and pageNumber never advances.
                if (Globals.Configuration.ReportCustomization.PrintPageNumbers)
                {
                    // pageNumber increments only when page numbers are printed, so it is the
                    // running page number counting from 1 after the cover.
                    strText = (pageNumber++).ToString() + " of " + total_pages.ToString();
                    itemFont = new Font("Times New Roman", 8);
                    page.Font = itemFont;
                    textWidth = page.MeasureText(strText).Width;
                    point = new PointF(page.Width - page.Margins.Right - textWidth, 10.68F);
                    size = new SizeF(textWidth, 0.217F);
                    rect = new RectangleF(point, size);
                    page.DrawText(strText, rect);
                }
            }

            // The returned document holds the page objects taken from each page report's own
            // document.
            return rpt.Document;

        }

        /// <summary>
        /// Restarts the page report, sets Letter paper and an empty printer name, runs it, then
        /// appends each resulting page to rpt in order. Run must come before the copy, or there are
        /// no pages to take.
        /// </summary>
        private void RunItem(ActiveReport rpt, ActiveReport item)
        {
            item.Restart();
            item.Document.Printer.PrinterName = "";
            item.Document.Printer.PaperKind = System.Drawing.Printing.PaperKind.Letter;

            item.Run();
            for (int i = 0; i < item.Document.Pages.Count; i++)
            {
                Page pge = item.Document.Pages[i];
                rpt.Document.Pages.Add(pge);
            }

        }

        /// <summary>
        /// Looks the type up as "CalcSets." plus the name, ignoring case and throwing if it is
        /// absent. The type must have a public parameterless constructor; otherwise GetConstructor
        /// returns null and Invoke fails.
        /// </summary>
        private ActiveReport GetPage(System.Reflection.Assembly assemblyObject, string reportClassName)
        {
            Type t = assemblyObject.GetType("CalcSets." + reportClassName, true, true);
            return (ActiveReport)t.GetConstructor(Type.EmptyTypes).Invoke(null);
        }


        /// <summary>
        /// Nested inside ReportSpec, so outside code refers to it as ReportSpec.eReportType.
        /// </summary>
        public enum eReportType
        {
            None,
            Lump,
            LumpVsPension,
            PD,
            RMD,
            Roth,
            w72t,
            w72spinoff,
            Inflation
        }


        /// <summary>
        /// Paints the chart into the metafile over a width by height rectangle, disposes the
        /// Graphics, then shows the metafile in the picture with zoom sizing.
        /// </summary>
        private static void CreateImageFromChart(Dundas.Charting.WinControl.Chart chart, Picture picture, System.Drawing.Imaging.Metafile metafile, int width, int height)
        {
            Graphics graphic = Graphics.FromImage(metafile);
            chart.Printing.PrintPaint(graphic, new Rectangle(0, 0, width, height));
            graphic.Dispose();

            picture.SizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
            picture.Image = metafile;
        }

        /// <summary>
        /// Uses a default scale of 2.
        /// </summary>
        public static void CreateImageFromChart(Dundas.Charting.WinControl.Chart chart, Picture picture)
        {
            CreateImageFromChart(chart, picture, 2.0F);
        }

        /// <summary>
        /// Mutates the chart in place before rendering. Fonts of axes, legends, titles and series
        /// are multiplied by scale, so calling this again on the same chart scales them again. Any
        /// exception is passed to ErrorRecorder.LogError and not rethrown, leaving the picture's
        /// image unchanged if the failure happens before it is assigned.
        /// </summary>
        public static void CreateImageFromChart(Dundas.Charting.WinControl.Chart chart, Picture picture, float scale)
        {
            try
            {
                // A scale of exactly 1 skips all resizing and only renders.
                if (scale != 1)
                {
                    // change font size
                    for (int areaCnt = 0; areaCnt < chart.ChartAreas.Count; areaCnt++)
                    {
                        foreach (Dundas.Charting.WinControl.Axis a in chart.ChartAreas[areaCnt].Axes)
                        {
                            a.LabelStyle.Font = new Font(a.LabelStyle.Font.FontFamily,
                                a.LabelStyle.Font.Size * scale, a.LabelStyle.Font.Style);
                            a.TitleFont = new Font(a.TitleFont.FontFamily, a.TitleFont.Size * scale, a.TitleFont.Style);
                        }
                    }

                    int iLegend;
                    for (iLegend = 0; iLegend < chart.Legends.Count; iLegend++)
                    {
                        Dundas.Charting.WinControl.Legend l = chart.Legends[iLegend];
                        l.Font = new Font(l.Font.FontFamily,
                            l.Font.Size * scale, l.Font.Style);
                    }

                    int iTitles;
                    for (iTitles = 0; iTitles < chart.Titles.Count; iTitles++)
                    {
                        Dundas.Charting.WinControl.Title t = chart.Titles[iTitles];
                        t.Font = new Font(t.Font.FontFamily, t.Font.Size * scale, t.Font.Style);
                    }

                    int iData;
                    for (iData = 0; iData < chart.Series.Count; iData++)
                    {
                        Dundas.Charting.WinControl.Series s = chart.Series[iData];
                        s.Font = new Font(s.Font.FontFamily, s.Font.Size * scale, s.Font.Style);

                        // Only line series get thicker borders and markers. With scale 2, a border
                        // width of 1 becomes 2, and the int cast truncates any fraction, so 1 ×
                        // 1.5 stays 1.
                        if (s.Type == Dundas.Charting.WinControl.SeriesChartType.Line)
                        {
                            s.BorderWidth = (int)(s.BorderWidth * scale);
                            s.MarkerSize = (int)(s.MarkerSize * scale);
                        }
                    }
                }//scale != 1

                // convert charts into images
                Bitmap bitmap = new Bitmap(Convert.ToInt32(picture.Size.Width * 100 * scale),
                    Convert.ToInt32(picture.Size.Height * 100 * scale),
                    System.Drawing.Imaging.PixelFormat.Format16bppRgb555);

                // The bitmap's size is the picture size times 100 times scale. For example, a
                // width of 3 with scale 2 gives 600 pixels. That size becomes the metafile frame
                // and the chart's paint rectangle.
                int width = bitmap.Width;
                int height = bitmap.Height;
                Graphics gr = Graphics.FromImage(bitmap);
                IntPtr ptr = gr.GetHdc();

                // The metafile is created against the bitmap's device context using pixel frame
                // units. It records drawing commands rather than holding the bitmap's pixels.
                System.Drawing.Imaging.Metafile m = new
                    System.Drawing.Imaging.Metafile(ptr, new RectangleF(0, 0, bitmap.Width, bitmap.Height),
                    System.Drawing.Imaging.MetafileFrameUnit.Pixel, System.Drawing.Imaging.EmfType.EmfPlusDual);
                // The device context is released and the bitmap disposed before the chart is
                // drawn. Only the metafile and the saved width and height are used afterward.
                gr.ReleaseHdc(ptr);
                gr.Dispose();
                bitmap.Dispose();
                CreateImageFromChart(chart, picture, m, width, height);
            }
            catch (Exception ex)
            {
                ErrorRecorder.LogError(ex, "CreateImageFromChart", EventLogEntryType.Error);
            }
        }
    }

}
