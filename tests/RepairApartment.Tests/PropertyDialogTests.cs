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
        static object Insert(string sql, params object[] values)
        {
            using (SqlCeConnection conn = new SqlCeConnection(Properties.Settings.Default.RepairConnectionString))
            {
                conn.Open();
                SqlCeCommand cmd = new SqlCeCommand(sql, conn);
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cmd.ExecuteNonQuery();
                return Convert.ToInt32(new SqlCeCommand("SELECT @@IDENTITY", conn).ExecuteScalar());
            }
        }

        static T Find<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        // Sets a bound editor's value and commits it, as leaving the field does.
        static void Enter(Control c, string property, object value)
        {
            c.GetType().GetProperty(property).SetValue(c, value, null);
            c.DataBindings[property].WriteValue();
        }

        static DataRowView AddLine(Form f, string grid)
        {
            return (DataRowView)((BindingSource)Find<DataGridView>(f, grid).DataSource).AddNew();
        }

        [Fact]
        public void EditTemplate_NewTemplateSavesMaterialAndWorkUnderItsKey()
        {
            using (new TestDatabase())
            {
                object podrazd = Insert("INSERT INTO PODRAZD (TITLE) VALUES (@p0)", "Отделка");
                object product = Insert("INSERT INTO PRODUCT (TITLE) VALUES (@p0)", "Краска");
                object edizm = Insert("INSERT INTO EDIZM (TITLE, OKR, FORMULA_ID) VALUES (@p0, 2, 3)", "л");
                object svt = Insert("INSERT INTO SVOISTVAPRODUCT (PRODUCT_ID, EDIZM_ID, CEN, OTHOD) VALUES (@p0, @p1, 100, 10)", product, edizm);
                object work = Insert("INSERT INTO WORK (TITLE, CEN) VALUES (@p0, 50)", "Покраска");
                using (EditTemplate f = new EditTemplate(null))
                {
                    f.Show();
                    Enter(Find<TextBox>(f, "tITLETextBox"), "Text", "Стена");
                    Enter(Find<ComboBox>(f, "cbxPodrazd"), "SelectedValue", podrazd);
                    DataRowView p = AddLine(f, "dgProduct");
                    p["SVOISTVAPRODUCT_ID"] = svt; p["KOL"] = 2m; p["KOLF"] = 2.2m; p.EndEdit();
                    DataRowView w = AddLine(f, "dgWork");
                    w["WORK_ID"] = work; w["KOL"] = 3m; w["CEN"] = 50m; w["SUMMA"] = 150m; w.EndEdit();
                    Find<Button>(f, "butOk").PerformClick();
                }
                RepairDataSet ds = new RepairDataSet();
                new TEMPLATETableAdapter().Fill(ds.TEMPLATE);
                new TEMPLATEPRODUCTTableAdapter().Fill(ds.TEMPLATEPRODUCT);
                new TEMPLATEWORKTableAdapter().Fill(ds.TEMPLATEWORK);
                DataRow t = ds.TEMPLATE.Rows[0];
                Assert.Equal("Стена", t["TITLE"]);
                Assert.Equal(podrazd, t["PODRAZD_ID"]);
                Assert.Equal(t["TEMPLATE_ID"], ds.TEMPLATEPRODUCT.Rows[0]["TEMPLATE_ID"]);
                Assert.Equal(2.2m, ds.TEMPLATEPRODUCT.Rows[0]["KOLF"]);
                Assert.Equal(t["TEMPLATE_ID"], ds.TEMPLATEWORK.Rows[0]["TEMPLATE_ID"]);
                Assert.Equal(150m, ds.TEMPLATEWORK.Rows[0]["SUMMA"]);
            }
        }

        [Fact]
        public void EditTask_ChangedTaskIsSaved()
        {
            using (new TestDatabase())
            {
                object task = Insert("INSERT INTO TASKS (USER_ID, TITLE, DT_BEG, DT_END, IS_MAIL) VALUES (1, @p0, @p1, @p2, 0)",
                    "Позвонить", new DateTime(2026, 5, 4, 10, 0, 0), new DateTime(2026, 5, 4, 11, 0, 0));
                using (EditTask f = new EditTask(task, 1))
                {
                    f.Show();
                    Enter(Find<TextBox>(f, "tITLETextBox"), "Text", "Позвонить заказчику");
                    Enter(Find<DateTimePicker>(f, "dT_ENDDateTimePicker"), "Value", new DateTime(2026, 5, 4, 12, 30, 0));
                    Find<Button>(f, "butOk").PerformClick();
                }
                RepairDataSet ds = new RepairDataSet();
                new TASKSTableAdapter().FillUser(ds.TASKS, 1);
                Assert.Equal("Позвонить заказчику", ds.TASKS.Rows[0]["TITLE"]);
                Assert.Equal(new DateTime(2026, 5, 4, 12, 30, 0), ds.TASKS.Rows[0]["DT_END"]);
                Assert.Equal(new DateTime(2026, 5, 4, 10, 0, 0), ds.TASKS.Rows[0]["DT_BEG"]);
            }
        }

        [Fact]
        public void CopyForm_GivesDepartmentsForMode2AndDateForMode1()
        {
            using (new TestDatabase())
            {
                object s = Insert("INSERT INTO PODRAZD (TITLE) VALUES (@p0)", "Первое");
                object na = Insert("INSERT INTO PODRAZD (TITLE) VALUES (@p0)", "Второе");
                using (CopyForm f = new CopyForm(2))
                {
                    f.Show();
                    Assert.False(f.dtCopy.Visible);
                    f.cbxPodrazdS.SelectedValue = s;
                    f.cbxPodrazdNa.SelectedValue = na;
                    Assert.Equal(s, f.cbxPodrazdS.SelectedValue);
                    Assert.Equal(na, f.cbxPodrazdNa.SelectedValue);
                }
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
                Assert.Contains(typeof(StartView).Assembly.GetName().Version.ToString(), Find<Label>(f, "lbVersion").Text);
            }
        }
    }
}
