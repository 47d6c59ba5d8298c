/*
 * Builds fixed lookup lists of states and territories, genders and payout options, and declares
 * the enums for beneficiary status, life expectancy table, tax filing status and gender code. The
 * constructor fills all three lists once. They are public fields, so callers can read, replace or
 * change them afterward. Gender entries take their codes from GenderCode, so the list codes and
 * the enum values stay in step.
 */
using System;
using System.Collections.Generic;

namespace CalcSets
{
	public class ReferenceData
	{
		/// <summary>
		/// Holds three entries in the order Unspecified (-1), Male (0), Female (1), so a code does
		/// not equal its list index.
		/// </summary>
		public List<GenderType> Gender;
		/// <summary>
		/// Holds codes 0 to 3, and each code equals its position in the list.
		/// </summary>
		public List<PayoutOptionType> PayoutOptionTypes;
		/// <summary>
		/// Index 0 is an entry with an empty code and name, so real entries start at index 1. The
		/// order is the order they are added, not strict code order (DE comes before DC), so look
		/// entries up by code rather than by position or a sorted search.
		/// </summary>
		public List<State> States;
		/// <summary>
		/// Declaration order gives Indeterminate = 0, IsNonSpouse = 1, IsSpouseOfParticipant = 2;
		/// reordering changes any stored numeric values.
		/// </summary>
		public enum BeneficiaryStatusCode
		{
			Indeterminate,
			IsNonSpouse,
			IsSpouseOfParticipant,
		}
		/// <summary>
		/// A mutable two-letter code and display name pair; the constructor does no validation.
		/// </summary>
		public class State
		{
			private string m_code;
			public string Code
			{
				get { return m_code; }
				set { m_code = value; }
			}
			private string m_name;
			public string Name
			{
				get { return m_name; }
				set { m_name = value; }
			}
			public State(string code, string name)
			{
				m_code = code;
				m_name = name;
			}
		}
		public class PayoutOptionType
		{
			private int _Code;
			private string _Name;
			/// <summary>
			/// The default instance has code 0 and an empty name. It shares its code with "No
			/// Payout" but not its text.
			/// </summary>
			public PayoutOptionType()
			{
				_Code = 0;
				_Name = "";
			}
			public PayoutOptionType(int code, string name)
			{
				_Code = code;
				_Name = name;
			}
			public int Code
			{
				get { return _Code; }
				set { _Code = value; }
			}
			public string Name
			{
				get { return _Name; }
				set { _Name = value; }
			}
			/// <summary>
			/// Returns only the name, so converting to a string gives e.g. "Interest Only" with no
			/// code.
			/// </summary>
			public override string ToString()
			{
				return _Name;
			}
		}
		/// <summary>
		/// No explicit values, so UniformLifeTable = 0, SingleLifeTable = 1, JointLifeTable = 2 and
		/// TableV = 3.
		/// </summary>
		public enum LifeExpectancyCode
		{
			UniformLifeTable,
			SingleLifeTable,
			JointLifeTable,
			TableV
		}
		/// <summary>
		/// Numbering starts at 1 (Single = 1, Joint = 2, HofH = 3), so the default value 0 matches
		/// no member.
		/// </summary>
		public enum TaxFilingStatus
		{
			Single = 1,
			Joint
			, HofH
		}
		/// <summary>
		/// Unspecified = -1, Male = 0, Female = 1. The default value 0 is Male, not Unspecified.
		/// </summary>
		public enum GenderCode
		{
			Unspecified = -1
			, Male = 0
			, Female
		}
		/// <summary>
		/// Stores the code as a plain int, so GenderCode values must be cast on the way in and out.
		/// </summary>
		public class GenderType
		{
			private int m_code;
			public int Code
			{
				get { return m_code; }
				set { m_code = value; }
			}
			private string m_name;
			public string Name
			{
				get { return m_name; }
				set { m_name = value; }
			}
			private string m_abbr;
			public string Abbreviation
			{
				get { return m_abbr; }
				set { m_abbr = value; }
			}
			public GenderType(int code, string name, string abbreviation)
			{
				m_code = code;
				m_name = name;
				m_abbr = abbreviation;
			}
		}
		public ReferenceData()
		{
			States = new List<State>();
			States.Add(new State("", ""));
			States.Add(new State("AA", "Armed Forces Americas"));
			States.Add(new State("AE", "Armed Forces Europe, Middle East, & Canada"));
			States.Add(new State("AK", "Alaska"));
			States.Add(new State("AL", "Alabama"));
			States.Add(new State("AP", "Armed Forces Pacific"));
			States.Add(new State("AR", "Arkansas"));
			States.Add(new State("AS", "American Samoa"));
			States.Add(new State("AZ", "Arizona"));
			States.Add(new State("CA", "California"));
			States.Add(new State("CO", "Colorado"));
			States.Add(new State("CT", "Connecticut"));
			States.Add(new State("DE", "Delaware"));
			States.Add(new State("DC", "District of Columbia"));
			States.Add(new State("FL", "Florida"));
			States.Add(new State("FM", "Federated States of Micronesia"));
			States.Add(new State("GA", "Georgia"));
			States.Add(new State("GU", "Guam"));
			States.Add(new State("HI", "Hawaii"));
			States.Add(new State("ID", "Idaho"));
			States.Add(new State("IL", "Illinois"));
			States.Add(new State("IN", "Indiana"));
			States.Add(new State("IA", "Iowa"));
			States.Add(new State("KS", "Kansas"));
			States.Add(new State("KY", "Kentucky"));
			States.Add(new State("LA", "Louisiana"));
			States.Add(new State("ME", "Maine"));
			States.Add(new State("MD", "Maryland"));
			States.Add(new State("MA", "Massachusetts"));
			States.Add(new State("MH", "Marshall Islands"));
			States.Add(new State("MI", "Michigan"));
			States.Add(new State("MN", "Minnesota"));
			States.Add(new State("MS", "Mississippi"));
			States.Add(new State("MO", "Missouri"));
			States.Add(new State("MP", "Northern Mariana Islands"));
			States.Add(new State("MT", "Montana"));
			States.Add(new State("NE", "Nebraska"));
			States.Add(new State("NV", "Nevada"));
			States.Add(new State("NH", "New Hampshire"));
			States.Add(new State("NJ", "New Jersey"));
			States.Add(new State("NM", "New Mexico"));
			States.Add(new State("NY", "New York"));
			States.Add(new State("NC", "North Carolina"));
			States.Add(new State("ND", "North Dakota"));
			States.Add(new State("OH", "Ohio"));
			States.Add(new State("OK", "Oklahoma"));
			States.Add(new State("OR", "Oregon"));
			States.Add(new State("PW", "Palau"));
			States.Add(new State("PA", "Pennsylvania"));
			States.Add(new State("PR", "Puerto Rico"));
			States.Add(new State("RI", "Rhode Island"));
			States.Add(new State("SC", "South Carolina"));
			States.Add(new State("SD", "South Dakota"));
			States.Add(new State("TN", "Tennessee"));
			States.Add(new State("TX", "Texas"));
			States.Add(new State("UT", "Utah"));
			States.Add(new State("VT", "Vermont"));
			States.Add(new State("VA", "Virginia"));
			States.Add(new State("VI", "Virgin Islands"));
			States.Add(new State("WA", "Washington"));
			States.Add(new State("WV", "West Virginia"));
			States.Add(new State("WI", "Wisconsin"));
			States.Add(new State("WY", "Wyoming"));

			Gender = new List<GenderType>();
			// (int)GenderCode.Unspecified gives -1, and this entry has empty name and abbreviation
			// strings.
			Gender.Add(new GenderType((int)GenderCode.Unspecified, string.Empty, string.Empty));
			Gender.Add(new GenderType((int)GenderCode.Male, "Male", "M"));
			Gender.Add(new GenderType((int)GenderCode.Female, "Female", "F"));

			PayoutOptionTypes = new List<PayoutOptionType>();
			// The codes here match the list indexes 0 to 3.
			PayoutOptionTypes.Add(new ReferenceData.PayoutOptionType(0, "No Payout"));
			PayoutOptionTypes.Add(new ReferenceData.PayoutOptionType(1, "Interest Only"));
			PayoutOptionTypes.Add(new ReferenceData.PayoutOptionType(2, "Continue Original Amount"));
			PayoutOptionTypes.Add(new ReferenceData.PayoutOptionType(3, "Specific Amount"));
		}
	}
}
