using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CalcSets;

namespace RalleRa
{
    /// <summary>
    /// The Roth conversion and withdrawal schedules and the withdrawal options. The calculation
    /// writes each schedule, in list order, into four rows of the workbook's Input sheet (B/C19:22
    /// and B/C26:29), so each list holds at most four entries, one per age, sorted by age.
    /// </summary>
    public partial class ctlRCSchedule : ctlBaseControl
    {
        public ctlRCSchedule()
        {
            InitializeComponent();
            // Prevent autogenerating columns.
            gridConversions.AutoGenerateColumns = false;
            gridWithdrawals.AutoGenerateColumns = false;
        }

        public override void BindData()
        {
            CalcRothValues rc = Globals.Client.RCvalues;
            // Clearing the sources first makes the bindings reattach to a new client's lists.
            bsConversions.DataSource = null;
            bsConversions.DataSource = rc.ConversionAmounts;
            gridConversions.DataSource = bsConversions;
            bsWithdrawals.DataSource = null;
            bsWithdrawals.DataSource = rc.WithdrawalAmounts;
            gridWithdrawals.DataSource = bsWithdrawals;
            chkWithdrawRothFundsFirst.Checked = rc.WithdrawRothFundsFirst;
            chkWithdrawalIsNet.Checked = rc.WithdrawalIsNet;
            txtWithdrawalIncreaseRate.SetValue(rc.WithdrawalIncreaseRate);
            chkIncreaseAfterFirstYear.Checked = rc.WithdrawalIncreaseAfterFirstYear;
        }

        /// <summary>
        /// The schedules are written when saved or deleted; only the options are written here.
        /// </summary>
        public override void UpdateClient()
        {
            CalcRothValues rc = Globals.Client.RCvalues;
            rc.WithdrawRothFundsFirst = chkWithdrawRothFundsFirst.Checked;
            rc.WithdrawalIsNet = chkWithdrawalIsNet.Checked;
            rc.WithdrawalIncreaseRate = txtWithdrawalIncreaseRate.ToDouble();
            rc.WithdrawalIncreaseAfterFirstYear = chkIncreaseAfterFirstYear.Checked;
        }

        /// <summary>
        /// Puts the boxes into the list, in place of an entry of the same age; a new age is
        /// dropped when the list already holds four.
        /// </summary>
        private void SaveEntry(List<CalcRothValues.InputValueSet> list, BindingSource bs, NumericTextBox age, NumericTextBox amount, CheckBox percentage)
        {
            CalcRothValues.InputValueSet set = new CalcRothValues.InputValueSet();
            set.Age = age.ToInt32();
            set.Amount = amount.ToDouble();
            set.IsPercentage = percentage.Checked;
            list.RemoveAll(delegate(CalcRothValues.InputValueSet s) { return s.Age == set.Age; });
            if (list.Count < 4)
            {
                list.Add(set);
                list.Sort();
            }
            bs.ResetBindings(false);
            Globals.Client.FileModified = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (sender == btnSaveConversion)
                SaveEntry(Globals.Client.RCvalues.ConversionAmounts, bsConversions, txtConversionAge, txtConversionAmount, chkConversionPercentage);
            else
                SaveEntry(Globals.Client.RCvalues.WithdrawalAmounts, bsWithdrawals, txtWithdrawalAge, txtWithdrawalAmount, chkWithdrawalPercentage);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataGridView grid = sender == btnDeleteConversion ? gridConversions : gridWithdrawals;
            if (grid.SelectedRows.Count == 0)
                return;
            // The rows follow the binding source, so the selected row's index is its entry's.
            ((BindingSource)grid.DataSource).RemoveAt(grid.SelectedRows[0].Index);
            Globals.Client.FileModified = true;
        }

        /// <summary>
        /// Shows the clicked entry in the boxes, usually to change it.
        /// </summary>
        private void grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the header was clicked, and it has no list entry.
            if (e.RowIndex == -1)
                return;
            CalcRothValues.InputValueSet set = (CalcRothValues.InputValueSet)((DataGridView)sender).Rows[e.RowIndex].DataBoundItem;
            bool conversion = sender == gridConversions;
            (conversion ? txtConversionAge : txtWithdrawalAge).SetValue(set.Age);
            (conversion ? txtConversionAmount : txtWithdrawalAmount).SetValue(set.Amount);
            (conversion ? chkConversionPercentage : chkWithdrawalPercentage).Checked = set.IsPercentage;
        }

        private void SetFileModified(object sender, EventArgs e)
        {
            Globals.Client.FileModified = true;
        }
    }
}
