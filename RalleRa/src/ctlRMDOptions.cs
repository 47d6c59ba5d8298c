/*
 * Edits the RMD settings held in Globals.Client.RMDvalues: which life expectancy table to use, the
 * distribution increase rate, and a list of per-age payout option changes. InitControl and
 * BindData copy the stored values into the controls, and UpdateClient writes the table choice and
 * the rate back. Save and Delete change the shared OptionChangeValues list directly, then
 * RefreshDataGrid sorts that list and rebinds the grid. User edits set Client.FileModified.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CalcSets;
using RalleRa;

namespace RalleRa
{
    public partial class ctlRMDOptions : ctlBaseControl
    {
        /// <summary>
        /// Set by InitControl and returned through ControlCaption.
        /// </summary>
        private string m_Caption = "";


        public ctlRMDOptions()
            : base()
        {
            InitializeComponent();
            // The drop-down lists the reference payout option types, showing Name and using Code
            // as the value.
            cboPayoutOption.DataSource = Globals.Reference.PayoutOptionTypes;
            cboPayoutOption.DisplayMember = "Name";
            cboPayoutOption.ValueMember = "Code";
        }

        public override string ControlCaption
        {
            get { return m_Caption; }
        }

        public override void InitControl(string Caption)
        {
            // Specific caption for this control type
            m_Caption = Caption;

            // Any choice other than Joint or Single falls back to the Uniform button.
            switch (Globals.Client.RMDvalues.LifeExpectancyChoice)
            {
                case ReferenceData.LifeExpectancyCode.JointLifeTable:
                    rbJointLife.Checked = true;
                    break;
                case ReferenceData.LifeExpectancyCode.SingleLifeTable:
                    rbSingleLife.Checked = true;
                    break;
                default:
                    rbUniformLife.Checked = true;
                    break;
            }
            this.txtPayoutOptionIncreaseRate.SetValue(Globals.Client.RMDvalues.DistributionIncreaseRate);

            // Prevent autogenerating columns.
            gridAgeBreak.AutoGenerateColumns = false;
        }

        public override void BindData()
        {
            rbJointLife.Checked = (Globals.Client.RMDvalues.LifeExpectancyChoice == ReferenceData.LifeExpectancyCode.JointLifeTable);
            rbSingleLife.Checked = (Globals.Client.RMDvalues.LifeExpectancyChoice == ReferenceData.LifeExpectancyCode.SingleLifeTable);
            rbUniformLife.Checked = (Globals.Client.RMDvalues.LifeExpectancyChoice == ReferenceData.LifeExpectancyCode.UniformLifeTable);
            // Clearing the source before assigning it again makes the binding source drop its old
            // list, so a different client list is picked up.
            bsPayoutOptions.DataSource = null;
            bsPayoutOptions.DataSource = Globals.Client.RMDvalues.OptionChangeValues;
            bsPayoutOptions.ResetBindings(false);
            gridAgeBreak.DataSource = bsPayoutOptions;
            txtAge.SetValue(Globals.Client.RMDvalues.AgeToStartDistributions);
            this.txtPayoutOptionIncreaseRate.SetValue(Globals.Client.RMDvalues.DistributionIncreaseRate);
            RefreshDataGrid();
        }

        private void RefreshDataGrid()
        {
            // Sorts the list itself rather than a view of it. Grid row i and list item i therefore
            // stay the same, which gridAgeBreak_CellClick relies on.
            CalcSets.Globals.Client.RMDvalues.OptionChangeValues.Sort();
            bsPayoutOptions.ResetBindings(false);
            gridAgeBreak.Refresh();
        }

        public override void UpdateClient()
        {
            // Only one button in the group can be checked, so at most one of these assignments
            // runs. If none is checked, the stored choice is left as it was.
            if (rbJointLife.Checked) 
                Globals.Client.RMDvalues.LifeExpectancyChoice = ReferenceData.LifeExpectancyCode.JointLifeTable;
            if (rbSingleLife.Checked) 
                Globals.Client.RMDvalues.LifeExpectancyChoice = ReferenceData.LifeExpectancyCode.SingleLifeTable;
            if (rbUniformLife.Checked)
                Globals.Client.RMDvalues.LifeExpectancyChoice = ReferenceData.LifeExpectancyCode.UniformLifeTable;
            Globals.Client.RMDvalues.DistributionIncreaseRate = this.txtPayoutOptionIncreaseRate.ToDouble();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Create new item from information in boxes.
            CalcSets.CalcRMDresults.OptionChangeValueSet set = new CalcSets.CalcRMDresults.OptionChangeValueSet();
            set.Age = txtAge.ToInt32();
            set.Option = ((CalcSets.ReferenceData.PayoutOptionType)cboPayoutOption.SelectedItem);
            // Only an option whose Code is 3 takes an amount; for other codes Amount is left
            // unset.
            if (set.Option.Code == 3)
                set.Amount = this.txtAmount.ToDouble();

            // search for existing item and delete if found, only one entry per age is allowed.
            // must user index because cannot modify collection while using foreach.
            for (int i = 0; i < CalcSets.Globals.Client.RMDvalues.OptionChangeValues.Count; i++)
            {
                // Only the first entry with the same age is removed, and then the loop stops.
                if ((CalcSets.Globals.Client.RMDvalues.OptionChangeValues[i].Age == set.Age))
                {
                    CalcSets.Globals.Client.RMDvalues.OptionChangeValues.RemoveAt(i);
                    break;
                }
            }

            // A new age is dropped once the list holds more than six entries, so the list tops out
            // at seven; an edit of an existing age always goes in.
            if (CalcSets.Globals.Client.RMDvalues.OptionChangeValues.Count > 6)
                return;

            try
            {
                CalcSets.Globals.Client.RMDvalues.OptionChangeValues.Add(set);

                bsPayoutOptions.ResetBindings(false);
                RefreshDataGrid();

                // Lets pending window messages run so the grid rows reflect the re-sorted list
                // before they are searched.
                Application.DoEvents();

                // Selects the row that matches the new age and option, then scrolls it into view.
                for (int i = 0; i < this.gridAgeBreak.Rows.Count; i++)
                {
                    if ((int)gridAgeBreak.Rows[i].Cells[0].Value == set.Age &&
                        (CalcSets.ReferenceData.PayoutOptionType)gridAgeBreak.Rows[i].Cells[1].Value == set.Option)
                    {
                        gridAgeBreak.Rows[i].Selected = true;
                        if (i < gridAgeBreak.FirstDisplayedScrollingRowIndex)
                            gridAgeBreak.FirstDisplayedScrollingRowIndex = i;
                        else
                        {
                            // For example, with rows 2 to 4 showing (first 2, three displayed), i
                            // = 6 is past 5, so the grid scrolls to start at row 3.
                            if (i > gridAgeBreak.FirstDisplayedScrollingRowIndex + gridAgeBreak.DisplayedRowCount(false))
                                gridAgeBreak.FirstDisplayedScrollingRowIndex = i - gridAgeBreak.DisplayedRowCount(false);
                        }
                        break;
                    }
                }

                this.txtAge.Focus();
            }
            catch
            {
            }

            // Set after the try block, so it also runs when the add or the selection step threw.
            // It does not run on the early return above.
            CalcSets.Globals.Client.FileModified = true;
        }

        private void cboPayoutOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalcSets.ReferenceData.PayoutOptionType option = (CalcSets.ReferenceData.PayoutOptionType)this.cboPayoutOption.SelectedItem;
            // The amount and increase rate boxes are usable only for the option whose Code is 3.
            this.txtAmount.Enabled = (option.Code == 3);
            this.txtPayoutOptionIncreaseRate.Enabled = (option.Code == 3);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gridAgeBreak.SelectedRows.Count == 0)
                return;
            // The age is taken from the first column of the selected row, and the matching list
            // entry is found by that age.
            int age = (int)gridAgeBreak.SelectedRows[0].Cells[0].Value;
            for (int i = 0; i < CalcSets.Globals.Client.RMDvalues.OptionChangeValues.Count; i++)
            {
                if ((CalcSets.Globals.Client.RMDvalues.OptionChangeValues[i].Age == age))
                {
                    CalcSets.Globals.Client.RMDvalues.OptionChangeValues.RemoveAt(i);
                    // The file is marked modified only when an entry was actually removed.
                    CalcSets.Globals.Client.FileModified = true;
                    break;
                }
            }
            RefreshDataGrid();
        }

        private void SetFileModified(object sender, EventArgs e)
        {
            CalcSets.Globals.Client.FileModified = true;
        }

        private void gridAgeBreak_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the column header row.
            if (e.RowIndex == -1)
                return;     // no row was clicked.
            // Set the contents of the data boxes for the one clicked (usually for update)
            CalcSets.CalcRMDresults.OptionChangeValueSet set =
                CalcSets.Globals.Client.RMDvalues.OptionChangeValues[e.RowIndex];
            txtAge.SetValue(set.Age);
            txtAmount.SetValue(set.Amount);
            cboPayoutOption.SelectedItem = set.Option;
        }
    }
}
