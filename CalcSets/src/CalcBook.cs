/*
 * Holds one SpreadsheetGear workbook set configured for automatic, iterative recalculation. It
 * loads workbooks into that set from bytes read from a Data folder beside the assembly or, failing
 * that, from an embedded resource. It also supplies static helpers that read, write, clear and
 * format worksheet cells and turn a chart into a bitmap. The constructor configures the set;
 * OpenBook goes through GetFileResource, which falls back to LoadSpreadsheetFromAssembly, and each
 * opened workbook joins the shared set exposed by WorkBookSet. Most cell helpers swallow errors
 * and return 0, an empty string or null instead.
 */
using System;
using System.Reflection;
using System.Diagnostics;
using System.IO;
using SpreadsheetGear;
using Dundas.Charting.WinControl;

namespace CalcSets
{
    public class CalcBook
    {
        /// <summary>
        /// Shared by every OpenBook call; it stays null if Factory.GetWorkbookSet throws, and then
        /// each OpenBook call fails and is logged.
        /// </summary>
        private IWorkbookSet _workBookSet;

        public IWorkbookSet WorkBookSet
        {
            get { return _workBookSet; }
        }

        public CalcBook()
        {
            try
            {
                _workBookSet = Factory.GetWorkbookSet();

                // With iteration on, circular formulas are resolved by repeating the calculation
                // until a pass changes values by less than 0.1 or 2048 passes have run.
                _workBookSet.Calculation = SpreadsheetGear.Calculation.Automatic;
                _workBookSet.CalculationOnDemand = false;
                _workBookSet.Iteration = true;
                _workBookSet.MaxChange = 0.1;
                _workBookSet.MaxIterations = 2048;
            }
            catch (Exception Ex)
            {
                // The error is only logged, so the object is still constructed even if the set or
                // some of its settings were not applied.
                ErrorRecorder.LogError(Ex, "CalcBook::Constructor->", EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// XLSname is both the file name under the Data folder and the suffix of the resource name:
        /// "Plan.xls" is looked for at "&lt;assembly folder&gt;\Data\Plan.xls" and then as resource
        /// "CalcSets.Plan.xls". Nothing is returned; callers reach the opened workbook through
        /// WorkBookSet.Workbooks, and any failure is logged rather than thrown.
        /// </summary>
        public void OpenBook(String XLSname)
        {
            try
            {
                byte[] bSheet = GetFileResource(XLSname);

                _workBookSet.Workbooks.OpenFromMemory(bSheet);
            }
            catch (Exception Ex)
            {
                ErrorRecorder.LogError(Ex, "CalcBook::OpenBook->" + XLSname, EventLogEntryType.Error);
            }
        }

        private Byte[] GetFileResource(String XLSname)
        {
            byte[] xlsBuffer = null;

            try
            {
                FileInfo fi = new FileInfo(Assembly.GetExecutingAssembly().Location);
                // The path is joined with a backslash separator.
                String filename = fi.DirectoryName + @"\Data\" + XLSname;

                //Use the Data folder beside the assembly first. If the folder or file
                //does not exist, or it cannot be read, fall back to the embedded resource.
                if (File.Exists(filename))
                {
                    
                    // A file on disk takes precedence, so a workbook placed in Data is used
                    // instead of the embedded copy.
                    xlsBuffer = File.ReadAllBytes(filename);
                }
                else
                {
                    xlsBuffer = LoadSpreadsheetFromAssembly(XLSname);
                }
            }
            catch
            {
                // This second attempt has no try of its own, so if the resource load also fails,
                // the exception reaches OpenBook's catch and is logged there.
                xlsBuffer = LoadSpreadsheetFromAssembly(XLSname);
            }

            return xlsBuffer;

        }

        /// <summary>
        /// Reads the manifest resource named "CalcSets." plus XLSname into a byte array sized from
        /// the stream's length; a missing resource surfaces as an exception to the caller.
        /// </summary>
        private static Byte[] LoadSpreadsheetFromAssembly(String XLSname)
        {
            byte[] xlsBuffer = null;

            Assembly thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();

            using (System.IO.Stream file = thisAssembly.GetManifestResourceStream("CalcSets." + XLSname))
            {
                xlsBuffer = new Byte[file.Length];
                file.Read(xlsBuffer, 0, (int)file.Length);
            }
            return xlsBuffer;
        }

        /// <summary>
        /// Chooses the number format GetCellValue applies; String applies none, so only text read
        /// from the cell is returned.
        /// </summary>
        public enum CellDecorationType { String, WholeNumber, FractionalNumber, WholeMoney, FractionalMoney, Percent };

        internal static void ClearCell(IWorksheet worksheet, string CellAddress)
        {
            worksheet.Cells[CellAddress].Clear();
        }

        internal static void ClearCell(IWorksheet worksheet, int row, int column)
        {
            // Row and column are 1-based here and converted to the zero-based indexes Cells uses,
            // so (1, 1) is cell A1.
            worksheet.Cells[row - 1, column - 1].Clear();
        }

        /// <summary>
        /// Like the other setters, this swallows any exception, such as one from an invalid
        /// address, and the caller is not told.
        /// </summary>
        internal static void SetCellNumber(IWorksheet worksheet, string CellAddress, Int32 val)
        {
            try
            {
                worksheet.Cells[CellAddress].Value = val;
            }
            catch
            {
            }
        }

        internal static void SetCellNumber(IWorksheet worksheet, int row, int column, Int32 val)
        {
            try
            {
                worksheet.Cells[row - 1, column - 1].Value = val;
            }
            catch
            {
            }
        }

        internal static void SetCellNumber(IWorksheet worksheet, string CellAddress, Double val)
        {
            try
            {
                worksheet.Cells[CellAddress].Value = val;
            }
            catch
            {
            }
        }

        internal static void SetCellNumber(IWorksheet worksheet, int row, int column, Double val)
        {
            try
            {
                worksheet.Cells[row - 1, column - 1].Value = val;
            }
            catch
            {
            }
        }

        internal static void SetCellString(IWorksheet worksheet, string CellAddress, String val)
        {
            try
            {
                worksheet.Cells[CellAddress].Value = val;
            }
            catch
            {
            }
        }

        internal static void SetCellString(IWorksheet worksheet, int row, int column, String val)
        {
            try
            {
                worksheet.Cells[row - 1, column - 1].Value = val;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The value is unboxed to double, so an empty or text cell throws and 0 is returned; a
        /// stored 0 and a failure look the same to the caller.
        /// </summary>
        internal static double GetCellNumber(IWorksheet worksheet, int row, int column)
        {
            double val = 0;
            try
            {
                val = (double)worksheet.Cells[row - 1, column - 1].Value; 
            }
            catch
            {
            }
            return val;
        }

        internal static double GetCellNumber(IWorksheet worksheet, string CellAddress)
        {
            double val = 0;
            try
            {
                val = (double)worksheet.Cells[CellAddress].Value;
            }
            catch
            {
            }
            
            return val;
        }

        /// <summary>
        /// A text cell is returned as is; an empty cell gives null because casting null to string
        /// succeeds; a numeric cell fails the cast and gives "".
        /// </summary>
        internal static string GetCellString(IWorksheet worksheet, int row, int column)
        {
            String val = "";
            try
            {
                val = (String)worksheet.Cells[row - 1, column - 1].Value;
            }
            catch
            {
            }
            return val;
        }
        internal static string GetCellString(IWorksheet worksheet, string CellAddress)
        {
            String val = "";
            try
            {
                val = (String)worksheet.Cells[CellAddress].Value;
            }
            catch
            {
            }
            return val;
        }

        /// <summary>
        /// Tries the value as a number first and only on failure as text, then formats the number
        /// only while the text is still "". For 1234.56, WholeNumber gives "1,235",
        /// FractionalNumber "1,234.56", WholeMoney "$1,235", and FractionalMoney the current
        /// culture's currency with no decimals; Percent turns 0.0525 into "5.25%". A text cell
        /// comes back unformatted, a numeric cell with String gives "", and an empty cell gives
        /// null, since null is not "" and nothing is formatted.
        /// </summary>
        internal static String GetCellValue(IWorksheet worksheet, string CellAddress, CellDecorationType decor)
        {
            Double numVal = 0;
            String strVal = "";
            try
            {
                numVal = (Double)worksheet.Cells[CellAddress].Value;
                
            }
            catch (Exception) 
            {
                try
                {
                    strVal = (String)worksheet.Cells[CellAddress].Value;
                }
                catch
                {
                }
            }

            try
            {

                switch (decor)
                {
                    case CellDecorationType.FractionalMoney:
                        if (strVal == "") strVal = numVal.ToString("C0");
                        break;
                    case CellDecorationType.FractionalNumber:
                        if (strVal == "") strVal = numVal.ToString("#,##0.00");
                        break;
                    case CellDecorationType.Percent:
                        if (strVal == "") strVal = numVal.ToString("0.00%");
                        break;
                    case CellDecorationType.WholeMoney:
                        if (strVal == "") strVal = "$" + numVal.ToString("#,##0");
                        break;
                    case CellDecorationType.WholeNumber:
                        if (strVal == "") strVal = numVal.ToString("#,##0");
                        break;
                    case CellDecorationType.String:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
            }

            return strVal;
        }

        /// <summary>
        /// Same logic as the address overload, but Row and Col go to Cells unchanged, so here they
        /// are zero-based: (0, 0) is A1, unlike the 1-based row and column overloads above.
        /// </summary>
        internal static String GetCellValue(IWorksheet worksheet, int Row, int Col, CellDecorationType decor)
        {
            Double numVal = 0;
            String strVal = "";
            try
            {
                numVal = (Double)worksheet.Cells[Row, Col].Value;

            }
            catch (Exception)
            {
                try
                {
                    strVal = (String)worksheet.Cells[Row, Col].Value;
                }
                catch
                {
                }
            }

            try
            {

                switch (decor)
                {
                    case CellDecorationType.FractionalMoney:
                        if (strVal == "") strVal = numVal.ToString("C0");
                        break;
                    case CellDecorationType.FractionalNumber:
                        if (strVal == "") strVal = numVal.ToString("#,##0.00");
                        break;
                    case CellDecorationType.Percent:
                        if (strVal == "") strVal = numVal.ToString("0.00%");
                        break;
                    case CellDecorationType.WholeMoney:
                        if (strVal == "") strVal = "$" + numVal.ToString("#,##0");
                        break;
                    case CellDecorationType.WholeNumber:
                        if (strVal == "") strVal = numVal.ToString("#,##0");
                        break;
                    case CellDecorationType.String:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
            }

            return strVal;
        }

        /// <summary>
        /// Renders the chart as PNG into memory and decodes it into a Bitmap; on any failure the
        /// error is logged and null is returned, so callers must check for null.
        /// </summary>
        internal static System.Drawing.Bitmap ConvertChartToImage(Chart chart)
        {
            System.Drawing.Bitmap bm = null;

            try
            {
                MemoryStream s = new MemoryStream();
                chart.SaveAsImage(s, Dundas.Charting.WinControl.ChartImageFormat.Png);
                // A Bitmap built from a stream normally needs that stream for its whole lifetime.
                // The returned Bitmap is a copy, so closing the stream here does not affect it.
                using (System.Drawing.Bitmap tmp = new System.Drawing.Bitmap(s))
                    bm = new System.Drawing.Bitmap(tmp);
                s.Close();
            }
            catch (Exception Ex)
            {
                ErrorRecorder.LogError(Ex, "ConvertChartToImage", EventLogEntryType.Error);
            }
            return bm;
        }
    }
}
