/*
 * Runs a spreadsheet model that compares a traditional IRA with converting it to a Roth, and
 * exposes the results as public fields and nested value classes. BindAndCalculate opens the
 * workbook once and caches its worksheets. Under a workbook lock it writes one client's inputs
 * into the Input sheet, recalculates, and copies text labels, per-year tables and summary figures
 * back into the public members. The three chart methods build Dundas charts from GraphValues and
 * the two graph summary objects, so they show data only after a successful BindAndCalculate. The
 * workbook, the sheet references and the lists persist between calls, and each list is cleared
 * before it is refilled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

using SpreadsheetGear;
using Dundas.Charting.WinControl;

namespace CalcSets
{
	/// <summary>
	/// Each instance opens its own CalcBook on first use and keeps the results of its most recent
	/// BindAndCalculate in public members. Callers read those members, or ask for charts, after
	/// that call returns true.
	/// </summary>
	public class CalcRothResults
	{
		/// <summary>
		/// Stays null until the first BindAndCalculate creates it. RCWorkBook dereferences it, so
		/// that property cannot be used before then.
		/// </summary>
		private CalcBook  RCBook;
		/// <summary>
		/// Each worksheet reference is looked up by sheet name only while it is still null, so
		/// later calls reuse the cached object. A lookup that left it null is simply tried again on
		/// the next call.
		/// </summary>
		private IWorksheet AssumptionsSheet;
		private IWorksheet InputSheet;
		private IWorksheet IRASheet;
		private IWorksheet NetConversionSheet;
		private IWorksheet GrossConversionSheet;
		private IWorksheet TaxReportSheet;
		private IWorksheet GraphSheet;
		/// <summary>
		/// Bound to the sheet named NewSummary. It supplies the future-value and present-value
		/// tables, the remaining-portion row and the two conversion percentages.
		/// </summary>
		private IWorksheet SummarySheet;
		private IWorksheet ResultsSheet;
		//**********************************************************************
		public string			Assumption1;
		/// <summary>
		/// The numbered Assumption strings are read from column C of the Assumptions sheet, rows 6
		/// to 21, in numeric order. Assumption13a takes row 19, between Assumption13 at row 18 and
		/// Assumption14 at row 20.
		/// </summary>
		public string			Assumption2;
		public string			Assumption3;
		public string			Assumption4;
		public string			Assumption5;
		public string			Assumption6;
		public string			Assumption7;
		public string			Assumption8;
		public string			Assumption9;
		public string			Assumption10;
		public string			Assumption11;
		public string			Assumption12;
		public string			Assumption13;
		public string			Assumption14;
		public string			Assumption15;
		public string			Assumption13a;
		public string			Assumption16;
		public string			AssumptionTaxDue;
		public string			WithdrawalRateNote;
		/// <summary>
		/// Both values are 100 times the NewSummary cells D50 and F50. A cell holding 0.125 is
		/// therefore stored here as 12.5.
		/// </summary>
		public double			InsideConversionValue;
		public double			OutsideConversionValue;
		/// <summary>
		/// Filled with one entry for each row from 6 to 50 of the Trad IRA sheet, which gives 45
		/// entries after a successful calculation.
		/// </summary>
		public List<CalcRothResults.TradIRAvalueSet>		TraditionalValues;
		public string			TradSection3Header;
		public string			TradColEHeader;
		public string			TradColKHeader;
		public string			TradColLHeader;
		public string			TradColMHeader;
		/// <summary>
		/// Row captions read as text from NewSummary cells A26 and A45, the cells beside the future
		/// and present estimated-tax rows.
		/// </summary>
		public string			FVtaxOnIRA;
		public string			PVtaxOnIRA;
		/// <summary>
		/// Each footnote has null replaced by an empty string and is then trimmed, so after a
		/// successful calculation it is never null.
		/// </summary>
		public string			TradFootnote1;
		public string			TradFootnote2;
		public string			TradFootnote3;
		public string			NetIRAheader;
		public string			NetColFHeader;
		public string			NetSection3Header;
		public string			NetColNHeader;
		public string			NetColOHeader;
		public string			NetColPHeader;
		/// <summary>
		/// Holds 45 entries, one for each row from 6 to 50 of the NetConversion sheet. This sheet
		/// is the only source that fills RothConversionTax.
		/// </summary>
		public List<CalcRothResults.RothConversionValueSet>		NetConversionValues;
		public string			NetConversionFootnote1;
		public string			NetConversionFootnote2;
		public string			GrossIRAheader;
		public string			GrossSection3Header;
		public string			GrossColMHeader;
		public string			GrossColNHeader;
		public string			GrossColOHeader;
		/// <summary>
		/// Holds 45 entries from rows 6 to 50 of the GrossConversion sheet. No tax column is read
		/// for these rows, so RothConversionTax stays 0 and RothNetConversion equals
		/// RothConversion.
		/// </summary>
		public List<CalcRothResults.RothConversionValueSet>		GrossConversionValues;
		public string			GrossConversionFootnote1;
		public string			GrossConversionFootnote2;
		public string			TaxReportBracketHeader;
		public string			TaxReportBracketIndexHeader;
		/// <summary>
		/// Short marker strings taken from TaxReport cells K6 and L6, the cells above the net and
		/// gross conversion columns that the rows are read from.
		/// </summary>
		public string			TaxReportConversionsFootnoteIndicator;
		public string			TaxReportWithdrawalsFootnoteIndicator;
		/// <summary>
		/// Holds 45 entries from TaxReport rows 7 to 51. These rows start one row lower than the
		/// other per-year tables.
		/// </summary>
		public List<CalcRothResults.TaxReportValueSet>		TaxReportValues;
		/// <summary>
		/// Holds A53 followed by a fixed sentence only when the client's non-deductible
		/// contributions are above zero. For zero or negative contributions it is the empty string.
		/// </summary>
		public string			TaxReportBracketFootnote;
		public string			SunsetFootnote;
		/// <summary>
		/// Holds 46 entries from Totals rows 6 to 51, one row more than the Trad IRA, conversion
		/// and graph tables.
		/// </summary>
		public List<CalcRothResults.ResultsValueSet>		ResultValues;
		/// <summary>
		/// Holds 45 entries from Graph rows 6 to 50. AccountBalanceChart and SpendableIncomeChart
		/// draw one point per entry.
		/// </summary>
		public List<CalcRothResults.GraphValueSet>		GraphValues;
		/// <summary>
		/// Filled from Graph cells V6 to X6, while the next field comes from V7 to X7. NPVChart
		/// plots both, one column series each.
		/// </summary>
		public SummaryValues	GraphNetPresentValues;
		public SummaryValues	GraphRemainingDollars;
		//**********************************************************************
        //Summary Numbers - page 1 of report
        public SummaryValueSet  SummaryFutureValues;
        /// <summary>
        /// Filled from NewSummary row 31, reading columns B, D and F into IRA, RothIn and RothOut.
        /// </summary>
        public SummaryValues    PortionRemainingIRA;
        /// <summary>
        /// Only the PV_ members of this set are filled, and only the FV_ members of
        /// SummaryFutureValues are. The unused half of each instance keeps its zeros.
        /// </summary>
        public SummaryValueSet  SummaryPresentValues;
		//**********************************************************************
        public CalcRothResults()
		{
            // Every list and summary object is allocated here. Callers that read before any
            // calculation therefore get empty lists and zeros instead of null. BindAndCalculate
            // then fills these same objects in place rather than replacing them.
            GraphValues				= new List<CalcRothResults.GraphValueSet>();
            NetConversionValues		= new List<CalcRothResults.RothConversionValueSet>();
            ResultValues			= new List<CalcRothResults.ResultsValueSet>();
            TaxReportValues			= new List<CalcRothResults.TaxReportValueSet>();
            TraditionalValues		= new List<CalcRothResults.TradIRAvalueSet>();
            GrossConversionValues	= new List<CalcRothResults.RothConversionValueSet>();
            GraphNetPresentValues	= new SummaryValues();
            GraphRemainingDollars	= new SummaryValues();
            SummaryFutureValues		= new SummaryValueSet();
            PortionRemainingIRA		= new SummaryValues();
            SummaryPresentValues	= new SummaryValueSet();
		}
		//**********************************************************************
		//Summary Value Sets
		public class GraphValueSet
		{
			/// <summary>
			/// Age comes from Graph column 10, the three Balance values from columns 11 to 13, and
			/// the three Spendable values from columns 16 to 18. Balance values feed
			/// AccountBalanceChart and Spendable values feed SpendableIncomeChart.
			/// </summary>
			public double		Age, BalanceIRA, BalanceRothNetOfTax, BalanceRothOutsideTax, 
				SpendableIRA, SpendableRothNetOfTax, SpendableRothOutsideTax;
		}
		//**********************************************************************
		public class SummaryValueSet
		{
			//**********************************************************************
			public SummaryValues	FV_Income;
			/// <summary>
			/// For SummaryFutureValues the FV_ members map to NewSummary rows 24 to 29, in
			/// declaration order. For SummaryPresentValues the PV_ members map to rows 43 to 48 in
			/// the same way.
			/// </summary>
			public SummaryValues	FV_IRA_FundsRemaining;
			public SummaryValues	FV_EstimatedTaxOnIRA;
			public SummaryValues	FV_Roth_FundsRemaining;
			public SummaryValues	FV_Taxable_FundsRemaining;
			public SummaryValues	FV_Totals;
			//**********************************************************************
			public SummaryValues	PV_NVPofIncome;
			public SummaryValues	PV_PresentValueIRA;
			public SummaryValues	PV_EstimatedTaxOnIRA;
			public SummaryValues	PV_PresentValueRoth;
			public SummaryValues	PV_PresetValueTaxable;
			public SummaryValues	PV_Totals;
			//**********************************************************************
			public SummaryValueSet()
			{
				// All twelve members are allocated, so reading either half of a set never hits
				// null, even for the half that BindAndCalculate leaves at zero.
				FV_Income					= new SummaryValues();
				FV_IRA_FundsRemaining		= new SummaryValues();
				FV_EstimatedTaxOnIRA		= new SummaryValues();
				FV_Roth_FundsRemaining		= new SummaryValues();
				FV_Taxable_FundsRemaining	= new SummaryValues();
				FV_Totals					= new SummaryValues();
				//**********************************************************************
				PV_NVPofIncome				= new SummaryValues();
				PV_PresentValueIRA			= new SummaryValues();
				PV_EstimatedTaxOnIRA		= new SummaryValues();
				PV_PresentValueRoth			= new SummaryValues();
				PV_PresetValueTaxable		= new SummaryValues();
				PV_Totals					= new SummaryValues();
			}
			//**********************************************************************
		}
		//**********************************************************************
		public class SummaryValues
		{
			/// <summary>
			/// One figure for each of the three compared cases. In the summary tables they come
			/// from columns B, D and F, and in the graph summaries from V, W and X. NPVChart labels
			/// them No Conversion, Roth Net of Tax and Roth Outside Funds.
			/// </summary>
			public double	IRA, RothIn, RothOut;
		}
		//**********************************************************************
		public class RothConversionValueSet
		{
            /// <summary>
            /// One shape serves both the net and the gross conversion sheets. The gross loader sets
            /// every field except _RothConversionTax.
            /// </summary>
            private double _Age;
            private double _IRAwithdrawal;
            private double _IRAconversion;
            private double _IRAgrowth;
            private double _IRABeginYearBalance;
            private double _RothConversion;
            private double _RothConversionTax;
            private double _RothWithdrawal;
            private double _RothGrowth;
            private double _RothBeginYearBalance;
            private double _TaxableAccountGrowth;
            private double _IncomeTax;
            private double _TaxableAccountBalance;
            public RothConversionValueSet()
            {
                // Every field starts at zero, so any value a loader does not set reads back as 0.
                _Age = 0;
                _IRABeginYearBalance = 0;
                _IRAgrowth	= 0;
                _IRAconversion = 0;
                _IRAwithdrawal = 0;
                _RothConversion = 0;
                _RothConversionTax	= 0;
                _RothBeginYearBalance = 0;
                _RothGrowth	= 0;
                _RothWithdrawal	= 0;
                _IncomeTax	= 0;
                _TaxableAccountBalance = 0;
                _TaxableAccountGrowth = 0;
            }

            public  double  Age
            {
                get { return _Age; }
                set { _Age = value; }
            }
            /// <summary>
            /// Exposes the field named as a beginning-of-year balance. Both loaders fill it from
            /// column 6 of their sheet.
            /// </summary>
            public  double  IRABalance
            {
                get { return _IRABeginYearBalance; }
                set { _IRABeginYearBalance = value; }
            }
            public  double  IRAgrowth
            {
                get { return _IRAgrowth; }
                set { _IRAgrowth  = value; }
            }
            public  double  IRAconversion
            {
                get { return _IRAconversion; }
                set { _IRAconversion = value; }
            }
            public  double  IRAwithdrawal
            {
                get { return _IRAwithdrawal; }
                set { _IRAwithdrawal = value; }
            }
            public  double  RothConversion
            {
                get { return _RothConversion; }
                set { _RothConversion = value; }
            }
            public  double  RothConversionTax
            {
                get { return _RothConversionTax; }
                set { _RothConversionTax = value; }
            }
            /// <summary>
            /// Read-only and recomputed on each read as the sum of the two stored values. For
            /// example, a RothConversion of 10000 and a RothConversionTax of 2500 give 12500. With
            /// the tax left at 0, as in gross rows, it equals RothConversion.
            /// </summary>
            public  double  RothNetConversion
            {
                get { return _RothConversion + _RothConversionTax; }
            }
            /// <summary>
            /// Exposes the field named as a beginning-of-year balance. It is column 12 on the net
            /// sheet and column 11 on the gross sheet.
            /// </summary>
            public  double  RothBalance
            {
                get { return _RothBeginYearBalance; }
                set { _RothBeginYearBalance = value; }
            }
            public  double  RothGrowth
            {
                get { return _RothGrowth; }
                set { _RothGrowth = value; }
            }
            public  double  RothWithdrawal
            {
                get { return _RothWithdrawal; }
                set { _RothWithdrawal = value; }
            }
            public  double  TaxableAccountGrowth
            {
                get { return _TaxableAccountGrowth; }
                set { _TaxableAccountGrowth = value; }
            }
            public  double  IncomeTax
            {
                get { return _IncomeTax; }
                set { _IncomeTax = value; }
            }
            public  double  TaxableAccountBalance
            {
                get { return _TaxableAccountBalance; }
                set { _TaxableAccountBalance = value; }
            }
		}
		//**********************************************************************
		public class TradIRAvalueSet
		{
			/// <summary>
			/// One row of the Trad IRA sheet. Year is the only integer field, and every other value
			/// is kept as a double.
			/// </summary>
			private int		_Year;
			private double	_Age,_Withdrawals,_AccountEarnings,_AccountBalance,_RothWithdrawals,
							_RothBalance,_RothGrowth,_IncomeTax, _TaxableAccountBalance,
							_TaxableAccountGrowth;

			
			//*********************************************************************************************************
			public TradIRAvalueSet()
			{
				_Age				= 0;
				_AccountBalance		= 0;
				_AccountEarnings	= 0;
				_Withdrawals		= 0;
				_IncomeTax			= 0;
				_RothBalance		= 0;
				_RothGrowth			= 0;
				_RothWithdrawals	= 0;
				_TaxableAccountBalance = 0;
				_TaxableAccountGrowth = 0;
				_Year				= 0;
			}
			//*********************************************************************************************************
			public double Age
			{
				get { return _Age; }
				set { _Age = value; }
			}
			//*********************************************************************************************************
			public double RothBalance
			{
				get { return _RothBalance; }
				set { _RothBalance = value; }
			}
			//*********************************************************************************************************
			public double RothWithdrawals
			{
				get { return _RothWithdrawals; }
				set { _RothWithdrawals = value; }
			}
			//*********************************************************************************************************
			public double RothGrowth
			{
				get { return _RothGrowth; }
				set { _RothGrowth = value; }
			}
			//*********************************************************************************************************
			public double AccountBalance
			{
				get { return _AccountBalance; }
				set { _AccountBalance = value; }
			}
			//*********************************************************************************************************
			public double AccountEarnings
			{
				get { return _AccountEarnings; }
				set { _AccountEarnings = value; }
			}
			//*********************************************************************************************************
			public double Withdrawals
			{
				get { return _Withdrawals; }
				set { _Withdrawals = value; }
			}
			//*********************************************************************************************************
			public double IncomeTax
			{
				get { return _IncomeTax; }
				set { _IncomeTax = value; }
			}
			//*********************************************************************************************************
			public double TaxableAccountBalance
			{
				get { return _TaxableAccountBalance; }
				set { _TaxableAccountBalance = value; }
			}
			//*********************************************************************************************************
			public double TaxableAccountGrowth
			{
				get { return _TaxableAccountGrowth; }
				set { _TaxableAccountGrowth = value; }
			}
			//*********************************************************************************************************
			public int Year
			{
				// BindAndCalculate assigns this from an (int) cast of the cell number, so a
				// fractional value such as 2031.9 is truncated to 2031.
				get { return _Year; }
				set { _Year = value; }
			}
			//*********************************************************************************************************
		}
		//**********************************************************************
		public class TaxReportValueSet
		{
			/// <summary>
			/// Bracket1 to Bracket6 expose these six fields in declaration order and are filled
			/// from TaxReport columns 1 to 6.
			/// </summary>
			private double m_Bracket10;
			private double m_Bracket15;
			private double m_Bracket25;
			private double m_Bracket28;
			private double m_Bracket33;
			private double m_Bracket35;
			/// <summary>
			/// Age is read from TaxReport column 8, and NoConversion, NetConversion and
			/// GrossConversion from columns 9 to 11. Column 7 is never read.
			/// </summary>
			private double m_Age;
			private double m_NoConversion;
			private double m_NetConversion;
			private double m_GrossConversion;
			public double Bracket1	
			{ get {return m_Bracket10;} set{ m_Bracket10 = value;}}
			public double Bracket2
			{ get {return m_Bracket15;} set{ m_Bracket15 = value;}}
			public double Bracket3
			{ get {return m_Bracket25;} set{ m_Bracket25 = value;}}
			public double Bracket4
			{ get {return m_Bracket28;} set{ m_Bracket28 = value;}}
			public double Bracket5
			{ get {return m_Bracket33;} set{ m_Bracket33 = value;}}
			public double Bracket6
			{ get {return m_Bracket35;} set{ m_Bracket35 = value;}}
			public double Age
			{ get {return m_Age;} set{ m_Age = value;}}
			public double NoConversion	
			{ get {return m_NoConversion;} set{ m_NoConversion = value;}}
			public double NetConversion	
			{ get {return m_NetConversion;} set{ m_NetConversion = value;}}
			public double GrossConversion	
			{ get {return m_GrossConversion;} set{ m_GrossConversion = value;}}
		}
		//**********************************************************************
		public class ResultsValueSet
		{
			//*********************************************************************************************************
			private int _Year;
			/// <summary>
			/// From the Totals sheet, the AB_ values come from columns 3 to 5 and the SI_ values
			/// from columns 7 to 9. Column 6 is skipped, and Year is cast to int in the same way as
			/// in TradIRAvalueSet.
			/// </summary>
			private double _Age,_AB_NoConversion,_AB_TaxFromConversion, _AB_TaxFromOutsideFunds,
				_SI_NoConversion,_SI_TaxFromConversion,_SI_TaxFromOutsideFunds;
			//*********************************************************************************************************
			public ResultsValueSet()
			{
				_Age					= 0;
				_AB_TaxFromOutsideFunds	= 0;
				_AB_TaxFromConversion	= 0;
				_AB_NoConversion		= 0;
				_SI_TaxFromConversion	= 0;
				_SI_TaxFromOutsideFunds	= 0;
				_SI_NoConversion		= 0;
				_Year					= 0;
			}
			//*********************************************************************************************************
			public double Age
			{
				get { return _Age; }
				set { _Age = value; }
			}
			//*********************************************************************************************************
			public double SI_TaxFromConversion
			{
				get { return _SI_TaxFromConversion; }
				set { _SI_TaxFromConversion = value; }
			}
			//*********************************************************************************************************
			public double SI_NoConversion
			{
				get { return _SI_NoConversion; }
				set { _SI_NoConversion = value; }
			}
			//*********************************************************************************************************
			public double SI_TaxFromOutsideFunds
			{
				get { return _SI_TaxFromOutsideFunds; }
				set { _SI_TaxFromOutsideFunds = value; }
			}
			//*********************************************************************************************************
			public double AB_TaxFromOutsideFunds
			{
				get { return _AB_TaxFromOutsideFunds; }
				set { _AB_TaxFromOutsideFunds = value; }
			}
			//*********************************************************************************************************
			public double AB_TaxFromConversion
			{
				get { return _AB_TaxFromConversion; }
				set { _AB_TaxFromConversion = value; }
			}
			//*********************************************************************************************************
			public double AB_NoConversion
			{
				get { return _AB_NoConversion; }
				set { _AB_NoConversion = value; }
			}
			//*********************************************************************************************************
			public int Year
			{
				get { return _Year; }
				set { _Year = value; }
			}
			//*********************************************************************************************************
		}
		//**********************************************************************
		public IWorkbookSet RCWorkBook
		{
			// Dereferences RCBook with no null check, so reading this before the first
			// BindAndCalculate throws a NullReferenceException.
			get { return RCBook.WorkBookSet; }
		}
		//**********************************************************************
		public bool BindAndCalculate(ClientData Client)
		{
			// locked turns true only once GetLock has returned, which tells the finally block
			// whether there is a lock to release.
			bool				result = true, locked = false;
			try
			{
				//*********************************************************************************************
				if (null == RCBook)
				{
					// Opened once per instance. Every later lookup and cell access goes through
					// the first workbook of its set.
					RCBook = new CalcBook();
					RCBook.OpenBook("IRAtoRoth.xls");
					RCBook.WorkBookSet.Workbooks[0].FullName = "IRAtoRoth.xls";
				}
				//*********************************************************************************************
				if (null == AssumptionsSheet)
				{
					// Each sheet is found by its name in the workbook. A renamed sheet leaves its
					// reference null, and the first cell access on it then throws into the catch
					// below.
					AssumptionsSheet =
						RCBook.WorkBookSet.Workbooks[0].Worksheets["Assumptions"];
				}
				//*********************************************************************************************
				if (null == InputSheet)
				{
					InputSheet = 
						RCBook.WorkBookSet.Workbooks[0].Worksheets["Input"];
				}
				//*********************************************************************************************
				if (null == IRASheet)
				{
					IRASheet = 
						RCBook.WorkBookSet.Workbooks[0].Worksheets["Trad IRA"];
				}
				//*********************************************************************************************
				if (null == NetConversionSheet)
				{
					NetConversionSheet = 
						RCBook.WorkBookSet.Workbooks[0].Worksheets["NetConversion"];
				}
				//*********************************************************************************************
				if (null == GrossConversionSheet)
				{
					GrossConversionSheet = 
						RCBook.WorkBookSet.Workbooks[0].Worksheets["GrossConversion"];
				}
				//*********************************************************************************************
				if (null == TaxReportSheet)
				{
					TaxReportSheet = 
						RCBook.WorkBookSet.Workbooks[0].Worksheets["TaxReport"];
				}
				//*********************************************************************************************
				if (null == GraphSheet)
				{
					GraphSheet = 
						RCBook.WorkBookSet.Workbooks[0].Worksheets["Graph"];
				}
                //*********************************************************************************************
				if (null == SummarySheet)
				{
					SummarySheet = 
						RCBook.WorkBookSet.Workbooks[0].Worksheets["NewSummary"];
				}
				//*********************************************************************************************
				if (null == ResultsSheet)
				{
					ResultsSheet = 
						RCBook.WorkBookSet.Workbooks[0].Worksheets["Totals"];
				}
				//*********************************************************************************************
				RCWorkBook.GetLock();
				locked = true;
				//*********************************************************************************************
				if (Client.CoverName.Length > 0)	CalcBook.SetCellString(InputSheet, "B3", Client.CoverName);
				else								CalcBook.SetCellString(InputSheet, "B3", Client.Person1.FirstName + " " + Client.Person1.LastName);
				// B3 above receives CoverName when it is non-empty. Otherwise it receives the
				// first and last names joined by one space.
				CalcBook.SetCellNumber(InputSheet, "B4", Client.Person1.Age);
				CalcBook.SetCellNumber(InputSheet, "B5", Client.Person2.Age);
				CalcBook.SetCellNumber(InputSheet, "B6", Client.RCvalues.IRAbalance);
				CalcBook.SetCellNumber(InputSheet, "B8", Client.RCvalues.IRArate);
				CalcBook.SetCellNumber(InputSheet, "B9", Client.RCvalues.RothRate);
				// Written as text in the current culture's short date format, not as a spreadsheet
				// date number.
				CalcBook.SetCellString(InputSheet, "B10", Client.Person1.BirthDate.ToShortDateString());
				// Booleans go into the sheet as 1 for true and 0 for false. Later flags follow the
				// same convention, except B31.
				CalcBook.SetCellNumber(InputSheet, "B15", Client.RCvalues.DeferTax ? 1 : 0);
				CalcBook.SetCellNumber(InputSheet, "B54", Client.RCvalues.NonDeductableContributionsTradIRA); 
				CalcBook.SetCellNumber(InputSheet, "B55", Client.RCvalues.TaxableAcctBalanceAtFirstYear);
				CalcBook.SetCellNumber(InputSheet, "B56", Client.RCvalues.TaxableCurrentRateOfReturn);
				CalcBook.SetCellString(InputSheet, "B58", Client.Person1.FirstName);
				//**************************************************************************************************
				int i;
				// Rows 19 to 22, columns 2 to 4, are cleared first. The loop below then writes one
				// row per conversion entry starting at row 19. With two entries, rows 19 and 20
				// get values and rows 21 and 22 stay blank, so nothing is left over from an
				// earlier call.
				for (i = 19; i < 23; i++)
				{
					CalcBook.ClearCell(InputSheet, i, 2);
					CalcBook.ClearCell(InputSheet, i, 3);
					CalcBook.ClearCell(InputSheet, i, 4);
				}
				i = 19;
				foreach (CalcRothValues.InputValueSet aValue in Client.RCvalues.ConversionAmounts)
				{
					CalcBook.SetCellNumber(InputSheet, i, 2, aValue.Age);
					CalcBook.SetCellNumber(InputSheet, i, 3, aValue.Amount);
					CalcBook.SetCellNumber(InputSheet, i, 4, aValue.IsPercentage ? 1 : 0);
					i++;
				}
				//**************************************************************************************************
				for (i = 26; i < 30; i++)
				{
					CalcBook.ClearCell(InputSheet, i, 2);
					CalcBook.ClearCell(InputSheet, i, 3);
					CalcBook.ClearCell(InputSheet, i, 4);
				}
				// Withdrawals follow the same pattern: rows 26 to 29 are cleared, then the entries
				// are written from row 26 down, each as age, amount and a 1/0 percentage flag.
				i = 26;
				foreach (CalcRothValues.InputValueSet aValue in Client.RCvalues.WithdrawalAmounts)
				{
					CalcBook.SetCellNumber(InputSheet, i, 2, aValue.Age);
					CalcBook.SetCellNumber(InputSheet, i, 3, aValue.Amount);
					CalcBook.SetCellNumber(InputSheet, i, 4, aValue.IsPercentage ? 1 : 0);
					i++;
				}
				//**************************************************************************************************
				CalcBook.SetCellNumber(InputSheet, "B30", Client.RCvalues.WithdrawalIncreaseRate);
				// This flag is inverted: WithdrawalIsNet set to true writes 0, and false writes 1.
				CalcBook.SetCellNumber(InputSheet, "B31", Client.RCvalues.WithdrawalIsNet ? 0 : 1);
				CalcBook.SetCellNumber(InputSheet, "B34", Client.RCvalues.IncomeBase);
				CalcBook.SetCellNumber(InputSheet, "B35", Client.RCvalues.AgeToChangeIncomeBase);
				CalcBook.SetCellNumber(InputSheet, "B36", Client.RCvalues.IncomeNewBase);
				CalcBook.SetCellNumber(InputSheet, "B37", Client.RCvalues.IndexRateOnTaxBrackets);
				CalcBook.SetCellNumber(InputSheet, "B39", Client.RCvalues.NPVDiscountRate);
				CalcBook.SetCellNumber(InputSheet, "B40", Client.RCvalues.ExistingRothBalance);
				CalcBook.SetCellNumber(InputSheet, "B41", Client.RCvalues.WithdrawRothFundsFirst ? 1 : 0);
				CalcBook.SetCellNumber(InputSheet, "B43", Client.RCvalues.WithdrawalIncreaseAfterFirstYear ? 1 : 0);
				CalcBook.SetCellNumber(InputSheet, "B45", Client.RCvalues.AgeToShowPVFV);
				CalcBook.SetCellNumber(InputSheet, "B48", Client.RCvalues.TaxFilingStatus);
				// A null second first name becomes an empty string before trimming, so B57 always
				// receives a string.
				CalcBook.SetCellString(InputSheet, "B57", (Client.Person2.FirstName ?? "").Trim());
				CalcBook.SetCellNumber(InputSheet, "B60", Client.RCvalues.IncomeBaseIncreaseRate);
				CalcBook.SetCellNumber(InputSheet, "B61", Client.RCvalues.IncomeNewBaseIncreaseRate);
				CalcBook.SetCellNumber(InputSheet, "B62", Client.RCvalues.StateTaxRateNow);
				CalcBook.SetCellNumber(InputSheet, "B63", Client.RCvalues.StateTaxRateNew);
				CalcBook.SetCellNumber(InputSheet, "B64", Client.RCvalues.AgeToChangeStateTaxRate);
				CalcBook.SetCellNumber(InputSheet, "B65", Client.RCvalues.AdjustmentToTaxRate);
				// B67 is written before B66. The order of writes does not affect the results,
				// because nothing is recalculated until CalculateFull runs after all the inputs
				// are set.
				CalcBook.SetCellNumber(InputSheet, "B67", Client.RCvalues.AgeToChangeTaxRate);
				CalcBook.SetCellNumber(InputSheet, "B66", Client.RCvalues.NewAdjustmentToTaxRate);
				CalcBook.SetCellNumber(InputSheet, "B68", Client.RCvalues.IncomeTaxSunsetHappens ? 1 : 0);
				//*********************************************************************************************
				RCWorkBook.CalculateFull(); 
				//**********************************************************************************************
				Assumption1		= CalcBook.GetCellString(AssumptionsSheet, "C6");
				// All reads come after the full recalculation. Values read before it would reflect
				// the previous inputs rather than these.
				Assumption2		= CalcBook.GetCellString(AssumptionsSheet, "C7");
				Assumption3		= CalcBook.GetCellString(AssumptionsSheet, "C8");
				Assumption4		= CalcBook.GetCellString(AssumptionsSheet, "C9");
				Assumption5		= CalcBook.GetCellString(AssumptionsSheet, "C10");
				Assumption6		= CalcBook.GetCellString(AssumptionsSheet, "C11");
				Assumption7		= CalcBook.GetCellString(AssumptionsSheet, "C12");
				Assumption8		= CalcBook.GetCellString(AssumptionsSheet, "C13");
				Assumption9		= CalcBook.GetCellString(AssumptionsSheet, "C14");
				Assumption10	= CalcBook.GetCellString(AssumptionsSheet, "C15");
				Assumption11	= CalcBook.GetCellString(AssumptionsSheet, "C16");
				Assumption12	= CalcBook.GetCellString(AssumptionsSheet, "C17");
				Assumption13	= CalcBook.GetCellString(AssumptionsSheet, "C18");
				Assumption13a	= CalcBook.GetCellString(AssumptionsSheet, "C19");
				Assumption14	= CalcBook.GetCellString(AssumptionsSheet, "C20");
				Assumption15	= CalcBook.GetCellString(AssumptionsSheet, "C21");
				// Read from column B, unlike the other assumptions, which are in column C.
				AssumptionTaxDue= CalcBook.GetCellString(AssumptionsSheet, "B49");
				//**************************************************************************************************
                //	 new summary
				SummaryFutureValues.FV_Income.IRA							= CalcBook.GetCellNumber(SummarySheet, "B24");
				// Each summary row is read across columns B, D and F into IRA, RothIn and RothOut.
				// The future-value rows run from 24 for income down to 29 for totals.
				SummaryFutureValues.FV_Income.RothIn						= CalcBook.GetCellNumber(SummarySheet, "D24");
				SummaryFutureValues.FV_Income.RothOut						= CalcBook.GetCellNumber(SummarySheet, "F24");
				// A text caption, stored separately from the numbers in row 26 that it labels.
				FVtaxOnIRA													= CalcBook.GetCellString(SummarySheet, "A26");
				SummaryFutureValues.FV_IRA_FundsRemaining.IRA				= CalcBook.GetCellNumber(SummarySheet, "B25");
				SummaryFutureValues.FV_IRA_FundsRemaining.RothIn			= CalcBook.GetCellNumber(SummarySheet, "D25");
				SummaryFutureValues.FV_IRA_FundsRemaining.RothOut			= CalcBook.GetCellNumber(SummarySheet, "F25");
				SummaryFutureValues.FV_EstimatedTaxOnIRA.IRA				= CalcBook.GetCellNumber(SummarySheet, "B26");
				SummaryFutureValues.FV_EstimatedTaxOnIRA.RothIn				= CalcBook.GetCellNumber(SummarySheet, "D26");
				SummaryFutureValues.FV_EstimatedTaxOnIRA.RothOut			= CalcBook.GetCellNumber(SummarySheet, "F26");
				SummaryFutureValues.FV_Roth_FundsRemaining.IRA				= CalcBook.GetCellNumber(SummarySheet, "B27");
				SummaryFutureValues.FV_Roth_FundsRemaining.RothIn			= CalcBook.GetCellNumber(SummarySheet, "D27");
				SummaryFutureValues.FV_Roth_FundsRemaining.RothOut			= CalcBook.GetCellNumber(SummarySheet, "F27");
				SummaryFutureValues.FV_Taxable_FundsRemaining.IRA			= CalcBook.GetCellNumber(SummarySheet, "B28");
				SummaryFutureValues.FV_Taxable_FundsRemaining.RothIn		= CalcBook.GetCellNumber(SummarySheet, "D28");
				SummaryFutureValues.FV_Taxable_FundsRemaining.RothOut		= CalcBook.GetCellNumber(SummarySheet, "F28");
				SummaryFutureValues.FV_Totals.IRA							= CalcBook.GetCellNumber(SummarySheet, "B29");
				SummaryFutureValues.FV_Totals.RothIn						= CalcBook.GetCellNumber(SummarySheet, "D29");
				SummaryFutureValues.FV_Totals.RothOut						= CalcBook.GetCellNumber(SummarySheet, "F29");
				PortionRemainingIRA.IRA										= CalcBook.GetCellNumber(SummarySheet, "B31");
				PortionRemainingIRA.RothIn									= CalcBook.GetCellNumber(SummarySheet, "D31");
				PortionRemainingIRA.RothOut									= CalcBook.GetCellNumber(SummarySheet, "F31");
				PVtaxOnIRA													= CalcBook.GetCellString(SummarySheet, "A45");
				// Present values use rows 43 to 48 with the same B, D and F column mapping.
				// PVtaxOnIRA is the caption cell A45 for row 45.
				SummaryPresentValues.PV_NVPofIncome.IRA						= CalcBook.GetCellNumber(SummarySheet, "B43");
				SummaryPresentValues.PV_NVPofIncome.RothIn					= CalcBook.GetCellNumber(SummarySheet, "D43");
				SummaryPresentValues.PV_NVPofIncome.RothOut					= CalcBook.GetCellNumber(SummarySheet, "F43");
				SummaryPresentValues.PV_PresentValueIRA.IRA					= CalcBook.GetCellNumber(SummarySheet, "B44");
				SummaryPresentValues.PV_PresentValueIRA.RothIn				= CalcBook.GetCellNumber(SummarySheet, "D44");
				SummaryPresentValues.PV_PresentValueIRA.RothOut				= CalcBook.GetCellNumber(SummarySheet, "F44");
				SummaryPresentValues.PV_EstimatedTaxOnIRA.IRA				= CalcBook.GetCellNumber(SummarySheet, "B45");
				SummaryPresentValues.PV_EstimatedTaxOnIRA.RothIn			= CalcBook.GetCellNumber(SummarySheet, "D45");
				SummaryPresentValues.PV_EstimatedTaxOnIRA.RothOut			= CalcBook.GetCellNumber(SummarySheet, "F45");
				SummaryPresentValues.PV_PresentValueRoth.IRA				= CalcBook.GetCellNumber(SummarySheet, "B46");
				SummaryPresentValues.PV_PresentValueRoth.RothIn				= CalcBook.GetCellNumber(SummarySheet, "D46");
				SummaryPresentValues.PV_PresentValueRoth.RothOut			= CalcBook.GetCellNumber(SummarySheet, "F46");
				SummaryPresentValues.PV_PresetValueTaxable.IRA				= CalcBook.GetCellNumber(SummarySheet, "B47");
				SummaryPresentValues.PV_PresetValueTaxable.RothIn			= CalcBook.GetCellNumber(SummarySheet, "D47");
				SummaryPresentValues.PV_PresetValueTaxable.RothOut			= CalcBook.GetCellNumber(SummarySheet, "F47");
				SummaryPresentValues.PV_Totals.IRA							= CalcBook.GetCellNumber(SummarySheet, "B48");
				SummaryPresentValues.PV_Totals.RothIn						= CalcBook.GetCellNumber(SummarySheet, "D48");
				SummaryPresentValues.PV_Totals.RothOut						= CalcBook.GetCellNumber(SummarySheet, "F48");
				//*********************************************************************************************
				//*********************************************************************************************
				InsideConversionValue = 100*CalcBook.GetCellNumber(SummarySheet, "D50");
				// As with the inside value, the cell is scaled by 100. For example, 0.3 in F50
				// becomes 30.
				OutsideConversionValue = 100*CalcBook.GetCellNumber(SummarySheet, "F50");
				//*********************************************************************************************
				//	start traditional
				TradColEHeader			= CalcBook.GetCellString(IRASheet, "E4");
				// Most Trad IRA headers are read from row 4, but the section header is in row 3
				// and the column L header in row 5.
				TradSection3Header		= CalcBook.GetCellString(IRASheet, "K3");
				TradColKHeader			= CalcBook.GetCellString(IRASheet, "K4");
				TradColLHeader			= CalcBook.GetCellString(IRASheet, "L5");
				TradColMHeader			= CalcBook.GetCellString(IRASheet, "M4");
				//*********************************************************************************************
				TraditionalValues.Clear();
				CalcRothResults.TradIRAvalueSet	TradIRAvalues;
				// Reads rows 6 to 50, 45 rows, into new objects, after the Clear above so that a
				// repeat call replaces the entries rather than appending to them. Columns 6 and 10
				// are not read.
				for (int row=6; row<51; row++)
				{
					//*****************************************************************************************
					TradIRAvalues					= new	CalcRothResults.TradIRAvalueSet();
					// The cell value is truncated toward zero by the cast, so 2031.0 and 2031.9
					// both become 2031.
					TradIRAvalues.Year				= (int)CalcBook.GetCellNumber(IRASheet, row, 1);
					TradIRAvalues.Age				= CalcBook.GetCellNumber(IRASheet, row, 2);
					TradIRAvalues.Withdrawals		= CalcBook.GetCellNumber(IRASheet, row, 3);
					TradIRAvalues.AccountEarnings	= CalcBook.GetCellNumber(IRASheet, row, 4);
					TradIRAvalues.AccountBalance	= CalcBook.GetCellNumber(IRASheet, row, 5);
					TradIRAvalues.RothWithdrawals	= CalcBook.GetCellNumber(IRASheet, row, 7);
					TradIRAvalues.RothGrowth		= CalcBook.GetCellNumber(IRASheet, row, 8);
					TradIRAvalues.RothBalance		= CalcBook.GetCellNumber(IRASheet, row, 9);
					TradIRAvalues.TaxableAccountGrowth = CalcBook.GetCellNumber(IRASheet, row, 11);
					TradIRAvalues.IncomeTax			= CalcBook.GetCellNumber(IRASheet, row, 12);
					TradIRAvalues.TaxableAccountBalance = CalcBook.GetCellNumber(IRASheet, row, 13);
					TraditionalValues.Add(TradIRAvalues);
					//*****************************************************************************************
				}
				// A null cell value becomes an empty string before Trim, so these footnotes are
				// never null.
				TradFootnote1		= (CalcBook.GetCellString(IRASheet, "A52") ?? "").Trim();
				TradFootnote2		= (CalcBook.GetCellString(IRASheet, "A53") ?? "").Trim();
				TradFootnote3		= (CalcBook.GetCellString(IRASheet, "A54") ?? "").Trim();
				//*********************************************************************************************
				//	end traditional
				NetIRAheader		= CalcBook.GetCellString(NetConversionSheet, "C4");
				// As on the Trad IRA sheet, the third-section header is in row 3, the column O
				// header in row 5 and the rest in row 4.
				NetColFHeader		= CalcBook.GetCellString(NetConversionSheet, "F4");
				NetSection3Header	= CalcBook.GetCellString(NetConversionSheet, "N3");
				NetColNHeader		= CalcBook.GetCellString(NetConversionSheet, "N4");
				NetColOHeader		= CalcBook.GetCellString(NetConversionSheet, "O5");
				NetColPHeader		= CalcBook.GetCellString(NetConversionSheet, "P4");
				//*********************************************************************************************
                NetConversionValues.Clear();
                CalcRothResults.RothConversionValueSet NetConversion;
                // Reads rows 6 to 50, columns 2 to 16, skipping columns 7 and 13. Year is not
                // read, so entries carry Age only.
                for (int row = 6; row < 51; row++)
				{
					//*****************************************************************************************
					NetConversion					= new	CalcRothResults.RothConversionValueSet();
					NetConversion.Age				= CalcBook.GetCellNumber(NetConversionSheet, row, 2);
					NetConversion.IRAwithdrawal		= CalcBook.GetCellNumber(NetConversionSheet, row, 3);
					NetConversion.IRAconversion		= CalcBook.GetCellNumber(NetConversionSheet, row, 4);
					NetConversion.IRAgrowth			= CalcBook.GetCellNumber(NetConversionSheet, row, 5);
					NetConversion.IRABalance		= CalcBook.GetCellNumber(NetConversionSheet, row, 6);
					NetConversion.RothConversion	= CalcBook.GetCellNumber(NetConversionSheet, row, 8);
					// Column 9 is the conversion tax. It exists only on this sheet, which shifts
					// the later Roth and taxable columns one place right of the gross sheet's.
					NetConversion.RothConversionTax	= CalcBook.GetCellNumber(NetConversionSheet, row, 9);
					NetConversion.RothWithdrawal	= CalcBook.GetCellNumber(NetConversionSheet, row, 10);
					NetConversion.RothGrowth		= CalcBook.GetCellNumber(NetConversionSheet, row, 11);
					NetConversion.RothBalance		= CalcBook.GetCellNumber(NetConversionSheet, row, 12);
					NetConversion.TaxableAccountGrowth = CalcBook.GetCellNumber(NetConversionSheet, row, 14);
					NetConversion.IncomeTax			= CalcBook.GetCellNumber(NetConversionSheet, row, 15);
					NetConversion.TaxableAccountBalance = CalcBook.GetCellNumber(NetConversionSheet, row, 16);
					NetConversionValues.Add(NetConversion);
					//*****************************************************************************************
				}
				NetConversionFootnote1	= (CalcBook.GetCellString(NetConversionSheet, "A52") ?? "").Trim();
				NetConversionFootnote2	= (CalcBook.GetCellString(NetConversionSheet, "A53") ?? "").Trim();
				//*********************************************************************************************
				//	end net conversion
				GrossIRAheader		= CalcBook.GetCellString(GrossConversionSheet, "C4");
				// Gross headers sit one column left of the net ones: M3 for the section, M4, N5
				// and O4.
				GrossSection3Header	= CalcBook.GetCellString(GrossConversionSheet, "M3");
				GrossColMHeader		= CalcBook.GetCellString(GrossConversionSheet, "M4");
				GrossColNHeader		= CalcBook.GetCellString(GrossConversionSheet, "N5");
				GrossColOHeader		= CalcBook.GetCellString(GrossConversionSheet, "O4");
				//*********************************************************************************************
				GrossConversionValues.Clear();
				CalcRothResults.RothConversionValueSet GrossConversion;
				// The layout matches the net loop up to column 8, then drops the tax column. Roth
				// withdrawal, growth and balance come from columns 9 to 11 and the taxable values
				// from 13 to 15. RothConversionTax keeps its 0.
				for (int row=6; row<51; row++)
				{
					//*****************************************************************************************
					GrossConversion					= new	CalcRothResults.RothConversionValueSet();
					GrossConversion.Age				= CalcBook.GetCellNumber(GrossConversionSheet, row, 2);
					GrossConversion.IRAwithdrawal	= CalcBook.GetCellNumber(GrossConversionSheet, row, 3);
					GrossConversion.IRAconversion	= CalcBook.GetCellNumber(GrossConversionSheet, row, 4);
					GrossConversion.IRAgrowth		= CalcBook.GetCellNumber(GrossConversionSheet, row, 5);
					GrossConversion.IRABalance		= CalcBook.GetCellNumber(GrossConversionSheet, row, 6);
					GrossConversion.RothConversion	= CalcBook.GetCellNumber(GrossConversionSheet, row, 8);
					GrossConversion.RothWithdrawal	= CalcBook.GetCellNumber(GrossConversionSheet, row, 9);
					GrossConversion.RothGrowth		= CalcBook.GetCellNumber(GrossConversionSheet, row, 10);
					GrossConversion.RothBalance		= CalcBook.GetCellNumber(GrossConversionSheet, row, 11);
					GrossConversion.TaxableAccountGrowth = CalcBook.GetCellNumber(GrossConversionSheet, row, 13);
					GrossConversion.IncomeTax		= CalcBook.GetCellNumber(GrossConversionSheet, row, 14);
					GrossConversion.TaxableAccountBalance = CalcBook.GetCellNumber(GrossConversionSheet, row, 15);
					GrossConversionValues.Add(GrossConversion);
					//*****************************************************************************************
				}
				GrossConversionFootnote1	= (CalcBook.GetCellString(GrossConversionSheet, "A52") ?? "").Trim();
				GrossConversionFootnote2	= (CalcBook.GetCellString(GrossConversionSheet, "A53") ?? "").Trim();
				//*********************************************************************************************
				//	end gross conversion
				TaxReportBracketHeader				= CalcBook.GetCellString(TaxReportSheet, "A3");
				TaxReportBracketIndexHeader			= CalcBook.GetCellString(TaxReportSheet, "A5");
				TaxReportConversionsFootnoteIndicator = CalcBook.GetCellString(TaxReportSheet, "K6");
				TaxReportWithdrawalsFootnoteIndicator = CalcBook.GetCellString(TaxReportSheet, "L6");
				//*********************************************************************************************
				TaxReportValues.Clear();
				CalcRothResults.TaxReportValueSet TaxReport;
				// Reads rows 7 to 51, because rows 3 to 6 hold the header cells read above. Each
				// row becomes one TaxReportValueSet.
				for (int row=7; row<52; row++)
				{
					//*****************************************************************************************
					TaxReport				= new CalcRothResults.TaxReportValueSet();
					TaxReport.Bracket1		= CalcBook.GetCellNumber(TaxReportSheet, row, 1);
					TaxReport.Bracket2		= CalcBook.GetCellNumber(TaxReportSheet, row, 2)	;
					TaxReport.Bracket3		= CalcBook.GetCellNumber(TaxReportSheet, row, 3)	;
					TaxReport.Bracket4		= CalcBook.GetCellNumber(TaxReportSheet, row, 4)	;
					TaxReport.Bracket5		= CalcBook.GetCellNumber(TaxReportSheet, row, 5)	;
					TaxReport.Bracket6		= CalcBook.GetCellNumber(TaxReportSheet, row, 6)	;
					TaxReport.Age			= CalcBook.GetCellNumber(TaxReportSheet, row, 8);
					TaxReport.NoConversion	= CalcBook.GetCellNumber(TaxReportSheet, row, 9);
					TaxReport.NetConversion	= CalcBook.GetCellNumber(TaxReportSheet, row, 10);
					TaxReport.GrossConversion= CalcBook.GetCellNumber(TaxReportSheet, row, 11);
					TaxReportValues.Add(TaxReport);
					//*****************************************************************************************
				}
				//*********************************************************************************************
				if ( Client.RCvalues.NonDeductableContributionsTradIRA > 0 )
				{
					// The A53 text is followed by a fixed sentence. With contributions of 0 or
					// less, the empty string is used instead.
					TaxReportBracketFootnote = CalcBook.GetCellString(TaxReportSheet, "A53") + " IRA account, therefore these columns represent only the deductable portion of the scheduled withdrawals or conversions.";
				}
				else
				{
					TaxReportBracketFootnote = "";
				}
				//**************************************************
				SunsetFootnote			= CalcBook.GetCellString(TaxReportSheet, "A54");
				//*********************************************************************************************
				//	end tax report 
				ResultValues.Clear();
				CalcRothResults.ResultsValueSet ResultsValue;
				// The bound is row 52, unlike the bound of 51 on the other tables, so this table
				// has 46 entries, from row 6 to row 51.
				for (int row=6; row<52; row++)
				{
					//*****************************************************************************************
					ResultsValue					= new CalcRothResults.ResultsValueSet();
					ResultsValue.Year				= (int)CalcBook.GetCellNumber(ResultsSheet, row, 1);
					ResultsValue.Age				= CalcBook.GetCellNumber(ResultsSheet, row, 2);
					ResultsValue.AB_NoConversion	= CalcBook.GetCellNumber(ResultsSheet, row, 3);
					ResultsValue.AB_TaxFromConversion = CalcBook.GetCellNumber(ResultsSheet, row, 4) ;
					ResultsValue.AB_TaxFromOutsideFunds = CalcBook.GetCellNumber(ResultsSheet, row, 5) ;
					ResultsValue.SI_NoConversion	= CalcBook.GetCellNumber(ResultsSheet, row, 7);
					ResultsValue.SI_TaxFromConversion = CalcBook.GetCellNumber(ResultsSheet, row, 8)	;
					ResultsValue.SI_TaxFromOutsideFunds =	CalcBook.GetCellNumber(ResultsSheet, row, 9) ;
					ResultValues.Add(ResultsValue);
					//*****************************************************************************************
				}
				//*********************************************************************************************
				GraphValues.Clear();
				CalcRothResults.GraphValueSet GraphValue;
				// Reads only columns 10 to 13 and 16 to 18 of rows 6 to 50. The other columns of
				// these rows are not read.
				for (int row=6; row<51; row++)
				{
					//*****************************************************************************************
					GraphValue										= new CalcRothResults.GraphValueSet();
					GraphValue.Age									=	CalcBook.GetCellNumber(GraphSheet, row, 10);
					GraphValue.BalanceIRA							=	CalcBook.GetCellNumber(GraphSheet, row, 11);
					GraphValue.BalanceRothNetOfTax					=	CalcBook.GetCellNumber(GraphSheet, row, 12);
					GraphValue.BalanceRothOutsideTax				=	CalcBook.GetCellNumber(GraphSheet, row, 13);
					GraphValue.SpendableIRA							=	CalcBook.GetCellNumber(GraphSheet, row, 16);
					GraphValue.SpendableRothNetOfTax				=	CalcBook.GetCellNumber(GraphSheet, row, 17);
					GraphValue.SpendableRothOutsideTax				=	CalcBook.GetCellNumber(GraphSheet, row, 18);
					//*****************************************************************************************
					GraphValues.Add(GraphValue);
					//*****************************************************************************************
				}
				// V, W and X line up with IRA, RothIn and RothOut. Row 6 is the net present value
				// and row 7 is the remaining dollars.
				GraphNetPresentValues.IRA = CalcBook.GetCellNumber(GraphSheet, "V6");
				GraphNetPresentValues.RothIn = CalcBook.GetCellNumber(GraphSheet, "W6");
				GraphNetPresentValues.RothOut = CalcBook.GetCellNumber(GraphSheet, "X6");
				GraphRemainingDollars.IRA = CalcBook.GetCellNumber(GraphSheet, "V7");
				GraphRemainingDollars.RothIn = CalcBook.GetCellNumber(GraphSheet, "W7");
				GraphRemainingDollars.RothOut = CalcBook.GetCellNumber(GraphSheet, "X7");
				//***************************************************************************** 
			}
			//**********************************************************************
			catch (Exception e)
			{
				// Logs the exception under the given method label and returns false. Members are
				// assigned as they are read, so a failure part way leaves earlier members updated
				// and later ones holding values from the previous call.
				ErrorRecorder.LogError(e, "CalcRoth::BindAndCalculate", EventLogEntryType.Error);
				result = false;
			}
			//**********************************************************************
			finally
			{
				// The lock is released only if it was taken: a failure before GetLock (no
				// workbook) gives a false return.
				if (locked) RCWorkBook.ReleaseLock();
			}
			//**********************************************************************
			return result;
		}
		//**********************************************************************
		public Chart AccountBalanceChart(System.Drawing.SizeF SizeNeeded)
		{
			//*********************************************
			Chart					NewChart	= new Chart();
			// The size is the requested size times 100, rounded to whole units by Convert.ToInt32.
			// A request of 6.5 by 4.25 gives 650 by 425.
			NewChart.Size						= new System.Drawing.Size(
				System.Convert.ToInt32(SizeNeeded.Width*100),
				System.Convert.ToInt32(SizeNeeded.Height*100));
			NewChart.BorderSkin.PageColor		= System.Drawing.Color.AliceBlue;
			NewChart.SoftShadows				= false;
			//*********************************************
			ChartArea					ChartArea = new ChartArea();
			ChartArea.AxisX.LabelStyle.Font		= new System.Drawing.Font("Times New Roman", 9.25f);
			// X labels and tick marks fall every 5 units on ages shown without decimals, and Y
			// labels are shown as whole dollars with thousands separators.
			ChartArea.AxisX.LabelStyle.Format	= "##0";
			ChartArea.AxisX.LabelStyle.Interval	= 5;
			ChartArea.AxisX.MajorTickMark.Interval	= 5;
			ChartArea.AxisX.MajorGrid.Enabled	= false;
			ChartArea.AxisY.LabelStyle.Font		= new System.Drawing.Font("Times New Roman", 9.0f);
			ChartArea.AxisY.LabelStyle.Format	= "$#,##0";
			NewChart.ChartAreas.Add(ChartArea);
			//*********************************************
			NewChart.Legends[0].Alignment		= System.Drawing.StringAlignment.Center;
			// The legend is docked below the chart area as a single row, so the three series names
			// sit side by side under the plot.
			NewChart.Legends[0].Docking			= LegendDocking.Bottom;
			NewChart.Legends[0].DockInsideChartArea	= false;
			NewChart.Legends[0].LegendStyle		= LegendStyle.Row;
			NewChart.Legends[0].Font			= new System.Drawing.Font("Times New Roman", 9.75f, System.Drawing.FontStyle.Bold);
			NewChart.Legends[0].Enabled			= true;
			//*********************************************
			Series				AccountSeries1					= new Series("No Conversion");
			// The three series names are the same in this chart and in SpendableIncomeChart. No
			// Conversion plots the IRA values and the two Roth series plot the Roth values.
			AccountSeries1.ChartType							= "Line";
			AccountSeries1.Color								= System.Drawing.Color.Blue;
			AccountSeries1.XValueType							= ChartValueTypes.Int32;
			AccountSeries1.YValueType							=  ChartValueTypes.Double;
			NewChart.Series.Add(AccountSeries1);
			//*********************************************
			Series				AccountSeries3					= new Series("Roth Net of Tax");
			AccountSeries3.ChartType							= "Line";
			AccountSeries3.Color								= System.Drawing.Color.ForestGreen;
			AccountSeries3.XValueType							= ChartValueTypes.Int32;
			AccountSeries3.YValueType							=  ChartValueTypes.Double;
			NewChart.Series.Add(AccountSeries3);
			//*********************************************
			Series				AccountSeries4					= new Series("Roth Outside Funds");
			AccountSeries4.ChartType							= "Line";
			AccountSeries4.Color								= System.Drawing.Color.Purple;
			AccountSeries4.XValueType							= ChartValueTypes.Int32;
			AccountSeries4.YValueType							=  ChartValueTypes.Double;
			NewChart.Series.Add(AccountSeries4);
			//*********************************************
			System.Collections.IEnumerator	myEnum				= GraphValues.GetEnumerator();
			CalcRothResults.GraphValueSet	aValue;
			while (myEnum.MoveNext()) 
			{
				//*****************************************
				aValue															= (CalcRothResults.GraphValueSet) myEnum.Current;
				// Age is the X value for all three series, and each series takes the balance
				// matching its name.
				AccountSeries1.Points.AddXY(aValue.Age, aValue.BalanceIRA);
				AccountSeries3.Points.AddXY(aValue.Age, aValue.BalanceRothNetOfTax);
				AccountSeries4.Points.AddXY(aValue.Age, aValue.BalanceRothOutsideTax);
				//*****************************************
			}
			//*********************************************
			NewChart.Refresh();
			return NewChart;
		}
		//**********************************************************************
		public  Chart  SpendableIncomeChart(System.Drawing.SizeF SizeNeeded)
		{
			//*********************************************
			Chart				NewChart					= new Chart();
			// Sizing, background, axes and legend match AccountBalanceChart. This method differs
			// only in plotting the Spendable values.
			NewChart.Size									= new System.Drawing.Size(
				System.Convert.ToInt32(SizeNeeded.Width*100),
				System.Convert.ToInt32(SizeNeeded.Height*100));
			NewChart.BorderSkin.PageColor					= System.Drawing.Color.AliceBlue; 
			NewChart.SoftShadows							= false;
			//*********************************************
			ChartArea					ChartArea			= new ChartArea();
			ChartArea.AxisX.LabelStyle.Font					= new System.Drawing.Font("Times New Roman", 9.25f);
			ChartArea.AxisX.LabelStyle.Format				= "##0";
			ChartArea.AxisX.LabelStyle.Interval				= 5;
			ChartArea.AxisX.MajorTickMark.Interval			= 5;
			ChartArea.AxisX.MajorGrid.Enabled				= false;
			ChartArea.AxisY.LabelStyle.Font					= new System.Drawing.Font("Times New Roman", 9.25f);
			ChartArea.AxisY.LabelStyle.Format				= "$#,##0";
			NewChart.ChartAreas.Add(ChartArea);
			//*********************************************
			NewChart.Legends[0].Alignment					= System.Drawing.StringAlignment.Center;
			NewChart.Legends[0].Docking						= LegendDocking.Bottom;
			NewChart.Legends[0].DockInsideChartArea			= false;
			NewChart.Legends[0].LegendStyle					= LegendStyle.Row;
			NewChart.Legends[0].Font						= new System.Drawing.Font("Times New Roman", 9.75f, System.Drawing.FontStyle.Bold);
			NewChart.Legends[0].Enabled						= true;
			//*********************************************
			Series				AccountSeries1				= new Series("No Conversion");
			AccountSeries1.ChartType						= "Line";
			AccountSeries1.Color							= System.Drawing.Color.Blue;
			AccountSeries1.XValueType						= ChartValueTypes.Int32;
			AccountSeries1.YValueType						= ChartValueTypes.Double;
			NewChart.Series.Add(AccountSeries1);
			//*********************************************
			Series				AccountSeries3				= new Series("Roth Net of Tax");
			AccountSeries3.ChartType						= "Line";
			AccountSeries3.Color							= System.Drawing.Color.ForestGreen;
			AccountSeries3.XValueType						= ChartValueTypes.Int32;
			AccountSeries3.YValueType						= ChartValueTypes.Double;
			NewChart.Series.Add(AccountSeries3);
			//*********************************************
			Series				AccountSeries4				= new Series("Roth Outside Funds");
			AccountSeries4.ChartType						= "Line";
			AccountSeries4.Color							= System.Drawing.Color.Purple;
			AccountSeries4.XValueType						= ChartValueTypes.Int32;
			AccountSeries4.YValueType						= ChartValueTypes.Double;
			NewChart.Series.Add(AccountSeries4);
			//*********************************************
			System.Collections.IEnumerator	myEnum				= GraphValues.GetEnumerator();
			CalcRothResults.GraphValueSet	aValue;
			while (myEnum.MoveNext()) 
			{
				//*****************************************
                aValue = (CalcRothResults.GraphValueSet)myEnum.Current;
                // Each GraphValueSet adds one point to each series, with Age as X and the
                // Spendable figure for that case as Y.
                AccountSeries1.Points.AddXY(aValue.Age, aValue.SpendableIRA);
                AccountSeries3.Points.AddXY(aValue.Age, aValue.SpendableRothNetOfTax);
                AccountSeries4.Points.AddXY(aValue.Age, aValue.SpendableRothOutsideTax);
                //*****************************************
			}
			//*********************************************
			NewChart.Refresh();
			return NewChart;
		}
		//**********************************************************************
		public Chart NPVChart(System.Drawing.SizeF SizeNeeded)
		{
			//*********************************************
			Chart				NewChart					= new Chart();
			// Sizing and background follow the two line charts. This chart plots three categories
			// instead of ages.
			NewChart.Size									= new System.Drawing.Size(
				System.Convert.ToInt32(SizeNeeded.Width*100),
				System.Convert.ToInt32(SizeNeeded.Height*100));
			NewChart.BorderSkin.PageColor					= System.Drawing.Color.AliceBlue;
			NewChart.SoftShadows							= false;
 			//*********************************************
			ChartArea					ChartArea			= new ChartArea();
			// Axis title fonts and colors are set here, although no axis title text is assigned in
			// this method.
			ChartArea.AxisX.TitleFont						= new System.Drawing.Font("Times New Roman", 9.25f);
			ChartArea.AxisX.TitleColor						= System.Drawing.Color.Black;
			ChartArea.AxisX.LabelStyle.Font					= new System.Drawing.Font("Times New Roman", 9.0f);
			ChartArea.AxisX.MajorGrid.Enabled				= false;
			// Automatic label fitting is turned off for the category labels on the X axis.
			ChartArea.AxisX.LabelsAutoFit					= false;
			ChartArea.AxisY.TitleFont						= new System.Drawing.Font("Times New Roman", 9.25f);
			ChartArea.AxisY.TitleColor						= System.Drawing.Color.Black;
			ChartArea.AxisY.LabelStyle.Font					= new System.Drawing.Font("Times New Roman", 9.25f);
			ChartArea.AxisY.LabelStyle.Format				= "$#,##0";
			NewChart.ChartAreas.Add(ChartArea);
			//*********************************************
			NewChart.Legends[0].Alignment					= System.Drawing.StringAlignment.Center;
			NewChart.Legends[0].Docking						= LegendDocking.Bottom;
			NewChart.Legends[0].DockInsideChartArea			= false;
			NewChart.Legends[0].LegendStyle					= LegendStyle.Row;
			NewChart.Legends[0].Font						= new System.Drawing.Font("Times New Roman", 8f, System.Drawing.FontStyle.Bold);
			NewChart.Legends[0].Enabled						= true;
			//*********************************************
			Series				AccountSeries1					= new Series("NPV Spendable");
			// A column series with string X values, giving one column for each of the three cases,
			// filled from GraphNetPresentValues.
			AccountSeries1.ChartType							= "Column";
			AccountSeries1.Color								= System.Drawing.Color.Blue;
			AccountSeries1.XValueType							= ChartValueTypes.String;
			AccountSeries1.YValueType							= ChartValueTypes.Double;
			NewChart.Series.Add(AccountSeries1);
			AccountSeries1.Points.AddXY("No Conversion", GraphNetPresentValues.IRA);
			AccountSeries1.Points.AddXY("Roth Net of Tax", GraphNetPresentValues.RothIn);
			AccountSeries1.Points.AddXY("Roth Outside Funds", GraphNetPresentValues.RothOut);
			//*********************************************
			Series				AccountSeries2		= new Series("Remaining $");
			AccountSeries2.ChartType				= "Column";
			AccountSeries2.Color					= System.Drawing.Color.ForestGreen;
			AccountSeries2.XValueType				= ChartValueTypes.String;
			AccountSeries2.YValueType				= ChartValueTypes.Double;
			NewChart.Series.Add(AccountSeries2);
			//*********************************************
			AccountSeries2.Points.AddXY("No Conversion", GraphRemainingDollars.IRA);
			AccountSeries2.Points.AddXY("Roth Net of Tax", GraphRemainingDollars.RothIn);
			AccountSeries2.Points.AddXY("Roth Outside Funds", GraphRemainingDollars.RothOut);
			//*********************************************
			NewChart.Refresh();
			return NewChart;
		}
		//**********************************************************************
	}
}
