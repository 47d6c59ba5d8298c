/*
 * Hosts a report viewer that shows a bound report document or an error message, and adds two
 * toolbar buttons. One prints only the page being viewed; the other exports all, the current or a
 * chosen range of pages to PDF, Excel, HTML, RTF or TIFF. The owner calls BindDocument or
 * BindDocumentError to fill the control. The toolbar buttons are added in OnLoad and routed
 * through a single ToolClick handler that dispatches on the button Id. Export settings come from
 * one range dialog shared by every instance, then from a save dialog whose file extension picks
 * the exporter.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Drawing.Printing;

using System.Linq;

using CalcSets;
using DevComponents.DotNetBar;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Viewer;
using DataDynamics.ActiveReports.Toolbar;
using DataDynamics.ActiveReports.Export.Rtf;
using DataDynamics.ActiveReports.Export.Pdf;
using DataDynamics.ActiveReports.Export.Html;
using DataDynamics.ActiveReports.Export.Tiff;
using DataDynamics.ActiveReports.Export.Xls;
using Viewer = DataDynamics.ActiveReports.Viewer.Viewer;
using Label = System.Windows.Forms.Label;

namespace RalleRa
{
	/// <summary>
	/// Control that hosts the report viewer, an error label and the print/export toolbar actions
	/// for one bound report.
	/// </summary>
	public class ctlReportViewer : ctlBaseControl
	{

		#region MEMBER VARIABLES
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Hidden until BindDocumentError shows it in place of the viewer.
		/// </summary>
		private Label lblReportError;
		private Viewer viewer1;
		/// <summary>
		/// Static, so one export range dialog is created on first use and then reused by every
		/// instance of this control.
		/// </summary>
		private static frmExportDialog _exportRangeDialog = null;
        /// <summary>
        /// Holds the report type last passed to BindDocument; it keeps the enum's default value
        /// until the first bind.
        /// </summary>
        private CalcSets.ReportSpec.eReportType m_ReportType;
		#endregion
		#region Clean up any resources being used.

		/// <summary>
		/// DISPOSE
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// Disposes designer-created components only on an explicit dispose, not from the
			// finalizer path.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose (disposing);
		}

		#endregion
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblReportError = new System.Windows.Forms.Label();
			this.viewer1 = new Viewer();
			this.SuspendLayout();
			// 
			// lblReportError
			// 
			this.lblReportError.AutoSize = true;
			this.lblReportError.Location = new System.Drawing.Point(142, 422);
			this.lblReportError.Name = "lblReportError";
			this.lblReportError.Size = new System.Drawing.Size(35, 13);
			this.lblReportError.TabIndex = 2;
			this.lblReportError.Text = "label1";
			this.lblReportError.Visible = false;
			// 
			// viewer1
			// 
			this.viewer1.BackColor = System.Drawing.SystemColors.Control;
			this.viewer1.Document = new DataDynamics.ActiveReports.Document.Document("ARNet Document");
			this.viewer1.Location = new System.Drawing.Point(3, 3);
			this.viewer1.Name = "viewer1";
			this.viewer1.ReportViewer.CurrentPage = 0;
			this.viewer1.ReportViewer.MultiplePageCols = 3;
			this.viewer1.ReportViewer.MultiplePageRows = 2;
			this.viewer1.ReportViewer.ViewType = DataDynamics.ActiveReports.Viewer.ViewType.Normal;
			this.viewer1.Size = new System.Drawing.Size(643, 482);
			this.viewer1.TabIndex = 3;
			this.viewer1.TableOfContents.Text = "Table Of Contents";
            this.viewer1.TableOfContents.Width = 200;
			this.viewer1.TabTitleLength = 35;
			this.viewer1.Toolbar.Font = new System.Drawing.Font("Segoe UI", 9F);
			// 
			// ctlReportViewer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.viewer1);
			this.Controls.Add(this.lblReportError);
			this._controlHelp.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Name = "ctlReportViewer";
			this._controlHelp.SetShowHelp(this, true);
			this.Size = new System.Drawing.Size(649, 488);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		public ctlReportViewer()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
            // Gives this control its own binding context rather than sharing the parent form's.
            this.BindingContext = new BindingContext();
            // this is only temporary, as soon as we move over to devcomponents dockmanager then this is totally unnecessary.
            _controlHelp.HelpNamespace = Manager.HelpFilePath;
            // The viewer gets its own Topic help navigator so that F1 on it uses the keyword
            // BindDocument attaches to it.
            _controlHelp.SetShowHelp(this.viewer1, true);
            _controlHelp.SetHelpNavigator(this.viewer1, HelpNavigator.Topic);

		}
        /// <summary>
        /// Read-only; it changes only through BindDocument.
        /// </summary>
        public CalcSets.ReportSpec.eReportType ReportType { get { return m_ReportType; } }
		#region VIEWER INITIALIZE
		/// <summary>
		/// Adds the Print Current Page and Export buttons to the viewer toolbar before normal load
		/// handling runs.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{

            // Any failure while adding buttons is swallowed, so the control still loads, possibly
            // with fewer buttons and no ToolClick handler.
            try{//Export print control

                DataDynamics.ActiveReports.Toolbar.Button b = new DataDynamics.ActiveReports.Toolbar.Button();
                b.Caption = "Export";
                b.ToolTip = "Export Report";
                b.ImageIndex = 1;
                b.ButtonStyle = DataDynamics.ActiveReports.Toolbar.ButtonStyle.ImageAndText;
                // Id 333 is the value viewer1_ToolClick matches to start an export.
                b.Id = 333;
                // The handler is attached once here and serves both added buttons.
                viewer1.Toolbar.Tools.Insert(3,b);
                viewer1.ToolClick +=new ToolClickEventHandler(viewer1_ToolClick);

                b = new DataDynamics.ActiveReports.Toolbar.Button();
                b.Caption = "P&rint Current Page";
                b.ToolTip = "Print current page to default printer";
                b.ImageIndex = 1;
                b.ButtonStyle = DataDynamics.ActiveReports.Toolbar.ButtonStyle.ImageAndText;
                // Id 334 routes to PrintCurrentPage in viewer1_ToolClick.
                b.Id = 334;
                // Both buttons are inserted at index 3, so this one pushes Export one place right
                // and appears before it.
                viewer1.Toolbar.Tools.Insert(3, b);

            }catch{}

			base.OnLoad (e);
		}

		#endregion

		#region MAIN ACTIVITY

		public override void UpdateClient()
		{
			// does nothing for this control
			// this is an IControl requirement for every UI control
		}

        /// <summary>
        /// Moves the viewer back to page 1, whereas the designer starts it at 0.
        /// </summary>
        public void ResetCurrentPage()
        {
            this.viewer1.ReportViewer.CurrentPage = 1;
        }

        /// <summary>
        /// Shows the given report document in the viewer and records its report type; any exception
        /// is shown in a message box instead of being thrown.
        /// </summary>
        public void BindDocument(DataDynamics.ActiveReports.Document.Document reportToShow, CalcSets.ReportSpec.eReportType rType)
        {
            try
            {
                this.m_ReportType = rType;

                // The viewer is docked to fill only here; BindDocumentError hides it and leaves
                // its docking unchanged.
                this.viewer1.Dock = DockStyle.Fill;
                this.viewer1.Visible = true;
                this.lblReportError.Visible = false;
                this.viewer1.Document = reportToShow;
                this.viewer1.ReportViewer.Zoom = -1;

                // Attach the help topic for this report to F1 help
                _controlHelp.SetHelpKeyword(this.viewer1, CalcSets.Globals.ActiveReportSpec.HelpKeyword);

            }
            catch (Exception exc)
            {
                MessageBox.Show(
                    exc.Message,
                    Application.ProductName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Replaces the viewer with the error text, which is shown at the top-left of the control.
        /// </summary>
        public void BindDocumentError(string ErrorMsg)
        {
            this.viewer1.Visible = false;
            this.lblReportError.Text = ErrorMsg;
            lblReportError.Location = new System.Drawing.Point(10, 10);
            this.lblReportError.Visible = true;
        }

     
		/// <summary>
		/// Handles every toolbar click but reacts only to the Ids 333 (export) and 334 (print
		/// current page); other tools fall through the switch and only reset the cursor.
		/// </summary>
		private void viewer1_ToolClick(object sender, ToolClickEventArgs e)
		{
			try
			{
				long toolId = e.Tool.Id;
				switch( toolId )
				{
                    case 334:
                        PrintCurrentPage(sender, e);
                    break;
				case 333:
				{
					// An empty range string means the whole document; the non-PDF exporters take
					// this string and PDF uses the 0-based index list.
					string printRangeString = "";
					int[] printRangeList = new int[1];
					if(_exportRangeDialog == null)
						_exportRangeDialog = new frmExportDialog();

					DialogResult results = _exportRangeDialog.ShowDialog();
					// Cancelling the range dialog ends the handler before any cursor change, so
					// nothing needs restoring.
					if(results != DialogResult.OK)
						return;
					
                    switch( _exportRangeDialog.PrintSelection )
					{
						case frmExportDialog.SelectionType.CurrentPage:
                            // The string holds the 1-based page number and the list the 0-based
                            // index; on page 4 that gives "4" and {3}.
                            printRangeString = viewer1.ReportViewer.CurrentPage.ToString();
                            printRangeList[0] = viewer1.ReportViewer.CurrentPage - 1;
							break;
						case frmExportDialog.SelectionType.Range:
                            printRangeString = _exportRangeDialog.PrintRange;
                            printRangeList = _exportRangeDialog.PrintRangeList;
							break;
						case frmExportDialog.SelectionType.All:
						// All leaves the range string empty, so every exporter below takes its
						// whole-document branch.
						default:
							break;
					}

					string pFilter = "Adobe PDF Files (*.pdf)|*.pdf";
					pFilter += "|Excel Files (*.xls)|*.xls";
					pFilter += "|HTML Files (*.htm)|*.htm";
					pFilter += "|RTF Files (*.rtf)|*.rtf";
					pFilter += "|TIF Files (*.tif)|*.tif";
					
					SaveFileDialog sfd = new SaveFileDialog();
					sfd.Title = "Save " + Application.ProductName + " Report";
					sfd.AddExtension = true;
					// AddExtension with this default appends .pdf when the user types a name
					// without an extension.
					sfd.DefaultExt = "pdf";
					sfd.Filter = pFilter;
					sfd.OverwritePrompt = true;


					if( sfd.ShowDialog(this) == DialogResult.OK )
					{
						try
						{
							// Processes pending window messages before the export blocks the UI
							// thread.
							Application.DoEvents();
							
							// The extension is upper-cased, so .pdf and .PDF both match, but a
							// name such as report.html yields .HTML and goes to the default case.
							switch( System.IO.Path.GetExtension(sfd.FileName).ToUpper() )
							{
								case ".PDF":
									#region PDF************************************
									PdfExport pdfExport = new PdfExport();
									pdfExport.ImageQuality = ImageQuality.Highest;
									pdfExport.ImageResolution = 600;
                                    pdfExport.ConvertMetaToPng = true;
									
									// The displayed document is saved to memory and loaded into a
									// separate copy, and range pages are taken from that copy, not
									// from the document the viewer shows.
									System.IO.MemoryStream memStream = new System.IO.MemoryStream();
									viewer1.Document.Save(memStream);
									byte[] viewerData = memStream.ToArray();
									memStream.Close();
									memStream = new System.IO.MemoryStream(viewerData);
									DataDynamics.ActiveReports.Document.Document doc = new DataDynamics.ActiveReports.Document.Document();
									doc.Load(memStream);

                                    this.FindForm().Cursor = Cursors.WaitCursor;
                                    Application.DoEvents();
                                    if (printRangeString.Length > 0)
                                    {
                                        // user selected some pages to print
                                        DataDynamics.ActiveReports.Document.Document aDoc = new DataDynamics.ActiveReports.Document.Document();

                                        // Pages are added in list order and the loop stops at the
                                        // first index past the page count; with 5 pages, the list
                                        // {1, 9, 2} exports only index 1.
                                        for (int x = 0; x < printRangeList.Length; x++)
                                        {
                                            if (printRangeList[x] >= viewer1.Document.Pages.Count)
                                                break;
                                            aDoc.Pages.Add(doc.Pages[printRangeList[x]]);
                                        }
                                        pdfExport.Export(aDoc, sfd.FileName);
                                    }
                                    else
                                    {
                                        // Without a range the displayed document is exported
                                        // directly and the copy goes unused.
                                        pdfExport.Export(viewer1.Document, sfd.FileName);
                                    }
                                    this.FindForm().Cursor = Cursors.Default;
                                    break;
									#endregion
								case ".XLS":
									#region XLS************************************
									XlsExport xlsExport = new XlsExport();
									// MultiSheet and the Biff8 format produce an .xls workbook.
									xlsExport.MultiSheet = true;
									xlsExport.FileFormat = FileFormat.Biff8;

                                    this.FindForm().Cursor = Cursors.WaitCursor;
                                    Application.DoEvents();
                                    if (printRangeString.Length > 0)
                                    {
                                        // Excel, RTF, HTML and TIFF exporters receive the range as
                                        // text, in the dialog's format, rather than as page
                                        // indexes.
                                        xlsExport.Export(viewer1.Document, sfd.FileName, printRangeString);
                                    }
                                    else
                                    {
                                        xlsExport.Export(viewer1.Document, sfd.FileName);
                                    }
                                    this.FindForm().Cursor = Cursors.Default;
									break;
									#endregion
								case ".RTF":
									#region RTF************************************
									#region RTF NOTICE*****************************
									{
										string msg = "Note: Some formatting or quality may be lost during the export to .rtf process.\n" + 
											"Do you wish to continue exporting?";
										DialogResult answer = MessageBox.Show(this, msg, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
										// Declining the warning ends the handler before the wait
										// cursor is set.
										if(DialogResult.Yes != answer)
											return;
										// bail
									}
									#endregion
									RtfExport rtfExport = new RtfExport();


                                    this.FindForm().Cursor = Cursors.WaitCursor;

                                    Application.DoEvents();
                                    if (printRangeString.Length > 0)
                                    {
                                        rtfExport.Export(viewer1.Document, sfd.FileName, printRangeString);
                                    }
                                    else
                                    {
                                        rtfExport.Export(viewer1.Document, sfd.FileName);
                                    }
                                    this.FindForm().Cursor = Cursors.Default;
                                    break;
									#endregion
								case ".HTM":
									#region HTML***********************************
									HtmlExport htmlExport = new HtmlExport();
									htmlExport.BookmarkStyle = BookmarkStyle.BulletedList;
									// MultiPage false keeps the HTML output to one page, written
									// to the chosen file.
									htmlExport.MultiPage = false;
									htmlExport.OutputType = HtmlOutputType.File;

                                    this.FindForm().Cursor = Cursors.WaitCursor;
                                    Application.DoEvents();
                                    if (printRangeString.Length > 0)
                                    {
                                        htmlExport.Export(viewer1.Document, sfd.FileName, printRangeString);
                                    }
                                    else
                                        htmlExport.Export(viewer1.Document, sfd.FileName);
                                    
                                    this.FindForm().Cursor = Cursors.Default;
                                    break;
									#endregion
								case ".TIF":
									#region TIFF***********************************
									TiffExport tiffExport = new TiffExport();
									tiffExport.Dither = true;
									// TIFF pages are dithered and LZW-compressed.
									tiffExport.CompressionScheme = CompressionScheme.Lzw;

                                    this.FindForm().Cursor = Cursors.WaitCursor;
                                    Application.DoEvents();
                                    if (printRangeString.Length > 0)
                                    {
                                        tiffExport.Export(viewer1.Document, sfd.FileName, printRangeString);
                                    }
                                    else
                                        tiffExport.Export(viewer1.Document, sfd.FileName);
                                    
                                    this.FindForm().Cursor = Cursors.Default;
                                    break;
									#endregion
								default:
									// Returns before any cursor change and before the success
									// message.
									MessageBox.Show(this, "Unsupported file type: " + System.IO.Path.GetExtension(sfd.FileName), "Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
									return;
							}
							
							// Reached only after one of the five export cases completes without
							// throwing.
							MessageBox.Show(this, "Report Exported Successfully", "Export", MessageBoxButtons.OK, MessageBoxIcon.Information);

						}
						catch(Exception exc)
						{
							// Export errors are reported here and the handler continues to the
							// cursor reset below, which clears a wait cursor left set by the
							// failed export.
							MessageBox.Show(this, exc.Message, "Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
					break;
				}

				}
			}
			catch(Exception exc)
			{
				MessageBox.Show( exc.Message );
			}

			try
			{
				// Runs after both the export and print paths, and after errors caught above, to
				// leave the form with the default cursor.
				this.FindForm().Cursor = Cursors.Default;
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message);
			}
		}

        /// <summary>
        /// Prints only the page now shown, then restores the document's page range settings in a
        /// finally block so later full prints are unaffected even if printing throws.
        /// </summary>
        private void PrintCurrentPage(object sender, EventArgs e)
        {
            
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Change the print settings to only print the current page:
                int startPage = viewer1.Document.Printer.PrinterSettings.FromPage;
                // The original range settings are saved so the finally block can put them back.
                int endPage = viewer1.Document.Printer.PrinterSettings.ToPage;
                PrintRange printRange = viewer1.Document.Printer.PrinterSettings.PrintRange;
                viewer1.Document.Printer.PrinterSettings.FromPage = viewer1.ReportViewer.CurrentPage;
                viewer1.Document.Printer.PrinterSettings.ToPage = viewer1.ReportViewer.CurrentPage;
                // Page 0 is the viewer's initial value, and then the CurrentPage range is used;
                // any other page uses SomePages from that page to itself, so page 5 prints 5 to 5.
                if (viewer1.ReportViewer.CurrentPage == 0)
                {
                    viewer1.Document.Printer.PrinterSettings.PrintRange = PrintRange.CurrentPage;
                }
                else
                {
                    viewer1.Document.Printer.PrinterSettings.PrintRange = PrintRange.SomePages;
                }

                // Print the current page:
                // (documentend = false, showarnetprintdialog = true, showsystemprintdialog = false)
                try
                {
                    viewer1.Document.Print(false, true, false);
                }
                finally
                {

                    // Restore the original print settings:
                    viewer1.Document.Printer.PrinterSettings.FromPage = startPage;
                    viewer1.Document.Printer.PrinterSettings.ToPage = endPage;
                    viewer1.Document.Printer.PrinterSettings.PrintRange = printRange;

                    // This sets the control's own cursor, not the form's as the export path does.
                    this.Cursor = Cursors.Default;
                }


            }
            catch (Exception exc)
            {
                // Errors from reading settings or printing end in a message box; the finally block
                // above has already restored the settings.
                MessageBox.Show(exc.Message);
            }
           
        }
        #endregion
	}
}
