using System;

namespace CalcSets
{
	/// <summary>
	/// Life expectancy in whole years from the IRS tables of Treas. Reg. 1.401(a)(9)-9, in force
	/// for distribution years from 2022.
	/// </summary>
	public static class LifeExpectancyCalc
	{
		// Uniform Lifetime Table, Treas. Reg. 1.401(a)(9)-9(c) (2022): distribution period for ages
		// 72 to 119, then 120 and older.
		private static readonly double[] UniformLifetime = {
			27.4, 26.5, 25.5, 24.6, 23.7, 22.9, 22.0, 21.1, 20.2, 19.4, 18.5, 17.7, 16.8, 16.0, 15.2, 14.4,
			13.7, 12.9, 12.2, 11.5, 10.8, 10.1, 9.5, 8.9, 8.4, 7.8, 7.3, 6.8, 6.4, 6.0, 5.6, 5.2,
			4.9, 4.6, 4.3, 4.1, 3.9, 3.7, 3.5, 3.4, 3.3, 3.1, 3.0, 2.9, 2.8, 2.7, 2.5, 2.3, 2.0 };
		private const int UniformFirstAge = 72;

		// Single Life Table, Treas. Reg. 1.401(a)(9)-9(b) (2022): life expectancy for ages 0 to 119,
		// then 120 and older.
		private static readonly double[] SingleLife = {
			84.6, 83.7, 82.8, 81.8, 80.8, 79.8, 78.8, 77.9, 76.9, 75.9, 74.9, 73.9, 72.9, 71.9, 70.9, 69.9,
			69.0, 68.0, 67.0, 66.0, 65.0, 64.1, 63.1, 62.1, 61.1, 60.2, 59.2, 58.2, 57.3, 56.3, 55.3, 54.4,
			53.4, 52.5, 51.5, 50.5, 49.6, 48.6, 47.7, 46.7, 45.7, 44.8, 43.8, 42.9, 41.9, 41.0, 40.0, 39.0,
			38.1, 37.1, 36.2, 35.3, 34.3, 33.4, 32.5, 31.6, 30.6, 29.8, 28.9, 28.0, 27.1, 26.2, 25.4, 24.5,
			23.7, 22.9, 22.0, 21.2, 20.4, 19.6, 18.8, 18.0, 17.2, 16.4, 15.6, 14.8, 14.1, 13.3, 12.6, 11.9,
			11.2, 10.5, 9.9, 9.3, 8.7, 8.1, 7.6, 7.1, 6.6, 6.1, 5.7, 5.3, 4.9, 4.6, 4.3, 4.0,
			3.7, 3.4, 3.2, 3.0, 2.8, 2.6, 2.5, 2.3, 2.2, 2.1, 2.1, 2.1, 2.0, 2.0, 2.0, 2.0,
			2.0, 1.9, 1.9, 1.8, 1.8, 1.6, 1.4, 1.1, 1.0 };

		/// <summary>
		/// The table value for the age, rounded to whole years (halves up). The last row serves
		/// every older age; an age below a table's first row gives 0, as the table has no value
		/// for it. SingleLifeTable reads the Single Life Table. UniformLifeTable reads the Uniform
		/// Lifetime Table, and so does JointLifeTable: with one age only, the joint and last
		/// survivor expectancy it returns is that of the person and a beneficiary ten years
		/// younger, which is what the Uniform Lifetime Table gives. TableV (Reg. 1.72-9) is not
		/// held here and gives 0.
		/// </summary>
		public static int LifeExpectancy(ReferenceData.LifeExpectancyCode code, int age)
		{
			double[] table = UniformLifetime;
			int firstAge = UniformFirstAge;
			if (code == ReferenceData.LifeExpectancyCode.SingleLifeTable)
			{
				table = SingleLife;
				firstAge = 0;
			}
			if (code == ReferenceData.LifeExpectancyCode.TableV || age < firstAge)
				return 0;
			return (int)Math.Round(table[Math.Min(age - firstAge, table.Length - 1)], MidpointRounding.AwayFromZero);
		}
	}
}
