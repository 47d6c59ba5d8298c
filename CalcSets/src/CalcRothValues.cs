/*
 * Holds the inputs of a Roth conversion calculation as public fields, with starting values set in
 * the constructor, plus a nested entry type used for the conversion and withdrawal schedules. Each
 * entry carries an age, an amount and a flag saying whether the amount is a percentage. Entries
 * sort by age alone and render their amount either as a whole percent or as whole currency.
 */
using System;
using System.Collections.Generic;

namespace CalcSets {
  public class CalcRothValues {

    public double IRAbalance;
    public double TaxableAcctBalanceAtFirstYear;
    public double IRArate;
    public double NPVDiscountRate;
    public double ExistingRothBalance;
    public double RothRate;
    public double NonDeductableContributionsTradIRA;
    public double TaxableCurrentRateOfReturn;

    public double IncomeBase;
    public double IncomeBaseIncreaseRate;
    public int AgeToChangeIncomeBase;
    public double IncomeNewBase;
    public double IncomeNewBaseIncreaseRate;
    public double IndexRateOnTaxBrackets;
    public bool DeferTax;
    public int TaxFilingStatus;
    public double StateTaxRateNow;
    public int AgeToChangeStateTaxRate;
    public double StateTaxRateNew;
    public double AdjustmentToTaxRate;
    public int AgeToChangeTaxRate;
    public double NewAdjustmentToTaxRate;
    public bool IncomeTaxSunsetHappens;

    public List<InputValueSet> ConversionAmounts;

    public bool WithdrawRothFundsFirst;
    public bool WithdrawalIsNet;
    public List<InputValueSet> WithdrawalAmounts;
    public double WithdrawalIncreaseRate;
    public bool WithdrawalIncreaseAfterFirstYear;
    public double AgeToShowPVFV;


    /// <summary>
    /// Rate fields start at whole numbers such as 6 and 2 rather than fractions like 0.06. Both
    /// schedules start as empty lists rather than null, so callers can add to them at once.
    /// </summary>
    public CalcRothValues() {
      AgeToShowPVFV = 80d;
      ExistingRothBalance = 0d;
      IRAbalance = 0d;
      NPVDiscountRate = 6d;
      NonDeductableContributionsTradIRA = 0d;
      TaxableAcctBalanceAtFirstYear = 0d;
      IRArate = 6d;
      RothRate = 6d;
      TaxableCurrentRateOfReturn = 6d;
      TaxFilingStatus = (int)ReferenceData.TaxFilingStatus.Single;
      IndexRateOnTaxBrackets = 2d;
      DeferTax = false;
      IncomeTaxSunsetHappens = false;

      ConversionAmounts = new List<InputValueSet>();
      WithdrawalAmounts = new List<InputValueSet>();
      WithdrawalIncreaseRate = 0;
      WithdrawalIsNet = false;
      WithdrawRothFundsFirst = false;
      WithdrawalIncreaseAfterFirstYear = false;
    }

    public class InputValueSet : IComparable<InputValueSet> {
      private int _Age;
      private double _Amount;
      private bool _IsPercentage;

      public InputValueSet() {
        Age = 0;
        Amount = 0;
        IsPercentage = false;
      }

      public int Age {
        get { return _Age; }
        set { _Age = value; }
      }
      public double Amount {
        get { return _Amount; }
        set { _Amount = value; }
      }
      public bool IsPercentage {
        get { return _IsPercentage; }
        set { _IsPercentage = value; }
      }

      /// <summary>
      /// Orders entries by age only, so List.Sort puts age 65 before age 70 and leaves entries of
      /// equal age in no fixed order. A null other throws, because its Age is read.
      /// </summary>
      public int CompareTo(InputValueSet other) {
        return _Age.CompareTo(other.Age);
      }

      /// <summary>
      /// Amount 12.4 with IsPercentage set gives "12%"; otherwise Amount 1500 gives whole currency
      /// in the current culture, such as "$1,500".
      /// </summary>
      public string AmountString {
        get {
          if (IsPercentage) {
            return _Amount.ToString("0") + "%";
          } else {
            return _Amount.ToString("C0");
          }
        }
      }
    }
  }
}
