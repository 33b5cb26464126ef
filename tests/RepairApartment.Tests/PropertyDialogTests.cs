/*
 * Drives the application's edit dialogs through their real controls, mostly against a fresh
 * database opened by TestDatabase. Query seeds rows and reads results back over its own
 * connection, while Find, Enter, AddLine, Choose and Type imitate user input so that data bindings
 * and grid validation run as they would for a user. In the saving tests each dialog is shown,
 * filled, confirmed with its OK button and disposed before the database is read, so the assertions
 * see only what the dialog saved. StartView's test opens no TestDatabase.
 */
using System;
using System.Data.SqlServerCe;
using System.Data;
using System.Windows.Forms;
using RepairApartment.RepairDataSetTableAdapters;
using Xunit;

namespace RepairApartment.Tests
{
    public class PropertyDialogTests
    {
        // Runs an INSERT and returns the new key, or a SELECT and returns its first value.
        static object Query(string sql, params object[] values)
        {
            // Each call opens its own connection from the application's connection string. SELECT
            // @@IDENTITY must run on this same connection right after the INSERT, because
            // @@IDENTITY reports the last identity created on that connection.
            using (SqlCeConnection conn = new SqlCeConnection(Properties.Settings.Default.RepairConnectionString))
            {
                conn.Open();
                SqlCeCommand cmd = new SqlCeCommand(sql, conn);
                // Parameters are named by position, @p0, @p1 and so on, so the SQL text must use
                // those names in the order the values are passed.
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                // Any statement not beginning with uppercase INSERT goes through ExecuteScalar.
                // That returns the first column of the first row only, so with several matching
                // rows the others are ignored.
                if (!sql.StartsWith("INSERT")) return cmd.ExecuteScalar();
                cmd.ExecuteNonQuery();
                return Convert.ToInt32(new SqlCeCommand("SELECT @@IDENTITY", conn).ExecuteScalar());
            }
        }

        static T Find<T>(Form f, string name) where T : Control
        {
            // Searches the whole control tree, nested containers included. Indexing [0] throws
            // when no control has that name, so a renamed control makes the test fail here.
            return (T)f.Controls.Find(name, true)[0];
        }

        // Sets a bound editor's value and commits it, as leaving the field does.
        static void Enter(Control c, string property, object value)
        {
            // Setting the property by reflection lets one helper serve Text, SelectedValue, Value
            // and Checked. WriteValue then pushes the value into the bound row without any focus
            // change, and throws if the property has no binding.
            c.GetType().GetProperty(property).SetValue(c, value, null);
            c.DataBindings[property].WriteValue();
        }

        // Clicks the grid's add button and returns the new line.
        static DataRowView AddLine(Form f, string button, string grid)
        {
            Find<Button>(f, button).PerformClick();
            // The grid's BindingSource.Current is taken as the line the button just added.
            return (DataRowView)((BindingSource)Find<DataGridView>(f, grid).DataSource).Current;
        }

        // Picks a value from the list of a combo-box cell of the current line, as a user does.
        static void Choose(DataGridView grid, int column, object value)
        {
            // The grid row at the binding source's position is treated as the current line, the
            // one AddLine just returned.
            grid.CurrentCell = grid.Rows[((BindingSource)grid.DataSource).Position].Cells[column];
            grid.BeginEdit(true);
            ComboBox box = (ComboBox)grid.EditingControl;
            // A new line must start with no material selected before the pick.
            Assert.Equal(-1, box.SelectedIndex);
            box.SelectedValue = value;
            // Setting SelectedValue in code does not raise SelectionChangeCommitted, the event a
            // real user's pick raises. OnSelectionChangeCommitted is protected, so it has to be
            // invoked through reflection.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
        }

        // Types into a cell of the current line and moves on, which validates the cell.
        static void Type(DataGridView grid, int column, string text)
        {
            DataGridViewRow row = grid.Rows[((BindingSource)grid.DataSource).Position];
            grid.CurrentCell = row.Cells[column];
            grid.BeginEdit(true);
            ((IDataGridViewEditingControl)grid.EditingControl).EditingControlFormattedValue = text;
            grid.EndEdit();
            // Moving back to the first cell leaves the edited cell, and leaving it runs the cell's
            // validation.
            grid.CurrentCell = row.Cells[0];
        }

        [Fact]
        public void EditTemplate_NewTemplateSavesMaterialAndWorkUnderItsKey()
        {
            using (new TestDatabase())
            {
                // Seeds a department, a product, a unit, the product-in-unit record with price 100
                // and waste 10, and a work priced 50. Every key comes from Query.
                object podrazd = Query("INSERT INTO PODRAZD (TITLE) VALUES (@p0)", "Отделка");
                object product = Query("INSERT INTO PRODUCT (TITLE) VALUES (@p0)", "Краска");
                object edizm = Query("INSERT INTO EDIZM (TITLE, OKR, FORMULA_ID) VALUES (@p0, 2, 3)", "л");
                object svt = Query("INSERT INTO SVOISTVAPRODUCT (PRODUCT_ID, EDIZM_ID, CEN, OTHOD) VALUES (@p0, @p1, 100, 10)", product, edizm);
                object work = Query("INSERT INTO WORK (TITLE, CEN) VALUES (@p0, 50)", "Покраска");
                // A null key opens the dialog for a new template.
                using (EditTemplate f = new EditTemplate(null))
                {
                    f.Show();
                    Enter(Find<TextBox>(f, "tITLETextBox"), "Text", "Стена");
                    Enter(Find<ComboBox>(f, "cbxPodrazd"), "SelectedValue", podrazd);
                    DataRowView p = AddLine(f, "butAddProduct", "dgProduct");
                    Choose(Find<DataGridView>(f, "dgProduct"), 0, svt);
                    Assert.Equal(svt, p["SVOISTVAPRODUCT_ID"]);
                    // The combo cell displays the product title and the unit title joined by a
                    // comma.
                    Assert.Equal("Краска, л", Find<DataGridView>(f, "dgProduct").Rows[0].Cells[0].FormattedValue);
                    Type(Find<DataGridView>(f, "dgProduct"), 1, "2");
                    // A second material becomes a line of its own.
                    DataRowView p2 = AddLine(f, "butAddProduct", "dgProduct");
                    Assert.NotSame(p.Row, p2.Row);
                    Choose(Find<DataGridView>(f, "dgProduct"), 0, svt);
                    Type(Find<DataGridView>(f, "dgProduct"), 1, "4");
                    DataRowView w = AddLine(f, "butAddWork", "dgWork");
                    // The work is set directly on the row rather than through its combo cell.
                    w["WORK_ID"] = work;
                    Type(Find<DataGridView>(f, "dgWork"), 1, "3");
                    Find<Button>(f, "butOk").PerformClick();
                }
                // Finds the saved template by title and department. The next two checks prove that
                // its material and work lines were stored under that key.
                int t = Convert.ToInt32(Query("SELECT TEMPLATE_ID FROM TEMPLATE WHERE TITLE = @p0 AND PODRAZD_ID = @p1", "Стена", podrazd));
                Assert.Equal(t, Convert.ToInt32(Query("SELECT TEMPLATE_ID FROM TEMPLATEPRODUCT WHERE SVOISTVAPRODUCT_ID = @p0", svt)));
                Assert.Equal(t, Convert.ToInt32(Query("SELECT TEMPLATE_ID FROM TEMPLATEWORK WHERE WORK_ID = @p0", work)));
                // KOLF adds the material's 10 % waste; the work takes its list price 50 for 3 units.
                Assert.Equal(2.2m, Convert.ToDecimal(Query("SELECT KOLF FROM TEMPLATEPRODUCT WHERE KOL = 2")));
                // Traced: 4 × (1 + 10/100) = 4.4.
                Assert.Equal(4.4m, Convert.ToDecimal(Query("SELECT KOLF FROM TEMPLATEPRODUCT WHERE KOL = 4")));
                // Traced: 3 units × 50 = 150.
                Assert.Equal(150m, Convert.ToDecimal(Query("SELECT SUMMA FROM TEMPLATEWORK")));
            }
        }

        [Fact]
        public void EditTask_ChangedTaskIsSavedAndMailed()
        {
            using (new TestDatabase())
            {
                // The task starts with mail switched off and belongs to user 1.
                object task = Query("INSERT INTO TASKS (USER_ID, TITLE, DT_BEG, DT_END, IS_MAIL) VALUES (1, @p0, @p1, @p2, 0)",
                    "Позвонить", new DateTime(2026, 5, 4, 10, 0, 0), new DateTime(2026, 5, 4, 11, 0, 0));
                // The dialog takes the task key and the user id.
                using (EditTask f = new EditTask(task, 1))
                {
                    f.Show();
                    Enter(Find<TextBox>(f, "tITLETextBox"), "Text", "Позвонить заказчику");
                    Enter(Find<DateTimePicker>(f, "dT_ENDDateTimePicker"), "Value", new DateTime(2026, 5, 4, 12, 30, 0));
                    Enter(Find<CheckBox>(f, "iS_MAILCheckBox"), "Checked", true);
                    Find<Button>(f, "butOk").PerformClick();
                }
                RepairDataSet ds = new RepairDataSet();
                // FillUser loads only user 1's tasks, so Rows[0] is the single seeded task.
                new TASKSTableAdapter().FillUser(ds.TASKS, 1);
                Assert.Equal("Позвонить заказчику", ds.TASKS.Rows[0]["TITLE"]);
                Assert.Equal(new DateTime(2026, 5, 4, 12, 30, 0), ds.TASKS.Rows[0]["DT_END"]);
                // The start time was not edited, so it must survive the save unchanged.
                Assert.Equal(new DateTime(2026, 5, 4, 10, 0, 0), ds.TASKS.Rows[0]["DT_BEG"]);
                // A task flagged for mail is sent and keeps the id of its message.
                Assert.NotEqual("", Convert.ToString(ds.TASKS.Rows[0]["IMPORT_ID"]));
            }
        }

        [Fact]
        public void CopyForm_GivesDepartmentsForMode2AndDateForMode1()
        {
            using (new TestDatabase())
            {
                object s = Query("INSERT INTO PODRAZD (TITLE) VALUES (@p0)", "Первое");
                object na = Query("INSERT INTO PODRAZD (TITLE) VALUES (@p0)", "Второе");
                // Mode 2 is expected to hide the date and offer the two department lists; both
                // lists must hold the seeded departments so they can take separate selections.
                using (CopyForm f = new CopyForm(2))
                {
                    f.Show();
                    Assert.False(f.dtCopy.Visible);
                    f.cbxPodrazdS.SelectedValue = s;
                    f.cbxPodrazdNa.SelectedValue = na;
                    Assert.Equal(s, f.cbxPodrazdS.SelectedValue);
                    Assert.Equal(na, f.cbxPodrazdNa.SelectedValue);
                }
                // Mode 1 is the reverse: the department list is hidden and the date defaults to
                // today.
                using (CopyForm f = new CopyForm(1))
                {
                    f.Show();
                    Assert.False(f.cbxPodrazdS.Visible);
                    Assert.Equal(DateTime.Today, f.dtCopy.Value.Date);
                }
            }
        }

        [Fact]
        public void StartView_ShowsVersion()
        {
            using (StartView f = new StartView())
            {
                f.Show();
                // The label only has to contain the assembly version string; other text around it
                // is allowed.
                Assert.Contains(typeof(StartView).Assembly.GetName().Version.ToString(), Find<Label>(f, "lbVersion").Text);
            }
        }
    }
}
