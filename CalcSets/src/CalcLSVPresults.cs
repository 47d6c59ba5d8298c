/*
 * Runs a lump-sum-versus-pension comparison through two spreadsheet workbooks and exposes the
 * results as plain fields and a chart. BindAndCalculate opens both books once per instance and
 * caches three worksheets. It then takes the workbook-set lock, writes the client's inputs into
 * the Tables sheet and recalculates the whole set. Last, it reads two 48-row year-by-year tables,
 * their footnotes, the monthly income and end-age figures, and three summary blocks back from the
 * Text and pvlw sheets. FutureDollarsChart reads only those summary blocks, so it shows calculated
 * values only after BindAndCalculate has filled them. The nested TableRowValueSet, SummaryBlock
 * and SummaryTriplet classes are the containers those reads fill.
 */
using System;
using System.Collections.Generic;

using SpreadsheetGear;
using Dundas.Charting.WinControl;
using System.Drawing;

namespace CalcSets
{
    /// <summary>
    /// Holds one calculation's results. The constructor gives every result field a default, and
    /// each BindAndCalculate overwrites them. If a call throws partway, fields read before the
    /// failure hold the new values while later ones keep the previous call's values.
    /// </summary>
    public class CalcLSVPresults
    {
        /// <summary>
        /// Created lazily on the first BindAndCalculate call. Until then it is null, and so is the
        /// workbook set exposed by LSVPWorkBook.
        /// </summary>
        CalcBook LSVPBook;
        /// <summary>
        /// Inputs are written to this sheet of the first book. It is looked up once and kept for
        /// the life of this object.
        /// </summary>
        IWorksheet TablesSheet;
        /// <summary>
        /// Output sheet in the second book. Only the two life expectancies are read from it.
        /// </summary>
        IWorksheet TextSheet;
        /// <summary>
        /// Output sheet in the second book that supplies both year tables, their footnotes, the
        /// income and end-age figures and all three summary blocks.
        /// </summary>
        IWorksheet PVLWSheet;

        /// <summary>
        /// Read back from the Text sheet after each recalculation. It stays zero until the first
        /// call gets that far.
        /// </summary>
        public double Person1LifeExpectancy;
        public double Person2LifeExpectancy;
        /// <summary>
        /// Each list is cleared and refilled in place, never replaced by a new list. A caller
        /// holding a reference therefore sees its contents change on the next BindAndCalculate,
        /// with 48 rows after a run that completes.
        /// </summary>
        public List<TableRowValueSet> LumpVsSingleTable;
        public List<TableRowValueSet> LumpVsJointTable;
        /// <summary>
        /// Footnote text read from the two cells just below each table, K57 and K58 for single and
        /// K127 and K128 for joint.
        /// </summary>
        public string LumpVsSingleFootnote1;
        public string LumpVsSingleFootnote2;
        public string LumpVsJointFootnote1;
        public string LumpVsJointFootnote2;
        /// <summary>
        /// Row 80 of pvlw holds the single-life figures and row 81 the joint ones, with column AG
        /// for person 1 and AH for person 2.
        /// </summary>
        public double MonthlyPensionIncomeJointPerson1;
        public double MonthlyPensionIncomeJointPerson2;
        public double MonthlyPensionIncomeSinglePerson1;
        public double MonthlyPensionIncomeSinglePerson2;
        /// <summary>
        /// End ages are kept as the cells' text rather than numbers, so they can carry whatever
        /// wording the sheet shows.
        /// </summary>
        public string AgeLumpIncomeEndSingle;
        public string AgeLumpIncomeEndJoint;
        public string AgePensionIncomeEndSingle;
        public string AgePensionIncomeEndJoint;
        /// <summary>
        /// Created once by the constructor. BindAndCalculate writes into their members and never
        /// replaces the blocks themselves.
        /// </summary>
        public SummaryBlock TenYearBlock;
        public SummaryBlock TwentyFiveYearBlock;
        public SummaryBlock RemainingBlock;

        /// <summary>
        /// Construction
        /// </summary>
        public CalcLSVPresults()
        {
            // Every result field starts non-null, so a reader before the first BindAndCalculate
            // sees empty lists, empty strings, zeros and zero-filled blocks.
            LumpVsJointTable = new List<TableRowValueSet>();
            LumpVsSingleTable = new List<TableRowValueSet>();
            LumpVsJointFootnote1 = "";
            LumpVsJointFootnote2 = "";
            LumpVsSingleFootnote1 = "";
            LumpVsSingleFootnote2 = "";
            MonthlyPensionIncomeJointPerson1 = 0;
            MonthlyPensionIncomeJointPerson2 = 0;
            MonthlyPensionIncomeSinglePerson1 = 0;
            MonthlyPensionIncomeSinglePerson2 = 0;
            AgeLumpIncomeEndSingle = "";
            AgeLumpIncomeEndJoint = "";
            AgePensionIncomeEndSingle = "";
            AgePensionIncomeEndJoint = "";
            // The blocks must exist before BindAndCalculate runs, because it assigns into their
            // triplets rather than creating them.
            TenYearBlock = new SummaryBlock();
            TwentyFiveYearBlock = new SummaryBlock();
            RemainingBlock = new SummaryBlock();
            Person1LifeExpectancy = 0;
            Person2LifeExpectancy = 0;
        }

        /// <summary>
        /// WB Access
        /// </summary>
        public IWorkbookSet LSVPWorkBook
        {
            // Dereferences LSVPBook with no check. Reading this property before the first
            // BindAndCalculate has created the book throws NullReferenceException rather than
            // returning null.
            get
            {
                return LSVPBook.WorkBookSet;
            }
        }

        /// <summary>
        /// Copies the client's inputs into the spreadsheet model, recalculates it, and loads this
        /// object's tables, footnotes and summary blocks from the result. Returns true on success
        /// and false if any step threw.
        /// </summary>
        public bool BindAndCalculate(ClientData Client)
        {
            // Starts true and only the catch clears it, so an exception at any step in the try
            // makes the method return false.
            bool OK = true;
            // Becomes true only after GetLock returns. If opening a book or finding a sheet fails
            // first, the finally therefore skips ReleaseLock and never releases a lock this call
            // does not hold.
            bool Locked = false;

            try
            {
                // make sure the books are open

                if (LSVPBook == null)
                {
                    // open the books

                    LSVPBook = new CalcBook();
                    // Books are opened in a fixed order, which makes calcsheet.xls Workbooks[0]
                    // and LumpVsPens.xls Workbooks[1]. Every Workbooks index below depends on that
                    // order.
                    LSVPBook.OpenBook("calcsheet.xls");
                    // Sets FullName to the bare file name, giving the book the same name whatever
                    // path OpenBook resolved.
                    LSVPBook.WorkBookSet.Workbooks[0].FullName = "calcsheet.xls";

                    // The second book joins the same workbook set as the first, becomes
                    // Workbooks[1], and gets the same bare-name treatment.
                    LSVPBook.OpenBook("LumpVsPens.xls");
                    LSVPBook.WorkBookSet.Workbooks[1].FullName = "LumpVsPens.xls";
                }

                // get the workbook and sheets

                if (TablesSheet == null)
                {
                    // Each sheet reference is fetched only while its field is still null, so later
                    // calls reuse the cached objects.
                    TablesSheet = LSVPBook.WorkBookSet.Workbooks[0].Worksheets["Tables"];
                }
                if (TextSheet == null)
                {
                    // Text and pvlw both come from the second book, which holds every output this
                    // method reads.
                    TextSheet = LSVPBook.WorkBookSet.Workbooks[1].Worksheets["Text"];
                }
                if (PVLWSheet == null)
                {
                    PVLWSheet = LSVPBook.WorkBookSet.Workbooks[1].Worksheets["pvlw"];
                }

                // lock this beeyatch down

                LSVPWorkBook.GetLock();
                // Every cell write, the full recalculation and every read below happen while the
                // lock is held. Another thread using the same workbook set cannot slip its own
                // inputs in between this call's writes and its reads.
                Locked = true;

                // A null LSVPvalues on the client makes the first PValues access throw, and the
                // catch turns that into a false result.
                CalcLSVPvalues PValues = Client.LSVPvalues;

                // Get the client's information

                CalcBook.SetCellString(TablesSheet, "E8", Client.Person1.FirstName);
                // Row 8 of Tables carries the identifying details. Person 1 gets a first name,
                // last name, birth date and age, while person 2 gets a first name and age.
                CalcBook.SetCellString(TablesSheet, "AD8", Client.Person2.FirstName);
                CalcBook.SetCellString(TablesSheet, "G8", Client.Person1.LastName);
                // The birth date goes in as text in the current culture's short date format, not
                // as a spreadsheet date number.
                CalcBook.SetCellString(TablesSheet, "H8", Client.Person1.BirthDate.ToShortDateString());
                CalcBook.SetCellNumber(TablesSheet, "AV8", Client.Person1.Age);
                CalcBook.SetCellNumber(TablesSheet, "AW8", Client.Person2.Age);
                // Both the main and the alternate life expectancies are written for each person.
                // The values kept in Person1LifeExpectancy and Person2LifeExpectancy come from the
                // model's output instead.
                CalcBook.SetCellNumber(TablesSheet, "DP13", Client.Person1.LifeExpectancy);
                CalcBook.SetCellNumber(TablesSheet, "DQ13", Client.Person2.LifeExpectancy);
                CalcBook.SetCellNumber(TablesSheet, "I13", Client.Person1.AltLifeExpectancy);
                CalcBook.SetCellNumber(TablesSheet, "Q13", Client.Person2.AltLifeExpectancy);

                // Row 72 of Tables holds the calculation inputs, one per column from B to R. Each
                // write replaces what the previous call left there.
                CalcBook.SetCellNumber(TablesSheet, "B72", PValues.AgeToStartPensionIncome);
                CalcBook.SetCellNumber(TablesSheet, "C72", PValues.AgeToStartLumpSumPayments);
                CalcBook.SetCellNumber(TablesSheet, "D72", PValues.ParticipantIncomeSingleLife);
                CalcBook.SetCellNumber(TablesSheet, "E72", PValues.ParticipantIncomeJoint);
                CalcBook.SetCellNumber(TablesSheet, "F72", PValues.SurvivorBenefitPercentage);
                CalcBook.SetCellNumber(TablesSheet, "G72", PValues.PensionAnnualIncreaseRate);
                CalcBook.SetCellNumber(TablesSheet, "H72", PValues.PensionAnnualIncreaseDollars);
                CalcBook.SetCellNumber(TablesSheet, "I72", PValues.PensionIncomeTaxRate);

                // R72 is written out of column order. The order of writes has no effect because no
                // formula is recalculated until every input is in place.
                CalcBook.SetCellNumber(TablesSheet, "R72", PValues.TimeValueOfMoney);
                CalcBook.SetCellNumber(TablesSheet, "J72", PValues.LumpSumDistributionAmount);
                CalcBook.SetCellNumber(TablesSheet, "K72", PValues.LumpSumReduction);
                CalcBook.SetCellNumber(TablesSheet, "L72", PValues.LumpSumAccountRateOfReturn);

                // The sheet expects a code here rather than a boolean: 2 for a fully taxable
                // distribution, 1 otherwise.
                CalcBook.SetCellNumber(TablesSheet, "M72", PValues.FullyTaxableDistribution ? 2 : 1);
                CalcBook.SetCellNumber(TablesSheet, "N72", PValues.LumpSumDistributionTaxRate);


                CalcBook.SetCellNumber(TablesSheet, "F72", PValues.SurvivorBenefitPercentage);
                CalcBook.SetCellNumber(TablesSheet, "G72", PValues.PensionAnnualIncreaseRate);
                CalcBook.SetCellNumber(TablesSheet, "H72", PValues.PensionAnnualIncreaseDollars);
                CalcBook.SetCellNumber(TablesSheet, "I72", PValues.PensionIncomeTaxRate);

                // The choice is written as its integer enum value, so the sheet's formulas depend
                // on the enum's member order staying fixed.
                CalcBook.SetCellNumber(TablesSheet, "O72", (int)PValues.MonthlyDistributionChoice);
                CalcBook.SetCellNumber(TablesSheet, "P72", PValues.MonthlyDistributionOverride);
                // This is the last input write. The CalculateFull that follows must come after all
                // writes and before any read, or the reads would return results from stale inputs.
                CalcBook.SetCellNumber(TablesSheet, "Q72", PValues.DistributionIncreaseDollarAmount);

                // calc

                LSVPWorkBook.CalculateFull();

                // glean the life expectancies

                Person1LifeExpectancy = CalcBook.GetCellNumber(TextSheet, "H8");
                // Life expectancies are read back from the Text sheet after calculation rather
                // than copied from the client inputs written above, so they reflect the model's
                // own result.
                Person2LifeExpectancy = CalcBook.GetCellNumber(TextSheet, "H9");

                // Get the detail tables

                // Lump sum vs single life horizontal table
                int StartColumn = TextSheet.Cells["K8"].Column + 1;
                // K8 is used only for its column index, so taking it through TextSheet gives the
                // same number it would on pvlw. StartColumn is the column just right of K, and
                // every table read below is an offset from it on pvlw.
                LumpVsSingleTable.Clear();
                // Reads 48 rows, sheet rows 8 through 55, one per year of the single-life table.
                // Each row becomes a new TableRowValueSet, and the list is cleared first, so a
                // repeat call replaces the rows and does not append to them.
                for (int Row = 8; Row < 8 + 48; ++Row)
                {
                    // A new object for each row keeps list entries from sharing state across rows
                    // or across calls.
                    TableRowValueSet RowValues = new TableRowValueSet();

                    // Offsets 0 and 1 hold the two ages, offset 2 the marker and offsets 3 to 7
                    // the lump-sum account figures.
                    RowValues.Person1Age = CalcBook.GetCellNumber(PVLWSheet, Row, StartColumn);
                    RowValues.Person2Age = CalcBook.GetCellNumber(PVLWSheet, Row, StartColumn + 1);
                    // The marker is read as text, unlike its numeric neighbours, so the cell's
                    // display wording is kept as it stands.
                    RowValues.LifeExpectancyIndicator = CalcBook.GetCellString(PVLWSheet, Row, StartColumn + 2);

                    RowValues.LumpAccountBalance = CalcBook.GetCellNumber(PVLWSheet, Row, StartColumn + 3);
                    RowValues.LumpAnnualEarnings = CalcBook.GetCellNumber(PVLWSheet, Row, StartColumn + 4);
                    RowValues.LumpAnnualPayout = CalcBook.GetCellNumber(PVLWSheet, Row, StartColumn + 5);
                    RowValues.LumpTax = CalcBook.GetCellNumber(PVLWSheet, Row, StartColumn + 6);
                    RowValues.LumpSpendableIncome = CalcBook.GetCellNumber(PVLWSheet, Row, StartColumn + 7);

                    // Offset 8 is skipped. The annuity columns begin at offset 9, so the two
                    // halves of the row are not contiguous in the sheet.
                    RowValues.AnnuityBenefit = CalcBook.GetCellNumber(PVLWSheet, Row, StartColumn + 9);
                    RowValues.AnnuityTax = CalcBook.GetCellNumber(PVLWSheet, Row, StartColumn + 10);
                    RowValues.AnnuitySpendableIncome = CalcBook.GetCellNumber(PVLWSheet, Row, StartColumn + 11);

                    // After the loop ends, 8 + 48 = 56 is the first row not read, so the table
                    // covers rows 8 to 55 and the footnotes sit at rows 57 and 58.
                    LumpVsSingleTable.Add(RowValues);
                }

                // Footnote 1
                LumpVsSingleFootnote1 = CalcBook.GetCellString(PVLWSheet, "K57");

                // Footnote 2
                LumpVsSingleFootnote2 = CalcBook.GetCellString(PVLWSheet, "K58");

                // Lump sum vs joint life horizontal table
                StartColumn = PVLWSheet.Cells["K78"].Column + 1;
                // K78 has the same column as K8, so the joint table starts in the same column as
                // the single table and only its rows differ.
                LumpVsJointTable.Clear();
                // Reads the joint-life table from sheet rows 78 through 125, laid out with the
                // same 48-row, 12-column shape and offsets as the single-life table.
                for (int Row = 78; Row < 78 + 48; ++Row)
                {
                    // Built the same way as a single-life row, with a new object for each row.
                    TableRowValueSet RowValues = new TableRowValueSet();

                    RowValues.Person1Age = CalcBook.GetCellNumber(PVLWSheet, Row, StartColumn);
                    RowValues.Person2Age = CalcBook.GetCellNumber(PVLWSheet, Row, StartColumn + 1);
                    RowValues.LifeExpectancyIndicator = CalcBook.GetCellString(PVLWSheet, Row, StartColumn + 2);

                    RowValues.LumpAccountBalance = CalcBook.GetCellNumber(PVLWSheet, Row, StartColumn + 3);
                    RowValues.LumpAnnualEarnings = CalcBook.GetCellNumber(PVLWSheet, Row, StartColumn + 4);
                    RowValues.LumpAnnualPayout = CalcBook.GetCellNumber(PVLWSheet, Row, StartColumn + 5);
                    RowValues.LumpTax = CalcBook.GetCellNumber(PVLWSheet, Row, StartColumn + 6);
                    RowValues.LumpSpendableIncome = CalcBook.GetCellNumber(PVLWSheet, Row, StartColumn + 7);

                    // The same gap at offset 8 applies here as in the single-life table.
                    RowValues.AnnuityBenefit = CalcBook.GetCellNumber(PVLWSheet, Row, StartColumn + 9);
                    RowValues.AnnuityTax = CalcBook.GetCellNumber(PVLWSheet, Row, StartColumn + 10);
                    RowValues.AnnuitySpendableIncome = CalcBook.GetCellNumber(PVLWSheet, Row, StartColumn + 11);

                    // The loop ends at 78 + 48 = 126, so the joint footnotes sit at rows 127 and
                    // 128, just below the last table row.
                    LumpVsJointTable.Add(RowValues);
                }

                // Footnote 1
                LumpVsJointFootnote1 = CalcBook.GetCellString(PVLWSheet, "K127");

                // Footnote 2
                LumpVsJointFootnote2 = CalcBook.GetCellString(PVLWSheet, "K128");

                // Get the IO summary

                MonthlyPensionIncomeSinglePerson1 = CalcBook.GetCellNumber(PVLWSheet, "AG80");
                // Income cells are read as numbers and the end ages below as text, even though
                // they sit side by side in the same columns.
                MonthlyPensionIncomeSinglePerson2 = CalcBook.GetCellNumber(PVLWSheet, "AH80");
                MonthlyPensionIncomeJointPerson1 = CalcBook.GetCellNumber(PVLWSheet, "AG81");
                MonthlyPensionIncomeJointPerson2 = CalcBook.GetCellNumber(PVLWSheet, "AH81");
                // Row 84 gives the ages at which lump-sum income ends and row 85 those for pension
                // income. AG is the single column and AH the joint one.
                AgeLumpIncomeEndSingle = CalcBook.GetCellString(PVLWSheet, "AG84");
                AgeLumpIncomeEndJoint = CalcBook.GetCellString(PVLWSheet, "AH84");
                AgePensionIncomeEndSingle = CalcBook.GetCellString(PVLWSheet, "AG85");
                AgePensionIncomeEndJoint = CalcBook.GetCellString(PVLWSheet, "AH85");

                //
                // 10 Year Summary Values
                //

                TenYearBlock.AgeRange = CalcBook.GetCellValue(PVLWSheet, "AC89", CalcBook.CellDecorationType.String);
                // Every summary block has the same layout. The age range sits in AC on its first
                // row, followed by four rows for total income, remaining balance, total value and
                // present value, with lump sum in AF, single in AG and joint in AH. The 10-year
                // block uses rows 89 to 93, the 25-year block 96 to 100 and the remaining block
                // 103 to 107, seven rows apart.
                TenYearBlock.TotalIncome.Column1_LumpSum = CalcBook.GetCellNumber(PVLWSheet, "AF90");
                TenYearBlock.TotalIncome.Column2_Single = CalcBook.GetCellNumber(PVLWSheet, "AG90");
                TenYearBlock.TotalIncome.Column3Joint = CalcBook.GetCellNumber(PVLWSheet, "AH90");

                // Row 91 is the only row whose AG and AH cells fill the text members of the
                // triplet. The numeric members Column2_Single and Column3Joint stay at their
                // earlier values here.
                TenYearBlock.RemainingBalance.Column1_LumpSum = CalcBook.GetCellNumber(PVLWSheet, "AF91");
                // Only the lump-sum remaining balance is numeric. The single and joint remaining
                // balances are read as display text, so the pension columns here may hold
                // non-numeric wording.
                TenYearBlock.RemainingBalance.Column2_SingleText = CalcBook.GetCellValue(PVLWSheet, "AG91", CalcBook.CellDecorationType.String);
                TenYearBlock.RemainingBalance.Column3JointText = CalcBook.GetCellValue(PVLWSheet, "AH91", CalcBook.CellDecorationType.String);

                // TotalValue and PresentValue are the two triplets FutureDollarsChart plots. Only
                // their numeric members are used.
                TenYearBlock.TotalValue.Column1_LumpSum = CalcBook.GetCellNumber(PVLWSheet, "AF92");
                TenYearBlock.TotalValue.Column2_Single = CalcBook.GetCellNumber(PVLWSheet, "AG92");
                TenYearBlock.TotalValue.Column3Joint = CalcBook.GetCellNumber(PVLWSheet, "AH92");

                TenYearBlock.PresentValue.Column1_LumpSum = CalcBook.GetCellNumber(PVLWSheet, "AF93");
                TenYearBlock.PresentValue.Column2_Single = CalcBook.GetCellNumber(PVLWSheet, "AG93");
                TenYearBlock.PresentValue.Column3Joint = CalcBook.GetCellNumber(PVLWSheet, "AH93");

                //
                // 25 Year Summary block
                //

                TwentyFiveYearBlock.AgeRange = CalcBook.GetCellValue(PVLWSheet, "AC96", CalcBook.CellDecorationType.String);
                // Same layout as the 10-year block, shifted down seven rows. For example, AF90
                // there becomes AF97 here.
                TwentyFiveYearBlock.TotalIncome.Column1_LumpSum = CalcBook.GetCellNumber(PVLWSheet, "AF97");
                TwentyFiveYearBlock.TotalIncome.Column2_Single = CalcBook.GetCellNumber(PVLWSheet, "AG97");
                TwentyFiveYearBlock.TotalIncome.Column3Joint = CalcBook.GetCellNumber(PVLWSheet, "AH97");

                // As in the 10-year block, the lump-sum balance here is numeric and the single and
                // joint balances are text.
                TwentyFiveYearBlock.RemainingBalance.Column1_LumpSum = CalcBook.GetCellNumber(PVLWSheet, "AF98");
                TwentyFiveYearBlock.RemainingBalance.Column2_SingleText = CalcBook.GetCellValue(PVLWSheet, "AG98", CalcBook.CellDecorationType.String);
                TwentyFiveYearBlock.RemainingBalance.Column3JointText = CalcBook.GetCellValue(PVLWSheet, "AH98", CalcBook.CellDecorationType.String);

                TwentyFiveYearBlock.TotalValue.Column1_LumpSum = CalcBook.GetCellNumber(PVLWSheet, "AF99");
                TwentyFiveYearBlock.TotalValue.Column2_Single = CalcBook.GetCellNumber(PVLWSheet, "AG99");
                TwentyFiveYearBlock.TotalValue.Column3Joint = CalcBook.GetCellNumber(PVLWSheet, "AH99");

                TwentyFiveYearBlock.PresentValue.Column1_LumpSum = CalcBook.GetCellNumber(PVLWSheet, "AF100");
                TwentyFiveYearBlock.PresentValue.Column2_Single = CalcBook.GetCellNumber(PVLWSheet, "AG100");
                TwentyFiveYearBlock.PresentValue.Column3Joint = CalcBook.GetCellNumber(PVLWSheet, "AH100");

                //
                // Remaining block
                //
                RemainingBlock.AgeRange = CalcBook.GetCellValue(PVLWSheet, "AC103", CalcBook.CellDecorationType.String);
                // Same layout again, seven rows below the 25-year block. For example, AF97 there
                // becomes AF104 here.
                RemainingBlock.TotalIncome.Column1_LumpSum = CalcBook.GetCellNumber(PVLWSheet, "AF104");
                RemainingBlock.TotalIncome.Column2_Single = CalcBook.GetCellNumber(PVLWSheet, "AG104");
                RemainingBlock.TotalIncome.Column3Joint = CalcBook.GetCellNumber(PVLWSheet, "AH104");

                RemainingBlock.RemainingBalance.Column1_LumpSum = CalcBook.GetCellNumber(PVLWSheet, "AF105");
                RemainingBlock.RemainingBalance.Column2_SingleText = CalcBook.GetCellValue(PVLWSheet, "AG105", CalcBook.CellDecorationType.String);
                RemainingBlock.RemainingBalance.Column3JointText = CalcBook.GetCellValue(PVLWSheet, "AH105", CalcBook.CellDecorationType.String);

                RemainingBlock.TotalValue.Column1_LumpSum = CalcBook.GetCellNumber(PVLWSheet, "AF106");
                RemainingBlock.TotalValue.Column2_Single = CalcBook.GetCellNumber(PVLWSheet, "AG106");
                RemainingBlock.TotalValue.Column3Joint = CalcBook.GetCellNumber(PVLWSheet, "AH106");

                RemainingBlock.PresentValue.Column1_LumpSum = CalcBook.GetCellNumber(PVLWSheet, "AF107");
                RemainingBlock.PresentValue.Column2_Single = CalcBook.GetCellNumber(PVLWSheet, "AG107");
                RemainingBlock.PresentValue.Column3Joint = CalcBook.GetCellNumber(PVLWSheet, "AH107");
            }
            catch (System.Exception ex)
            {
                // The exception is logged under this method's name and not rethrown. Values
                // assigned before the failure stay in the fields, and a table can be left holding
                // fewer than 48 rows.
                ErrorRecorder.LogError(ex, "CalcLSVP::BindAndCalculate", System.Diagnostics.EventLogEntryType.Error);
                OK = false;
            }
            finally
            {
                // Runs after success and after a caught failure alike, so the lock is released
                // whenever this call took it.
                if (Locked)
                {
                    LSVPWorkBook.ReleaseLock();
                }
            }

            // A true result means every write, the recalculation and every read completed without
            // an exception.
            return OK;
        }


        /// <summary>
        /// Builds a column chart that compares lump sum, single and joint values across the
        /// 10-year, 25-year and life-expectancy horizons. It uses TotalValue when FutureValue is
        /// true and PresentValue otherwise, and it reads only the summary blocks, so
        /// BindAndCalculate must have run first or every bar is zero.
        /// </summary>
        public Dundas.Charting.WinControl.Chart FutureDollarsChart(SizeF SizeNeeded, bool FutureValue)
        {
            // A new chart is built on every call and returned. Nothing here keeps a reference to
            // it, so the caller owns it.
            Dundas.Charting.WinControl.Chart theGraph = new Dundas.Charting.WinControl.Chart();
            // The size is given in inches and converted at 100 pixels per inch, so 4.5 by 3
            // becomes 450 by 300 pixels. Convert.ToInt32 rounds to the nearest integer rather than
            // truncating.
            theGraph.Size = new Size(System.Convert.ToInt32(SizeNeeded.Width * 100), System.Convert.ToInt32(SizeNeeded.Height * 100));

            #region set up the border skin

            // Only the page colour of the border skin is set. Soft shadows are turned off.
            theGraph.BorderSkin.PageColor = System.Drawing.Color.AliceBlue;
            theGraph.SoftShadows = false;

            #endregion

            #region chart area

            // A single chart area holds the axes for all three series. All axis titles and labels
            // use Times New Roman at 9.25 points.
            Dundas.Charting.WinControl.ChartArea theChartArea = new ChartArea();

            theChartArea.AxisX.TitleFont = new Font("Times New Roman", 9.25f);
            theChartArea.AxisX.TitleColor = System.Drawing.Color.Black;
            theChartArea.AxisX.LabelStyle.Font = new Font("Times New Roman", 9.25f);
            // Only the X axis major grid is turned off. The Y axis grid is left as the chart area
            // provides it.
            theChartArea.AxisX.MajorGrid.Enabled = false;

            theChartArea.AxisY.TitleFont = new Font("Times New Roman", 9.25f);
            theChartArea.AxisY.TitleColor = System.Drawing.Color.Black;
            theChartArea.AxisY.LabelStyle.Font = new Font("Times New Roman", 9.25f);
            // Y-axis labels are whole dollars with thousands separators, so 125000.4 shows as
            // $125,000.
            theChartArea.AxisY.LabelStyle.Format = "$#,##0";

            // The area is added before any series, so the chart has somewhere to draw them.
            theGraph.ChartAreas.Add(theChartArea);

            #endregion 

            #region legend 
            
            // Relies on the chart's default legend, named "Default", already existing on a new
            // Chart. Indexing by that name would fail otherwise.
            theGraph.Legends["Default"].Alignment = StringAlignment.Center;
            // The legend sits above the chart area, outside it, with its entries laid out in a
            // single row. The entry text comes from the names passed to each Series constructor.
            theGraph.Legends["Default"].Docking = LegendDocking.Top;
            theGraph.Legends["Default"].DockInsideChartArea = false;
            theGraph.Legends["Default"].LegendStyle = LegendStyle.Row;
            theGraph.Legends["Default"].Font = new Font("Times New Roman", 8f, FontStyle.Bold);
            theGraph.Legends["Default"].Enabled = true;

            #endregion

            #region set up the data series and add to the chart

            // initial seeuence values (10 yr)
            Dundas.Charting.WinControl.Series series10 = new Series("10 years");
            // The column type draws the three series side by side within each X category, one
            // colour per horizon.
            series10.ChartType = SeriesChartType.Column;
            series10.Color = System.Drawing.Color.Blue;
            // String X values make the labels categories, so the Lump Sum, Single and Joint points
            // group by label rather than by a number.
            series10.XValueType = ChartValueTypes.String;
            series10.YValueType = ChartValueTypes.Double;

            // The series are added in 10-year, 25-year, then life-expectancy order. That order
            // sets which bar comes first in each group.
            theGraph.Series.Add(series10);

            // 25 yrs
            Dundas.Charting.WinControl.Series series25 = new Series("25 years");
            // Configured like the 10-year series except for its name and colour.
            series25.ChartType = SeriesChartType.Column;
            series25.Color = System.Drawing.Color.Red;
            series25.XValueType = ChartValueTypes.String;
            series25.YValueType = ChartValueTypes.Double;

            theGraph.Series.Add(series25);

            // remaining life
            Dundas.Charting.WinControl.Series seriesRemaining = new Series("Life Expectancy");
            // Configured like the other two series except for its name and colour. It plots the
            // RemainingBlock values.
            seriesRemaining.ChartType = SeriesChartType.Column;
            seriesRemaining.Color = System.Drawing.Color.Green;
            seriesRemaining.XValueType = ChartValueTypes.String;
            seriesRemaining.YValueType = ChartValueTypes.Double;

            theGraph.Series.Add(seriesRemaining);
            #endregion

            #region Add Data

            // Every series gets its points in the same order of lump sum, single and joint, so the
            // three bars in each category line up by their shared X labels.
            if (FutureValue)
            {
                // load up the future values

                // initial seeuence values (10 yr)
                series10.Points.AddXY("Lump Sum", this.TenYearBlock.TotalValue.Column1_LumpSum);
                // Column2_Single and Column3Joint are the numeric members. The text members filled
                // for RemainingBalance are never used by this chart.
                series10.Points.AddXY("Single", this.TenYearBlock.TotalValue.Column2_Single);
                series10.Points.AddXY("Joint", this.TenYearBlock.TotalValue.Column3Joint);

                // 25 yrs
                series25.Points.AddXY("Lump Sum", this.TwentyFiveYearBlock.TotalValue.Column1_LumpSum);
                series25.Points.AddXY("Single", this.TwentyFiveYearBlock.TotalValue.Column2_Single);
                series25.Points.AddXY("Joint", this.TwentyFiveYearBlock.TotalValue.Column3Joint);

                // remaining life

                seriesRemaining.Points.AddXY("Lump Sum", this.RemainingBlock.TotalValue.Column1_LumpSum);
                seriesRemaining.Points.AddXY("Single", this.RemainingBlock.TotalValue.Column2_Single);
                seriesRemaining.Points.AddXY("Joint", this.RemainingBlock.TotalValue.Column3Joint);
            }
            else
            {
                // load up the present values

                // initial seeuence values (10 yr)
                series10.Points.AddXY("Lump Sum", this.TenYearBlock.PresentValue.Column1_LumpSum);
                // The same nine points as the future-value branch, taken from PresentValue, so
                // both modes produce identical category labels.
                series10.Points.AddXY("Single", this.TenYearBlock.PresentValue.Column2_Single);
                series10.Points.AddXY("Joint", this.TenYearBlock.PresentValue.Column3Joint);

                // 25 yrs
                series25.Points.AddXY("Lump Sum", this.TwentyFiveYearBlock.PresentValue.Column1_LumpSum);
                series25.Points.AddXY("Single", this.TwentyFiveYearBlock.PresentValue.Column2_Single);
                series25.Points.AddXY("Joint", this.TwentyFiveYearBlock.PresentValue.Column3Joint);

                // remaining life
                seriesRemaining.Points.AddXY("Lump Sum", this.RemainingBlock.PresentValue.Column1_LumpSum);
                seriesRemaining.Points.AddXY("Single", this.RemainingBlock.PresentValue.Column2_Single);
                seriesRemaining.Points.AddXY("Joint", this.RemainingBlock.PresentValue.Column3Joint);
            }
            #endregion 


            // force the graph to refresh

            theGraph.Refresh();

            // Refresh has already been called, so the returned chart carries all series, points
            // and styling.
            return theGraph;
        }

        /// <summary>
        /// One year's row of a comparison table, with the ages, the life-expectancy marker, the
        /// lump-sum account figures and the annuity figures. All values default to zero or an empty
        /// string until filled in.
        /// </summary>
        public class TableRowValueSet
        {
            /// <summary>
            /// Each field backs one property one-for-one. The properties add no checks, so any
            /// value read from the sheet is stored as it is.
            /// </summary>
            double _Person1Age;
            double _Person2Age;
            string _LifeExpectancyIndicator;

            double _LumpAccountBalance;
            double _LumpAnnualEarnings;
            double _LumpAnnualPayout;
            double _LumpTax;
            double _LumpSpendableIncome;

            double _AnnuityBenefit;
            double _AnnuityTax;
            double _AnnuitySpendableIncome;

            /// <summary>
            /// Defaults are zero and an empty string, so a row that is created but never filled
            /// reads as blank rather than null.
            /// </summary>
            public TableRowValueSet()
            {
                _Person1Age = 0;
                _Person2Age = 0;
                _LifeExpectancyIndicator = "";

                _LumpAccountBalance = 0;
                _LumpAnnualEarnings = 0;
                _LumpAnnualPayout = 0;
                _LumpTax = 0;
                _LumpSpendableIncome = 0;

                _AnnuityBenefit = 0;
                _AnnuityTax = 0;
                _AnnuitySpendableIncome = 0;
            }

            #region Attributes

            /// <summary>
            /// Plain pass-through property. BindAndCalculate reads it from offset 0 of the table
            /// row.
            /// </summary>
            public double Person1Age
            {
                get
                {
                    return _Person1Age;
                }
                set
                {
                    _Person1Age = value;
                }
            }

            public double Person2Age
            {
                get
                {
                    return _Person2Age;
                }
                set
                {
                    _Person2Age = value;
                }
            }

            /// <summary>
            /// The only text member of a row, read from offset 2 as the cell's string.
            /// </summary>
            public string LifeExpectancyIndicator
            {
                get
                {
                    return _LifeExpectancyIndicator;
                }
                set
                {
                    _LifeExpectancyIndicator = value;
                }
            }

            public double LumpAccountBalance
            {
                get
                {
                    return _LumpAccountBalance;
                }
                set
                {
                    _LumpAccountBalance = value;
                }
            }

            public double LumpAnnualEarnings
            {
                get
                {
                    return _LumpAnnualEarnings;
                }
                set
                {
                    _LumpAnnualEarnings = value;
                }
            }

            public double LumpAnnualPayout
            {
                get
                {
                    return _LumpAnnualPayout;
                }
                set
                {
                    _LumpAnnualPayout = value;
                }
            }
            
            public double LumpTax
            {
                get
                {
                    return _LumpTax;
                }
                set
                {
                    _LumpTax = value;
                }
            }

            public double LumpSpendableIncome
            {
                get
                {
                    return _LumpSpendableIncome;
                }
                set
                {
                    _LumpSpendableIncome = value;
                }
            }

            public double AnnuityBenefit
            {
                get
                {
                    return _AnnuityBenefit;
                }
                set
                {
                    _AnnuityBenefit = value;
                }
            }

            public double AnnuityTax
            {
                get
                {
                    return _AnnuityTax;
                }
                set
                {
                    _AnnuityTax = value;
                }
            }

            public double AnnuitySpendableIncome
            {
                get
                {
                    return _AnnuitySpendableIncome;
                }
                set
                {
                    _AnnuitySpendableIncome = value;
                }
            }

            #endregion
        }

        /// <summary>
        /// An output summary block
        /// </summary>
        public class SummaryBlock
        {
            /// <summary>
            /// Holds one horizon's summary, made up of an age-range label plus four triplets. The
            /// constructor always creates the triplets, so callers can set their members without
            /// null checks.
            /// </summary>
            string _AgeRange;

            /// <summary>
            /// The constructor fills all four triplets, and BindAndCalculate assigns only into
            /// their members.
            /// </summary>
            SummaryTriplet _TotalIncome;
            SummaryTriplet _RemainingBalance;
            SummaryTriplet _TotalValue;
            SummaryTriplet _PresentValue;

            /// <summary>
            /// Constructor
            /// </summary>
            public SummaryBlock()
            {
                // The age range starts empty until it is read from column AC of the block's first
                // row.
                _AgeRange = "";

                _TotalIncome = new SummaryTriplet();
                _RemainingBalance = new SummaryTriplet();
                _TotalValue = new SummaryTriplet();
                _PresentValue = new SummaryTriplet();
            }

            #region Attributes

            public string AgeRange
            {
                get
                {
                    return _AgeRange;
                }
                set
                {
                    _AgeRange = value;
                }
            }


            /// <summary>
            /// The setter replaces the whole triplet. Assigning null here would make
            /// BindAndCalculate throw on its next write into that triplet.
            /// </summary>
            public SummaryTriplet TotalIncome
            {
                get
                {
                    return _TotalIncome;
                }
                set
                {
                    _TotalIncome = value;
                }
            }

            public SummaryTriplet RemainingBalance
            {
                get
                {
                    return _RemainingBalance;
                }
                set
                {
                    _RemainingBalance = value;
                }
            }

            public SummaryTriplet TotalValue
            {
                get
                {
                    return _TotalValue;
                }
                set
                {
                    _TotalValue = value;
                }
            }

            public SummaryTriplet PresentValue
            {
                get
                {
                    return _PresentValue;
                }
                set
                {
                    _PresentValue = value;
                }
            }

            #endregion
        }

        /// <summary>
        /// A triplet for value cells
        /// </summary>
        public class SummaryTriplet
        {
            /// <summary>
            /// Holds one summary row for the lump-sum, single and joint columns. The single and
            /// joint columns each have a numeric and a text form, and a given row fills only the
            /// form it reads from the sheet.
            /// </summary>
            double _Column1_LumpSum;
            /// <summary>
            /// In the shown code the numeric members are filled for the income, total value and
            /// present value rows. The text members are filled only for the remaining balance row.
            /// </summary>
            double _Column2_Single;
            string _Column2_SingleText;
            double _Column3Joint;
            string _Column3JointText;

            /// <summary>
            /// Constructor
            /// </summary>
            public SummaryTriplet()
            {
                // Zero and empty defaults mean that the form a row does not fill keeps reading as
                // zero or an empty string.
                _Column1_LumpSum = 0;
                _Column2_Single = 0;
                _Column2_SingleText = "";
                _Column3Joint = 0;
                _Column3JointText = "";
            }

            #region Attributes

            /// <summary>
            /// The lump-sum column has only a numeric form and is filled on all four summary rows.
            /// </summary>
            public double Column1_LumpSum
            {
                get
                {
                    return _Column1_LumpSum;
                }
                set
                {
                    _Column1_LumpSum = value;
                }
            }

            public double Column2_Single
            {
                get
                {
                    return _Column2_Single;
                }
                set
                {
                    _Column2_Single = value;
                }
            }

            public string Column2_SingleText
            {
                get
                {
                    return _Column2_SingleText;
                }
                set
                {
                    _Column2_SingleText = value;
                }
            }

            public double Column3Joint
            {
                get
                {
                    return _Column3Joint;
                }
                set
                {
                    _Column3Joint = value;
                }
            }

            public string Column3JointText
            {
                get
                {
                    return _Column3JointText;
                }
                set
                {
                    _Column3JointText = value;
                }
            }

            #endregion
        }

    }
}
