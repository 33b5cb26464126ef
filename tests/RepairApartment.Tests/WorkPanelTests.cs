/*
 * Drives WorkPanel and Program.Main end to end on a seeded database. Each test opens a
 * TestDatabase, fills it through Sql, shows the panel, then calls its private handlers and reads
 * its private controls by reflection. Watch answers the modal dialogs and message boxes those
 * handlers open; its timer ticks inside the dialog's nested message loop, so a test does not block
 * on them. Results are checked in the bound grids and by querying the tables directly. Tests run
 * one at a time because they share DataDirectory and the settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Calendar;
using Xunit;

namespace RepairApartment.Tests
{
    /// <summary>
    /// The work panel as Program.Main opens it, then each tab through the panel's own handlers.
    /// </summary>
    public class WorkPanelTests
    {
        /// <summary>
        /// First day of the current month. Seed dates two orders a few days after it, inside the
        /// period the panel shows, and one order two months before it, outside that period.
        /// </summary>
        private static readonly DateTime Month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

        private static object Sql(string sql, params object[] values)
        {
            using (SqlCeConnection conn = new SqlCeConnection(Properties.Settings.Default.RepairConnectionString))
            using (SqlCeCommand cmd = new SqlCeCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// The table name is joined into the SQL text, so only the fixed names used in these tests
        /// are passed.
        /// </summary>
        private static int Count(string table) { return Convert.ToInt32(Sql("SELECT COUNT(*) FROM " + table)); }

        /// <summary>
        /// Two organisations with an order each in the current month, one older order, a receipt and a
        /// template of department 1 with a material and a work.
        /// </summary>
        private static void Seed()
        {
            // Keys are given explicitly so that tests can refer to organisations 1 and 2, client
            // 1, department 1 and so on.
            Sql("INSERT INTO ORG (ORG_ID, TITLE) VALUES (1, @p0), (2, @p1)", "Север", "Юг");
            Sql("INSERT INTO CLIENT (CLIENT_ID, TITLE) VALUES (1, @p0)", "Иванов");
            Sql("INSERT INTO PODRAZD (PODRAZD_ID, TITLE) VALUES (1, @p0)", "Цех");
            Sql("INSERT INTO POSTAVSHIK (POSTAVSHIK_ID, TITLE) VALUES (1, @p0)", "Стройторг");
            Sql("INSERT INTO EDIZM (EDIZM_ID, TITLE, OKR, FORMULA_ID) VALUES (1, @p0, 2, 1)", "л");
            Sql("INSERT INTO PRODUCT (PRODUCT_ID, TITLE, KOD) VALUES (1, @p0, 'K1')", "Краска");
            Sql("INSERT INTO SVOISTVAPRODUCT (SVOISTVAPRODUCT_ID, PRODUCT_ID, EDIZM_ID, CEN, OTHOD) VALUES (1, 1, 1, 10, 0)");
            Sql("INSERT INTO WORK (WORK_ID, TITLE, CEN) VALUES (1, @p0, 50)", "Окраска");
            Sql("INSERT INTO TEMPLATE (TEMPLATE_ID, PODRAZD_ID, TITLE, WIDTH, HEIGHT, NUM, TEHKARTA) VALUES (1, 1, @p0, 2000, 800, '7', '')", "Дверь");
            // KOL 2 and KOLF 2.5 differ, so a copy that keeps KOLF can be told apart from one that
            // takes KOL.
            Sql("INSERT INTO TEMPLATEPRODUCT (TEMPLATE_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (1, 1, 2, 2.5)");
            Sql("INSERT INTO TEMPLATEWORK (TEMPLATE_ID, WORK_ID, KOL, CEN, SUMMA) VALUES (1, 1, 1, 50, 50)");
            // The sums are 300, 200 and 100; the 200 order is the newest, and the 100 order lies
            // two months back, outside the current month.
            Sql("INSERT INTO [ORDER] (DT, ORG_ID, CLIENT_ID, PODRAZD_ID, SUMMA, USER_ID) VALUES (@p0, 1, 1, 1, 300, 1), (@p1, 2, 1, 1, 200, 1), (@p2, 1, 1, 1, 100, 1)",
                Month.AddDays(1), Month.AddDays(2), Month.AddMonths(-2));
            Sql("INSERT INTO PRIHOD (DT, ORG_ID, POSTAVSHIK_ID, NUMNAKL, USER_ID) VALUES (@p0, 1, 1, 'Н-1', 1)", Month.AddDays(3));
        }

        /// <summary>
        /// Invokes a private instance method by name, and handlers get null as their sender. A
        /// wrong name makes GetMethod return null and so throws a NullReferenceException; an
        /// overloaded name throws an AmbiguousMatchException.
        /// </summary>
        private static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        /// <summary>
        /// Reads a field by name, public or not, because the forms' designer controls are private
        /// fields. The cast fails if the field holds another type.
        /// </summary>
        private static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>
        /// The seeded database and a shown panel; any result but OK, Cancel and Retry closes the panel
        /// without a question. The message boxes expected are answered with the replies given.
        /// </summary>
        private static void WithPanel(Action<WorkPanel> test, Action<Form> onDialog = null, params DialogResult[] replies)
        {
            // The database comes first because Seed writes to it. The watch starts before the
            // panel so that dialogs opened while the panel is shown are answered too.
            using (new TestDatabase())
            {
                Seed();
                using (new Watch(onDialog, replies))
                {
                    WorkPanel panel = new WorkPanel();
                    panel.Show();
                    // Lets the messages queued by showing the panel run before the test starts.
                    Application.DoEvents();
                    // The finally block runs even when the test fails. The panel is disposed
                    // inside the watch's using, so Watch.Dispose checks the message boxes only
                    // after the panel is gone.
                    try { test(panel); }
                    finally
                    {
                        panel.DialogResult = DialogResult.Abort;
                        panel.Close();
                        panel.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Acts once on each dialog the panel opens, inside the dialog's own message loop. A message box
        /// takes the next reply, or Cancel (nothing is sent) beyond them, and its text is kept, so an
        /// unexpected box fails the test instead of blocking it.
        /// </summary>
        internal sealed class Watch : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks through the message loop, so it keeps firing while a
            /// modal dialog runs its own loop.
            /// </summary>
            private readonly Timer timer = new Timer { Interval = 100 };
            /// <summary>
            /// Holds the forms already passed to onDialog; HashSet.Add returns false for them, so
            /// each dialog is acted on once.
            /// </summary>
            private readonly HashSet<Form> seen = new HashSet<Form>();
            /// <summary>
            /// Texts of every message box seen, in order; a test can read them while the watch is
            /// still running.
            /// </summary>
            public readonly List<string> Boxes = new List<string>();
            private readonly DialogResult[] replies;

            public Watch(Action<Form> onDialog, params DialogResult[] replies)
            {
                this.replies = replies;
                timer.Tick += delegate
                {
                    // Only visible modal forms count, which leaves out a panel shown with Show.
                    Form[] open = Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToArray();
                    // A message box is found by its type name and, when present, is handled before
                    // any other dialog in that tick.
                    Form box = open.FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box != null)
                    {
                        // Reads the text from a non-public field; if the field is absent, the
                        // null-conditional gives null and an empty string is stored.
                        Boxes.Add(Convert.ToString(box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box)));
                        // Boxes.Count is 1 after the first Add, so box n takes replies[n - 1];
                        // with three replies, the fourth box gets Cancel.
                        box.DialogResult = Boxes.Count <= replies.Length ? replies[Boxes.Count - 1] : DialogResult.Cancel;
                    }
                    else if (onDialog != null)
                        foreach (Form dialog in open.Where(f => seen.Add(f)))
                            onDialog(dialog);
                };
                timer.Start();
            }

            public void Dispose()
            {
                // Stops the ticks before checking, then fails if more boxes appeared than replies
                // were given, and the failure shows the extra boxes' texts.
                timer.Dispose();
                Assert.Empty(Boxes.Skip(replies.Length));
            }
        }

        private static string[] Column(DataGridView grid, string column)
        {
            // Reads the bound DataRowView behind each grid row; Convert.ToString turns DBNull into
            // an empty string.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(((DataRowView)r.DataBoundItem)[column])).ToArray();
        }

        [Fact]
        public void MainOpensThePanelWithTheOrdersOfTheCurrentMonthForTheChosenUser()
        {
            using (new TestDatabase())
            {
                Seed();
                // Adds a second user, so the choice made in UserSelect can be seen in the panel's
                // user field.
                Sql("INSERT INTO USERS (USER_ID, TITLE) VALUES (2, @p0)", "Петров");
                string[] sums = null;
                object user = null;
                bool ordersChosen = false;
                try
                {
                    // Main is invoked by reflection as a parameterless non-public static method.
                    // UserSelect comes first: user 2 is picked and OK is clicked. The next dialog
                    // seen is taken as the panel, and its grid sums, button colour and user are
                    // captured at that moment.
                    using (new Watch(dialog =>
                    {
                        if (dialog is UserSelect)
                        {
                            Get<ListBox>(dialog, "lbUsers").SelectedValue = 2;
                            Get<Button>(dialog, "butOk").PerformClick();
                            return;
                        }
                        sums = Column(Get<DataGridView>(dialog, "dgWork"), "SUMMA");
                        ordersChosen = Get<Button>(dialog, "butOrder").BackColor == System.Drawing.Color.Gold;
                        user = Get<object>(dialog, "user");
                        // Neither OK (change user) nor Retry (update): Main ends.
                        dialog.DialogResult = DialogResult.Abort;
                    }))
                        typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
                }
                finally
                {
                    // Runs even if Main throws, putting the setting back to 1 so that a value of 2
                    // written during the run does not reach other tests.
                    Properties.Settings.Default.user = 1;
                }
                // The orders button is highlighted, so the grid showed orders on opening.
                Assert.True(ordersChosen);
                Assert.Equal(2, Convert.ToInt32(user));
                // Newest first; the order of two months ago is outside the period.
                Assert.Equal(new[] { "200", "300" }, sums.Select(x => Convert.ToDecimal(x).ToString("0")));
            }
        }

        [Fact]
        public void WorkTabSwitchesListsAndFiltersOrders()
        {
            WithPanel(panel =>
            {
                DataGridView grid = Get<DataGridView>(panel, "dgWork");
                // Switches the grid to receipts; the seeded receipt is the only one.
                Call(panel, "butPrihod_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Н-1" }, Column(grid, "NUMNAKL"));
                // The orders button loses its highlight once another list is chosen.
                Assert.Equal(System.Drawing.Color.White, Get<Button>(panel, "butOrder").BackColor);
                // Signs of the LIKE pattern are searched as typed.
                TextBox search = Get<TextBox>(panel, "txtNumSearch");
                search.Text = "Н-[";
                Assert.Empty(Column(grid, "NUMNAKL"));
                search.Text = "";

                // Choosing organisation 2 and reopening orders leaves only that organisation's
                // single order.
                Get<ComboBox>(panel, "cbxOrg").SelectedValue = 2;
                Call(panel, "butOrder_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "2" }, Column(grid, "ORG_ID"));

                // After the refresh both current-month orders are back, so the organisation filter
                // is cleared while the period still leaves out the old order.
                Call(panel, "butRefresh_Click", null, EventArgs.Empty);
                Call(panel, "butOrder_Click", null, EventArgs.Empty);
                Assert.Equal(2, grid.Rows.Count);
            });
        }

        [Fact]
        public void ReferenceTabAddsAnOrganisationThroughItsDialog()
        {
            WithPanel(panel =>
            {
                // Index 3 is the reference tab; the organisations list is chosen so that Add opens
                // the organisation dialog.
                Get<TabControl>(panel, "tabGeneral").SelectedIndex = 3;
                Call(panel, "butOrg_Click", null, EventArgs.Empty);
                Call(panel, "butAdd_Click", null, EventArgs.Empty);
                Assert.Contains("Восток", Column(Get<DataGridView>(panel, "dgSpr"), "TITLE"));
                // Two seeded organisations plus the new one, counted in the table itself, so the
                // dialog saved the new row.
                Assert.Equal(3, Count("ORG"));
            }, dialog =>
            {
                // Typed as a user does: clicking OK takes the focus, so the box pushes its text into the binding.
                Control title = dialog.Controls.Find("tITLETextBox", true)[0];
                title.Focus();
                title.Text = "Восток";
                Button ok = (Button)dialog.Controls.Find("butOk", true)[0];
                ok.Focus();
                ok.PerformClick();
            });
        }

        [Fact]
        public void PropertiesTabCopiesATemplateWithItsMaterialsAndWorks()
        {
            WithPanel(panel =>
            {
                // Index 2 is the properties tab; showing the templates makes the copy button
                // visible.
                Get<TabControl>(panel, "tabGeneral").SelectedIndex = 2;
                Call(panel, "butTemplate_Click", null, EventArgs.Empty);
                Assert.True(Get<Button>(panel, "butCopy").Visible);
                // Copies the current template, template 1, the only one; the dialog the copy opens
                // is simply closed.
                Call(panel, "копироватьШаблонtoolStripMenu_Click", null, EventArgs.Empty);

                // The grid now lists the original template and its copy.
                Assert.Equal(2, Get<DataGridView>(panel, "dgSvt").Rows.Count);
                object copy = Sql("SELECT MAX(TEMPLATE_ID) FROM TEMPLATE WHERE TITLE = @p0", "Дверь");
                // The copy with the same title has a new key, and its material and work rows carry
                // the original's KOLF and SUMMA.
                Assert.NotEqual(1L, Convert.ToInt64(copy));
                Assert.Equal(2.5m, Convert.ToDecimal(Sql("SELECT KOLF FROM TEMPLATEPRODUCT WHERE TEMPLATE_ID = @p0", copy)));
                Assert.Equal(50m, Convert.ToDecimal(Sql("SELECT SUMMA FROM TEMPLATEWORK WHERE TEMPLATE_ID = @p0", copy)));
                // One material row belongs to the original and one to the copy.
                Assert.Equal(2, Count("TEMPLATEPRODUCT"));
            }, dialog => dialog.Close());
        }

        [Fact]
        public void PropertiesTabCopiesAReadyMadeSetToTheTemplateOfTheOtherDepartment()
        {
            WithPanel(panel =>
            {
                // The set's template has no width; a search on the templates view hides it when the sets are copied.
                Sql("INSERT INTO PODRAZD (PODRAZD_ID, TITLE) VALUES (2, @p0)", "Склад");
                // Template 1 loses its width; template 2 is its twin in department 2, with the
                // same title, height and number.
                Sql("UPDATE TEMPLATE SET WIDTH = NULL");
                Sql("INSERT INTO TEMPLATE (TEMPLATE_ID, PODRAZD_ID, TITLE, HEIGHT, NUM) VALUES (2, 2, @p0, 800, '7')", "Дверь");
                Sql("INSERT INTO ORDERPER (ORDERPER_ID, TITLE, PODRAZD_ID, ORG_ID) VALUES (1, @p0, 1, 1)", "Набор");
                // The set's only line refers to template 1 of department 1.
                Sql("INSERT INTO TEMPLATEPER (ORDERPER_ID, TYPE_ID, TEMPLATE_ID, HEIGHT, COUNT, NUM, NOMER) VALUES (1, NULL, 1, 800, 1, '7', 1)");
                // Reloads the panel's data after the direct inserts.
                Call(panel, "RefreshData");
                Get<TabControl>(panel, "tabGeneral").SelectedIndex = 2;
                Call(panel, "butTemplate_Click", null, EventArgs.Empty);
                Get<TextBox>(panel, "txtSvtSearch").Text = "Окно";
                Call(panel, "butOrderper_Click", null, EventArgs.Empty);
                Call(panel, "копироватьЗаказToolStripMenuItem_Click", null, EventArgs.Empty);
                // The line copied to department 2 refers to template 2, the twin, not to template
                // 1.
                Assert.Equal(2, Convert.ToInt32(Sql("SELECT t.TEMPLATE_ID FROM TEMPLATEPER t JOIN ORDERPER o ON o.ORDERPER_ID = t.ORDERPER_ID WHERE o.PODRAZD_ID = 2")));
            }, dialog =>
            {
                ((CopyForm)dialog).cbxPodrazdS.SelectedValue = 1;
                ((CopyForm)dialog).cbxPodrazdNa.SelectedValue = 2;
                Button ok = (Button)dialog.Controls.Find("butOk", true)[0];
                ok.Focus();
                ok.PerformClick();
            });
        }

        [Fact]
        public void ReportTabBuildsTheReportOfTheDoubleClickedNode()
        {
            WithPanel(panel =>
            {
                // Index 1 is the report tab. The chart is reached by reflection, so its series and
                // points are read without a compile-time type.
                Get<TabControl>(panel, "tabGeneral").SelectedIndex = 1;
                // One department, one column: the chart reads CHART through its binding source.
                object chart = Get<object>(panel, "chart");
                object series = ((System.Collections.IList)chart.GetType().GetProperty("Series").GetValue(chart))[0];
                Assert.Single((System.Collections.IEnumerable)series.GetType().GetProperty("Points").GetValue(series));

                TreeView tree = Get<TreeView>(panel, "tvGeneral");
                TreeNode node = tree.Nodes.Find("nVolumePodrazd", true)[0];
                tree.SelectedNode = node;
                // Starts one second back, so a report written during this call is not missed
                // because of coarse file times.
                DateTime start = DateTime.Now.AddSeconds(-1);
                Call(panel, "tvGeneral_NodeMouseDoubleClick", tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0));
                string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports");
                // The newest HTML file in Reports is taken as this report; it must be no older
                // than start and must name the department.
                FileInfo report = new DirectoryInfo(folder).GetFiles("*.html").OrderBy(f => f.LastWriteTime).Last();
                Assert.True(report.LastWriteTime >= start);
                Assert.Contains("Цех", File.ReadAllText(report.FullName));
            });
        }

        [Fact]
        public void TurnoverOfAllOrganisationsMergesTheirMaterials()
        {
            WithPanel(panel =>
            {
                // Org 1 receives material 1; org 2 receives material 1 and material 2, which the merge adds as a new row.
                Sql("INSERT INTO SVOISTVAPRODUCT (SVOISTVAPRODUCT_ID, PRODUCT_ID, EDIZM_ID, CEN, OTHOD) VALUES (2, 1, 1, 20, 0)");
                Sql("INSERT INTO PRIHOD (PRIHOD_ID, DT, ORG_ID, POSTAVSHIK_ID, USER_ID) VALUES (10, @p0, 1, 1, 1), (11, @p0, 2, 1, 1)", Month.AddDays(4));
                Sql("INSERT INTO PRIHODPRODUCT (PRIHOD_ID, SVOISTVAPRODUCT_ID, KOL) VALUES (10, 1, 5), (11, 1, 3), (11, 2, 4)");
                // The receipts of both organisations are merged: material 1 sums 5 + 3 = 8, and
                // material 2 appears only for organisation 2, with 4.
                DataTable turnover = (DataTable)Call(panel, "GetOborotVed");
                Assert.Equal(8m, turnover.Select("SVOISTVAPRODUCT_ID = 1").Single()["KOL_IN"]);
                Assert.Equal(4m, turnover.Select("SVOISTVAPRODUCT_ID = 2").Single()["KOL_IN"]);
            });
        }

        [Fact]
        public void CalendarTabSavesACreatedItemAndDeletesIt()
        {
            WithPanel(panel =>
            {
                // Index 4 is the calendar tab, whose calendar control is the dgTasks field.
                Get<TabControl>(panel, "tabGeneral").SelectedIndex = 4;
                Calendar calendar = Get<Calendar>(panel, "dgTasks");
                CalendarItem item = new CalendarItem(calendar, DateTime.Today.AddDays(1).AddHours(9), DateTime.Today.AddDays(1).AddHours(10), "Замер");
                // Raising ItemCreated saves the task, puts the stored TASK_ID into the item's Tag
                // and shows the item's title in txtInfo.
                Call(panel, "dgTasks_ItemCreated", calendar, new CalendarItemCancelEventArgs(item));
                Assert.Equal(Convert.ToInt64(Sql("SELECT TASK_ID FROM TASKS WHERE TITLE = @p0", "Замер")), Convert.ToInt64(item.Tag));
                Assert.Equal("Замер", Get<TextBox>(panel, "txtInfo").Text);

                // ItemDeleted removes the stored row, leaving no tasks in the table.
                Call(panel, "dgTasks_ItemDeleted", calendar, new CalendarItemEventArgs(item));
                Assert.Equal(0, Count("TASKS"));
            });
        }

        [Fact]
        public void WorkTabCopiesAnOrderToADateWithItsItemsMaterialsAndWorks()
        {
            WithPanel(panel =>
            {
                Sql("INSERT INTO [TYPE] (TYPE_ID, TITLE) VALUES (1, @p0)", "Окна");
                // Order 1 gets one item with count 3, so the copied item can be found by that
                // count.
                Sql("INSERT INTO RASHOD (RASHOD_ID, ORDER_ID, TYPE_ID, TEMPLATE_ID, WIDTH, HEIGHT, COUNT, NUM, NOMER) VALUES (1, 1, 1, 1, 2000, 800, 3, '7', 1)");
                // With 10 % waste the material's actual quantity is 2 + 0.2, in the copy as in the order.
                Sql("UPDATE SVOISTVAPRODUCT SET OTHOD = 10");
                Sql("INSERT INTO RASHODPRODUCT (RASHOD_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (1, 1, 2, 2.2)");
                Sql("INSERT INTO RASHODWORK (RASHOD_ID, WORK_ID, KOL, CEN, SUMMA) VALUES (1, 1, 1, 50, 50)");
                Call(panel, "RefreshData");
                BindingSource orders = Get<BindingSource>(panel, "oRDERBindingSource");
                // Makes order 1 current, because the copy works on the grid's current order.
                orders.Position = orders.Find("ORDER_ID", 1);
                Call(panel, "копироватьНаДатуToolStripMenuItem_Click", null, EventArgs.Empty);

                // The copy has the largest key; it is dated today as chosen in the dialog and has
                // no close date.
                object copy = Sql("SELECT MAX(ORDER_ID) FROM [ORDER]");
                Assert.Equal(DateTime.Today, Convert.ToDateTime(Sql("SELECT DT FROM [ORDER] WHERE ORDER_ID = @p0", copy)));
                object item = Sql("SELECT RASHOD_ID FROM RASHOD WHERE ORDER_ID = @p0 AND COUNT = 3", copy);
                Assert.Equal(2.2m, Convert.ToDecimal(Sql("SELECT KOLF FROM RASHODPRODUCT WHERE RASHOD_ID = @p0", item)));
                Assert.Equal(50m, Convert.ToDecimal(Sql("SELECT SUMMA FROM RASHODWORK WHERE RASHOD_ID = @p0", item)));
                // The grid shows the two seeded current-month orders plus the copy dated today,
                // which also falls in the current month.
                Assert.Equal(3, Get<DataGridView>(panel, "dgWork").Rows.Count);
                Assert.IsType<DBNull>(Sql("SELECT DT_CLOSE FROM [ORDER] WHERE ORDER_ID = @p0", copy));
            }, dialog =>
            {
                ((CopyForm)dialog).dtCopy.Value = DateTime.Today;
                Button ok = (Button)dialog.Controls.Find("butOk", true)[0];
                ok.Focus();
                ok.PerformClick();
            });
        }

        [Fact]
        public void WorkTabDeletesAReceiptWithItsLinesAndRefusesAContractInUse()
        {
            // Three message boxes are expected across the two deletions, each answered OK; a
            // fourth would fail the watch on dispose.
            WithPanel(panel =>
            {
                Sql("INSERT INTO KONTRACT (KONTRACT_ID, DT, ORG_ID, POSTAVSHIK_ID, USER_ID) VALUES (1, @p0, 1, 1, 1)", Month.AddDays(3));
                Sql("INSERT INTO KONTRACTPRODUCT (KONTRACT_ID, SVOISTVAPRODUCT_ID, KOL) VALUES (1, 1, 5)");
                // Ties the seeded receipt to contract 1, so the contract is in use.
                Sql("UPDATE PRIHOD SET KONTRACT_ID = 1");
                Sql("INSERT INTO PRIHOD (PRIHOD_ID, DT, ORG_ID, POSTAVSHIK_ID, USER_ID) VALUES (10, @p0, 1, 1, 1)", Month.AddDays(4));
                // Receipt 10 has two lines of the same material, and both are expected to go with
                // it.
                Sql("INSERT INTO PRIHODPRODUCT (PRIHOD_ID, SVOISTVAPRODUCT_ID, KOL) VALUES (10, 1, 5), (10, 1, 3)");
                Call(panel, "RefreshData");
                Call(panel, "butPrihod_Click", null, EventArgs.Empty);
                BindingSource receipts = Get<BindingSource>(panel, "pRIHODBindingSource");
                receipts.Position = receipts.Find("PRIHOD_ID", 10);
                // Deletes receipt 10, the current one; only the seeded receipt remains, and no
                // receipt lines at all.
                Call(panel, "butDel_Click", null, EventArgs.Empty);
                Assert.Equal(1, Count("PRIHOD"));
                Assert.Equal(0, Count("PRIHODPRODUCT"));

                Call(panel, "butKontract_Click", null, EventArgs.Empty);
                // The contract stays, together with its line, because the seeded receipt still
                // refers to it.
                Call(panel, "butDel_Click", null, EventArgs.Empty);
                Assert.Equal(1, Count("KONTRACT"));
                Assert.Equal(1, Count("KONTRACTPRODUCT"));
            }, null, DialogResult.OK, DialogResult.OK, DialogResult.OK);
        }

        [Fact]
        public void DecliningTheChangeOfUserKeepsThePanelOpen()
        {
            using (new TestDatabase())
            {
                Seed();
                // Declared before the using so that the dialog callback can read its Boxes.
                Watch watch = null;
                string[] boxes = null;
                bool open = false;
                // Shown modal as Main shows it; the menu is clicked from the panel's own loop, where the watch answers Cancel.
                using (watch = new Watch(dialog => dialog.BeginInvoke((Action)(() =>
                {
                    // Opens the question in a nested loop, where the watch answers Cancel; the
                    // click returns only after that.
                    Get<ToolStripMenuItem>(dialog, "сменитьПользователяToolStripMenuItem").PerformClick();
                    boxes = watch.Boxes.ToArray();
                    open = dialog.Visible;
                    // Only now is the panel closed, which ends ShowDialog.
                    dialog.DialogResult = DialogResult.Abort;
                })), DialogResult.Cancel))
                using (WorkPanel panel = new WorkPanel())
                    panel.ShowDialog();
                // Exactly one box was shown, and the panel was still visible after Cancel.
                Assert.Equal(new[] { "Сменить пользователя?" }, boxes);
                Assert.True(open);
            }
        }

        [Fact]
        public void DayChosenInTheMonthViewIsTheDayTheCalendarShows()
        {
            WithPanel(panel =>
            {
                Get<TabControl>(panel, "tabGeneral").SelectedIndex = 4;
                MonthCalendar month = Get<MonthCalendar>(panel, "monthView");
                // Day 21 of the current month, so it lies in the month the view shows.
                DateTime day = Month.AddDays(20);
                // Scans every pixel for one whose hit test is the date cell of that day, so no
                // layout of the control is assumed.
                System.Drawing.Point at = (from x in Enumerable.Range(0, month.Width) from y in Enumerable.Range(0, month.Height)
                                           let hit = month.HitTest(x, y) where hit.HitArea == MonthCalendar.HitArea.Date && hit.Time == day
                                           select new System.Drawing.Point(x, y)).First();
                // The protected mouse handlers are called by reflection, in the order a user's
                // click would raise them.
                Call(month, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0));
                Call(month, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0));
                // The calendar's view now starts at the chosen day.
                Assert.Equal(day, Get<Calendar>(panel, "dgTasks").ViewStart);
            });
        }
    }
}
