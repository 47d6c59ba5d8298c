using System;

namespace CalcSets
{

    /// <summary>
    /// A class for handling date / time calculations
    /// </summary>
    public static class DateTimeCalc
    {
        private static Type GetClassType()
        {
            return typeof(DateTimeCalc);
        } //GetClassType

        /// <summary>
        /// The age is measured as of today's local date.
        /// </summary>
        public static int Age(DateTime birthdate)
        {
            return Age(birthdate, DateTime.Today);
        } //Age

        //Retrieves an age based on the supplied thru this particular date
        public static int Age(DateTime birthdate, DateTime ondate)
        {
            // Subtracting years alone overcounts by one until the birthday is reached in the
            // target year.
            int age = ondate.Year - birthdate.Year;  //Age

            // An ondate in the birth year or earlier returns 0, never a negative age.
            if (age > 0)
            {
                if (ondate.Month < birthdate.Month)
                {
                    age -= 1;
                }
                else if (ondate.Month == birthdate.Month)
                {
                    // Someone born on 29 Feb is counted a year older from 1 March in non-leap
                    // years, since that day never occurs.
                    if (ondate.Day < birthdate.Day)
                    {
                        age -= 1;
                    }
                }
            }
            else
            {
                age = 0;
            }

            return age;

        }//Age

        /// <summary>
        /// Calculates the age the person reaches on their birthday in the current year.
        /// </summary>
        public static int RmdAge(DateTime birthdate)
        {
            int age = Age(birthdate);
            // AddYears moves the birthday into this year, and 29 Feb becomes 28 Feb in non-leap
            // years. Adding 1 when that birthday is still ahead gives the age reached this year.
            // Example: born 10 Oct 1950, on 1 Jun 2024 Age is 73, so the result is 74.
            birthdate = birthdate.AddYears(DateTime.Today.Year - birthdate.Year);
            // With an alternate report date, a cover date before this year's birthday also adds 1.
            // This is checked against this year's birthday, not the cover date's year.
            if (DateTime.Today < birthdate || (Globals.Client.UseAlternateReportDate && Globals.Client.CoverPageDate < birthdate))
                age++;

            return age;
        }

        /// <summary>
        /// Return the clients age based on todays date
        /// </summary>
        public static string AgeString(DateTime birthdate)
        {
            // Unlike Age, this uses the current time and has no floor at zero, so a future
            // birthdate gives a negative age.
            int nAge;

            //Age
            nAge = DateTime.Now.Year - birthdate.Year;

            // === Calculate the difference in number of years between
            // === the date of birth and todays date.
            if (DateTime.Now.Month >= birthdate.Month)
            {
                if (DateTime.Now.Month == birthdate.Month)
                {
                    if (DateTime.Now.Day < birthdate.Day)
                        nAge--;
                }
            }
            else
                nAge--;

            return ("Age: " + nAge);

        } //AgeString

    } //class DateTimeCalc

} //CalcSets namespace
