/*
 * Drives the receipt, contract and material-properties dialogs through their controls as a user
 * would, then checks with SQL what they saved. Seed gives one organisation, one supplier and two
 * materials with ids 1 and 2; FillDocument fills a document's header and lines, and TypeCell edits
 * one cell and returns the line sum computed by the form. Get focuses each control before it is
 * used so that leaving it commits the value to its binding. A last test draws an opened receipt's
 * grid to a bitmap and checks that its quantities are visible.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RepairApartment.Tests
{
    public class DocumentDialogTests
    {
        /// <summary>
        /// Splits on ';' without regard to quotes, so no literal may contain ';'; each non-blank
        /// piece runs with ExecuteScalar on one connection, and only the last piece's result is
        /// returned, or null when every piece is blank.
        /// </summary>
        static object Sql(string sql)
        {
            using (SqlCeConnection c = new SqlCeConnection(Properties.Settings.Default.RepairConnectionString))
            {
                c.Open();
                object result = null;
                foreach (string s in sql.Split(';'))
                    if (s.Trim() != "") result = new SqlCeCommand(s, c).ExecuteScalar();
                return result;
            }
        }

        static void Seed()
        {
            // The tests take these rows to get ids 1 and 2 in insertion order, with
            // SVOISTVAPRODUCT 1 priced 10 and 2 priced 5.
            Sql("INSERT INTO ORG (TITLE) VALUES ('Офис'); INSERT INTO POSTAVSHIK (TITLE) VALUES ('Склад');" +
                "INSERT INTO PRODUCT (TITLE) VALUES ('Краска'); INSERT INTO PRODUCT (TITLE) VALUES ('Грунт');" +
                "INSERT INTO EDIZM (TITLE, OKR, FORMULA_ID) VALUES ('л', 2, 1);" +
                "INSERT INTO SVOISTVAPRODUCT (PRODUCT_ID, EDIZM_ID, CEN, OTHOD) VALUES (1, 1, 10, 0);" +
                "INSERT INTO SVOISTVAPRODUCT (PRODUCT_ID, EDIZM_ID, CEN, OTHOD) VALUES (2, 1, 5, 0)");
        }

        // Focuses the control first, as a user would; leaving it pushes the value into the binding.
        static T Get<T>(Form f, string name) where T : Control
        {
            // Searches nested controls too; a missing name fails with an index error instead of
            // returning null.
            T control = (T)f.Controls.Find(name, true)[0];
            control.Focus();
            return control;
        }

        // Fills the header as the user does and adds one grid line per (material, quantity, price).
        static void FillDocument(Form f, string grid, params decimal[][] lines)
        {
            // The form is shown first so its bindings work, then the first item of each header
            // list is chosen.
            f.Show();
            Get<ComboBox>(f, "cbxOrg").SelectedIndex = 0;
            Get<ComboBox>(f, "cbxPost").SelectedIndex = 0;
            DataGridView dg = Get<DataGridView>(f, grid);
            for (int i = 0; i < lines.Length; i++)
            {
                Get<Button>(f, "butAddProd").PerformClick();
                // Each click adds one line, so line i is grid row i; its fields are set on the
                // bound row, without cell editing.
                DataRowView line = (DataRowView)dg.Rows[i].DataBoundItem;
                line["SVOISTVAPRODUCT_ID"] = (int)lines[i][0];
                line["KOL"] = lines[i][1];
                line["CEN"] = lines[i][2];
            }
        }

        // Types into a cell of a line and moves to the next column, as a user does; returns the line's sum.
        static object TypeCell(DataGridView dg, int row, string column, string text)
        {
            // Moving the current cell to the next column ends the edit and commits the text; the
            // sum is read after that move, so the column must not be the last one.
            dg.CurrentCell = dg.Rows[row].Cells[column];
            dg.BeginEdit(true);
            dg.EditingControl.Text = text;
            dg.CurrentCell = dg.Rows[row].Cells[dg.Columns[column].Index + 1];
            return ((DataRowView)dg.Rows[row].DataBoundItem)["SUMMA"];
        }

        [Fact]
        public void ReceiptSavesLinesTotalAndNewPrices()
        {
            using (new TestDatabase())
            {
                Seed();
                using (WorkPrihod f = new WorkPrihod(DateTime.Today, DateTime.Today, DateTime.Today, null, 1))
                {
                    FillDocument(f, "dgPrihod", new[] { 1m, 2m, 12.5m }, new[] { 2m, 3m, 4m });
                    // A price typed into the grid gives its line the sum at once.
                    Assert.Equal(18m, TypeCell(Get<DataGridView>(f, "dgPrihod"), 1, "cENDataGridViewTextBoxColumn", "6"));
                    Assert.Equal(43m, Convert.ToDecimal(f.Controls.Find("sUMMATextBox", true)[0].Text));
                    Get<TextBox>(f, "nUMNAKLTextBox").Text = "15";
                    Get<Button>(f, "butOk").PerformClick();
                }
                Assert.Equal("15|1|1|1", Sql("SELECT NUMNAKL || '|' || ORG_ID || '|' || POSTAVSHIK_ID || '|' || USER_ID FROM PRIHOD"));
                Assert.Equal(43m, Convert.ToDecimal(Sql("SELECT SUMMA FROM PRIHOD")));
                Assert.Equal(43m, Convert.ToDecimal(Sql("SELECT SUM(SUMMA) FROM PRIHODPRODUCT WHERE PRIHOD_ID = (SELECT PRIHOD_ID FROM PRIHOD)")));
                // Saving a receipt writes each line's price back to its material: 12.5 for
                // material 1 and 6 for material 2.
                Assert.Equal(12.5m, Convert.ToDecimal(Sql("SELECT CEN FROM SVOISTVAPRODUCT WHERE SVOISTVAPRODUCT_ID = 1")));
                Assert.Equal(6m, Convert.ToDecimal(Sql("SELECT CEN FROM SVOISTVAPRODUCT WHERE SVOISTVAPRODUCT_ID = 2")));
            }
        }

        [Fact]
        public void ContractSavesLinesAndTotal()
        {
            using (new TestDatabase())
            {
                Seed();
                using (WorkKontract f = new WorkKontract(DateTime.Today, DateTime.Today, DateTime.Today, null, 1))
                {
                    FillDocument(f, "dgKontract", new[] { 2m, 1m, 3m });
                    Assert.Equal(30m, TypeCell(Get<DataGridView>(f, "dgKontract"), 0, "kOLDataGridViewTextBoxColumn", "10"));
                    Get<TextBox>(f, "nUMKONTRTextBox").Text = "K-7";
                    Get<NumericUpDown>(f, "pROCENTNumericUpDown").Value = 5;
                    Get<Button>(f, "butOk").PerformClick();
                }
                Assert.Equal("K-7|1|1|1", Sql("SELECT NUMKONTR || '|' || ORG_ID || '|' || POSTAVSHIK_ID || '|' || USER_ID FROM KONTRACT"));
                Assert.Equal(5m, Convert.ToDecimal(Sql("SELECT PROCENT FROM KONTRACT")));
                Assert.Equal(30m, Convert.ToDecimal(Sql("SELECT SUMMA FROM KONTRACT")));
                Assert.Equal(30m, Convert.ToDecimal(Sql("SELECT SUMMA FROM KONTRACTPRODUCT WHERE KONTRACT_ID = (SELECT KONTRACT_ID FROM KONTRACT)")));
                // Material 2 keeps its price 5, so saving a contract does not copy the line price
                // 3 to the material, unlike a receipt.
                Assert.Equal(5m, Convert.ToDecimal(Sql("SELECT CEN FROM SVOISTVAPRODUCT WHERE SVOISTVAPRODUCT_ID = 2")));
            }
        }

        [Fact]
        public void MaterialPropertiesAreAdded()
        {
            using (new TestDatabase())
            {
                Seed();
                using (EditSvtProd f = new EditSvtProd(null))
                {
                    f.Show();
                    // Index 1 is the second product and index 0 the only unit, so the new row gets
                    // PRODUCT_ID 2 and EDIZM_ID 1 and, after the two seeded rows, id 3.
                    Get<ComboBox>(f, "cbxProduct").SelectedIndex = 1;
                    Get<ComboBox>(f, "cbxEdizm").SelectedIndex = 0;
                    Get<NumericUpDown>(f, "cENNumericUpDown").Value = 7.5m;
                    Get<Button>(f, "butOk").PerformClick();
                }
                Assert.Equal("2|1", Sql("SELECT PRODUCT_ID || '|' || EDIZM_ID FROM SVOISTVAPRODUCT WHERE SVOISTVAPRODUCT_ID = 3"));
                Assert.Equal(7.5m, Convert.ToDecimal(Sql("SELECT CEN FROM SVOISTVAPRODUCT WHERE SVOISTVAPRODUCT_ID = 3")));
                // Waste left as shown is stored as 0, not as NULL.
                Assert.Equal(0m, Sql("SELECT OTHOD FROM SVOISTVAPRODUCT WHERE SVOISTVAPRODUCT_ID = 3"));
            }
        }

        [Fact]
        public void ReceiptOpenedForEditingShowsEveryLine()
        {
            using (new TestDatabase())
            {
                Seed();
                // A saved receipt with two lines, 4 × 10 = 40 and 6 × 5 = 30, totalling 70, opened
                // by its id 1.
                Sql("INSERT INTO PRIHOD (DT, ORG_ID, POSTAVSHIK_ID, SUMMA, USER_ID) VALUES ('2026-03-02 00:00:00', 1, 1, 70, 1);" +
                    "INSERT INTO PRIHODPRODUCT (PRIHOD_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (1, 1, 4, 10, 40), (1, 2, 6, 5, 30)");
                using (WorkPrihod f = new WorkPrihod(DateTime.Today, DateTime.Today, DateTime.Today, 1, 1))
                {
                    f.Show();
                    DataGridView dg = Get<DataGridView>(f, "dgPrihod");
                    using (Bitmap shot = new Bitmap(dg.Width, dg.Height))
                    {
                        dg.DrawToBitmap(shot, new Rectangle(Point.Empty, dg.Size));
                        // The quantity of the current line and of the other one is drawn in dark text.
                        foreach (DataGridViewRow r in dg.Rows)
                        {
                            // Column 3 is the quantity; a cell scrolled out of view would give an
                            // empty rectangle and fail the check, and any pixel darker than
                            // brightness 0.3 counts as drawn text.
                            Rectangle cell = dg.GetCellDisplayRectangle(3, r.Index, false);
                            Assert.Contains(Enumerable.Range(cell.Left, cell.Width).SelectMany(x => Enumerable.Range(cell.Top, cell.Height).Select(y => shot.GetPixel(x, y).GetBrightness())), b => b < 0.3f);
                        }
                    }
                }
            }
        }
    }
}
