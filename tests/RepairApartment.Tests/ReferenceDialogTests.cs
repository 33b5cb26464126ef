/*
 * Tests the reference editors for units and organisations against a TestDatabase. Each test fills
 * fields, presses OK or Cancel, then reloads the table through its adapter and compares the rows.
 * Get focuses each control before returning it, so fetching the next control leaves the previous
 * one and commits its value through the binding. The order of Get calls therefore matters, and
 * fetching the button last takes focus away from the final field.
 */
using System.Data;
using System.Windows.Forms;
using RepairApartment.RepairDataSetTableAdapters;
using Xunit;

namespace RepairApartment.Tests
{
    public class ReferenceDialogTests
    {
        // Focuses the control first, as a user would; leaving it pushes the value into the binding.
        static T Get<T>(Form form, string name) where T : Control
        {
            T control = (T)form.Controls.Find(name, true)[0];
            control.Focus();
            return control;
        }

        static DataRowCollection Units()
        {
            RepairDataSet ds = new RepairDataSet();
            // Loads the formula table before the units and returns only the unit rows.
            new FORMULATableAdapter().Fill(ds.FORMULA);
            new EDIZMTableAdapter().Fill(ds.EDIZM);
            return ds.EDIZM.Rows;
        }

        [Fact]
        public void EditEdizmAddsAndChangesUnit()
        {
            using (new TestDatabase())
            {
                // A null key opens the dialog for a new unit.
                using (EditEdizm form = new EditEdizm(null))
                {
                    form.Show();
                    Get<TextBox>(form, "tITLETextBox").Text = "м2";
                    // Typed as one key: Mono keeps such an edit only in the text until the field is left.
                    Get<NumericUpDown>(form, "oKRNumericUpDown").Text = "2";
                    Get<ComboBox>(form, "fORMULA_IDComboBox").SelectedValue = 3;
                    Get<Button>(form, "butOk").PerformClick();
                }
                DataRowCollection rows = Units();
                Assert.Equal(1, rows.Count);
                // Exactly one unit row must exist, holding the typed title, rounding 2 and formula
                // 3.
                Assert.Equal(new object[] { "м2", 2, 3 }, new[] { rows[0]["TITLE"], rows[0]["OKR"], rows[0]["FORMULA_ID"] });

                // Reopens the saved unit by its key. A row count of 1 afterwards shows an update
                // rather than a second insert, and OKR, left untouched, must still be 2.
                using (EditEdizm form = new EditEdizm(rows[0]["EDIZM_ID"]))
                {
                    form.Show();
                    Assert.Equal("м2", Get<TextBox>(form, "tITLETextBox").Text);
                    Get<TextBox>(form, "tITLETextBox").Text = "м";
                    Get<ComboBox>(form, "fORMULA_IDComboBox").SelectedValue = 2;
                    Get<Button>(form, "butOk").PerformClick();
                }
                rows = Units();
                Assert.Equal(1, rows.Count);
                Assert.Equal(new object[] { "м", 2, 2 }, new[] { rows[0]["TITLE"], rows[0]["OKR"], rows[0]["FORMULA_ID"] });
            }
        }

        [Fact]
        public void CancelSavesNothing()
        {
            using (new TestDatabase())
            {
                using (EditOrg form = new EditOrg(null))
                {
                    form.Show();
                    Get<TextBox>(form, "tITLETextBox").Text = "ООО Ромашка";
                    // The button is found under the name Cancel, not butCancel like the OK button.
                    Get<Button>(form, "Cancel").PerformClick();
                }
                RepairDataSet.ORGDataTable org = new RepairDataSet().ORG;
                new ORGTableAdapter().Fill(org);
                // The typed title must not reach the database once the dialog is cancelled.
                Assert.Equal(0, org.Rows.Count);
            }
        }
    }
}
