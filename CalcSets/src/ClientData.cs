/*
 * Holds one client's working state: file name and password, two people with contact details, cover
 * page settings, a history note, one parameter object per calculation, and a dataset. The
 * constructor creates every member, so a new instance starts blank and usable, with Person1 male,
 * Person2 female, the file marked new and unmodified, and results flagged for calculation. Setting
 * FileModified to true also sets NeedToCalculate, so any edit flags results for recalculation.
 */
using System;

namespace CalcSets
{
	public class ClientData
	{
		public bool FileIsNew;
		/// <summary>
		/// Backing store for FileModified, written only through that property.
		/// </summary>
		private bool _FileModified;
		public string FileName;
		public string Password;
		/// <summary>
		/// Set true by the constructor and again each time FileModified is set true; nothing in
		/// this class clears it.
		/// </summary>
		public bool NeedToCalculate;

		public CalcLumpSumValues LSvalues;
		public CalcRMDvalues RMDvalues;
		public CalcPDvalues PDvalues;
		public CalcLSVPvalues LSVPvalues;
		public CalcRothValues RCvalues;
		public CalcInflationValues INFvalues;

		public DSDataSet dsDataSet;

		public Person Person1;
		public Person Person2;
        public string CoverName;
        public DateTime CoverPageDate;
        /// <summary>
        /// Cover_Page reads this to choose between CoverPageDate and the current date.
        /// </summary>
        public bool UseAlternateReportDate = false;
		public bool Married;

		/// <summary>
		/// Must not be null when History is read, because the getter calls Contains on it; the
		/// constructor sets it to "".
		/// </summary>
		private string m_History;
		public string History
		{
			get
			{
				// The following 2 lines fix line feeds.
				if(m_History.Contains("\n") && !m_History.Contains("\r\n"))
				{
					m_History = m_History.Replace("\n","\r\n");
				}
				return m_History;
			}
			set
			{
				m_History = value;
			}
		}

		public ClientData()
		{
			this.FileIsNew = true;
			// Goes through the property; false leaves NeedToCalculate alone, and it is set true at
			// the end of the constructor.
			this.FileModified = false;		// don't mark file modified since it's been refreshed.
			this.FileName = "";
			this.Password = "";
			this.Person1 = new Person();	// create blank users
			this.Person1.GenderCode = (int)ReferenceData.GenderCode.Male;
			this.Person2 = new Person();
			this.Person2.GenderCode = (int)ReferenceData.GenderCode.Female;
            this.CoverName = "";
            this.CoverPageDate = DateTime.Now;
            this.UseAlternateReportDate = false;
            this.Married = false;
			this.History = "";

			this.RMDvalues = new CalcRMDvalues();
			this.LSvalues = new CalcLumpSumValues();
			this.PDvalues = new CalcPDvalues();
			this.LSVPvalues = new CalcLSVPvalues();
			this.RCvalues = new CalcRothValues();
			this.INFvalues = new CalcInflationValues();
            this.dsDataSet = new DSDataSet();
            this.NeedToCalculate = true;
		}

		public class Person
		{
			public int Age;
			public int LifeExpectancy;		// not currently supported
			public int AltLifeExpectancy;   // not currently supported
			public string FirstName;
			public string MiddleInitial;
			public string LastName;
			public string TaxID;
			public string Title;
			public DateTime BirthDate;
			public string HomePhone;
			public string Email;
			public int GenderCode;    // -1 = not set.   0 = male.   1 = female
			public string Address;
			public string City;
			public string State;
			public string PostalCode;
			public string Fax;
			public string MobilePhone;

			public Person()
			{
				Age = 0;
				AltLifeExpectancy = 0;
				FirstName = "";
				MiddleInitial = "";
				LastName = "";
				TaxID = "";
				Title = "";
				// Defaults to exactly 65 years before construction time; Age stays 0 and is not
				// derived from this date here.
				BirthDate = System.DateTime.Now.AddYears(-65);
				HomePhone = "";
				Email = "";
				GenderCode = (int)ReferenceData.GenderCode.Unspecified;
				Address = "";
				City = "";
				State = "";
				PostalCode = "";
				Fax = "";
				MobilePhone = "";
			}
		}

		public  bool FileModified
		{
			get
			{
				return this._FileModified;
			}
			set
			{
				this._FileModified = value;
				// Only true propagates; setting false never resets NeedToCalculate.
				if(value == true)
					this.NeedToCalculate = true;
			}
		}

	}
}
