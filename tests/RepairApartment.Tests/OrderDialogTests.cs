/*
 * Opens the order, stock-count and ready-made-set forms on seeded data and works them through
 * their controls, nested modal dialogs and print menu, then checks what reached the database with
 * parameterised SQL. Seed gives every test one organisation, subdivision, client, type of work,
 * material and work, plus a 2000 × 800 template, and most expected numbers are derived from it.
 * Get reads the forms' controls through reflection, Show and Choose pump the message queue so that
 * focus and selection handlers run before the next step, and Modal works inside a dialog that
 * blocks the test thread until it closes.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RepairApartment.Tests
{
    public class OrderDialogTests
    {
        /// <summary>
        /// Beg and End are the period given to each form and Day the document date; every seeded
        /// document date lies in March, inside that period.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 3, 10), Beg = new DateTime(2026, 3, 1), End = new DateTime(2026, 3, 31);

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

        /// <summary>Организация, подразделение, заказчик, вид работ; шаблон «Дверь» 2000×800: краска (м², по площади) 2 / 2,5 и окраска на 50.</summary>
        private static void Seed()
        {
            Sql("INSERT INTO ORG (ORG_ID, TITLE) VALUES (1, @p0)", "Север");
            Sql("INSERT INTO PODRAZD (PODRAZD_ID, TITLE) VALUES (1, @p0)", "Цех");
            Sql("INSERT INTO CLIENT (CLIENT_ID, TITLE) VALUES (1, @p0)", "Иванов");
            Sql("INSERT INTO [TYPE] (TYPE_ID, TITLE) VALUES (1, @p0)", "Покраска");
            Sql("INSERT INTO EDIZM (EDIZM_ID, TITLE, OKR, FORMULA_ID) VALUES (1, @p0, 2, 3)", "м2");
            Sql("INSERT INTO PRODUCT (PRODUCT_ID, TITLE, KOD) VALUES (1, @p0, @p1)", "Краска", "K1");
            Sql("INSERT INTO SVOISTVAPRODUCT (SVOISTVAPRODUCT_ID, PRODUCT_ID, EDIZM_ID, CEN, OTHOD) VALUES (1, 1, 1, @p0, 0)", 10m);
            Sql("INSERT INTO WORK (WORK_ID, TITLE, CEN) VALUES (1, @p0, 50)", "Окраска");
            Sql("INSERT INTO TEMPLATE (TEMPLATE_ID, PODRAZD_ID, TITLE, WIDTH, HEIGHT, NUM, TEHKARTA) VALUES (1, 1, @p0, 2000, 800, '7', @p1)", "Дверь", "Грунт, два слоя");
            Sql("INSERT INTO TEMPLATEPRODUCT (TEMPLATE_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (1, 1, @p0, @p1)", 2m, 2.5m);
            Sql("INSERT INTO TEMPLATEWORK (TEMPLATE_ID, WORK_ID, KOL, CEN, SUMMA) VALUES (1, 1, 1, 50, 50)");
        }

        /// <summary>
        /// Reads an instance field by name, public or not, so designer-declared private controls
        /// can be reached; a wrong name fails with a NullReferenceException because GetField then
        /// returns null.
        /// </summary>
        private static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// DoEvents lets the messages queued by showing and activating the form be handled before
        /// the test goes on.
        /// </summary>
        private static void Show(Form form)
        {
            form.Show();
            form.Activate();
            Application.DoEvents();
        }

        /// <summary>Выбор в списках так, как это делает пользователь: фокус, затем значение.</summary>
        private static void Choose(params ComboBox[] boxes)
        {
            // Messages are pumped after each box so the form reacts to one choice before the next
            // is made.
            foreach (ComboBox box in boxes)
            {
                box.Focus();
                box.SelectedIndex = 0;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// The order matters: the header locks only once the client is chosen after the
        /// organisation and subdivision.
        /// </summary>
        private static void ChooseHeader(WorkOrder order)
        {
            Choose(order.cbxOrg, order.cbxPodrazd, Get<ComboBox>(order, "cbxClient"));
        }

        /// <summary>Нажимает кнопку, открывающую модальный диалог T, и работает в нём, пока тот открыт.</summary>
        private static void Modal<T>(Button opener, Action<T> work) where T : Form
        {
            // PerformClick does not return while the modal dialog is open, so the dialog is
            // reached from a timer whose ticks are handled by the dialog's own message loop; each
            // tick looks for a visible open form of type T, stops the timer and runs work on it
            // once.
            Exception error = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (dialog == null || !dialog.Visible) return;
                timer.Stop();
                try
                {
                    work(dialog);
                }
                catch (Exception ex)
                {
                    // A failure is kept and the dialog cancelled so that ShowDialog returns and
                    // the error is rethrown on the test's side; on success work itself must close
                    // the dialog, or PerformClick never returns.
                    error = ex;
                    dialog.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            // If the click opens no dialog of type T, it returns at once, the timer is disposed
            // without firing and work is skipped with no error.
            opener.PerformClick();
            timer.Dispose();
            if (error != null) throw error;
        }

        /// <summary>В AddTemplates: вид работ, отметка шаблона, ширина размера 1000, «Добавить».</summary>
        private static void AddTemplate(Button opener)
        {
            Modal<AddTemplates>(opener, add =>
            {
                add.cbxType.SelectedIndex = 0;
                // Column 7 is the tick box; setting the editing value, marking the cell dirty and
                // ending the edit commit the tick as a click would.
                add.dgTemplate.CurrentCell = add.dgTemplate.Rows[0].Cells[7];
                add.dgTemplate.BeginEdit(true);
                ((IDataGridViewEditingCell)add.dgTemplate.CurrentCell).EditingCellFormattedValue = true;
                add.dgTemplate.NotifyCurrentCellDirty(true);
                add.dgTemplate.EndEdit();
                // Width 1000 is half the template's 2000, which halves the area-based material
                // figures checked in the order test.
                add.dgSize.Rows[0].Cells[2].Value = 1000;
                Get<Button>(add, "butOk").PerformClick();
            });
        }

        private static string Print(Form form, string item, string title)
        {
            // The report is read from a file named after the title with .html in the Reports
            // folder of the program; an old copy is deleted first so only a file written by this
            // click is read, and if none is written ReadAllText throws.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports", title + ".html");
            if (File.Exists(file)) File.Delete(file);
            Get<Button>(form, "butPrint").PerformClick();
            Get<ToolStripMenuItem>(form, item).PerformClick();
            // The print menu is closed so it does not stay open over the form.
            Get<ContextMenuStrip>(form, "cmPrint").Close();
            return File.ReadAllText(file);
        }

        [Fact]
        public void NewOrderGetsWorkRowFromTemplatesAndIsSaved()
        {
            using (new TestDatabase())
            {
                Seed();
                int id;
                using (WorkOrder order = new WorkOrder(Beg, End, Day, null, 1))
                {
                    Show(order);
                    ChooseHeader(order);
                    // With the header chosen, AddTemplate adds one line from the template at width
                    // 1000.
                    AddTemplate(Get<Button>(order, "butAddWork"));
                    Assert.Equal(1, order.dgRashod.Rows.Count);
                    // В WorkEditTemplate количество работы 3: сумма по цене 50.
                    Modal<WorkEditTemplate>(Get<Button>(order, "butEditWork"), edit =>
                    {
                        DataGridView works = Get<DataGridView>(edit, "dgWork");
                        works.Focus();
                        // Column 3 is the work quantity; moving to column 4 ends the edit before
                        // OK is pressed.
                        works.CurrentCell = works.Rows[0].Cells[3];
                        works.BeginEdit(true);
                        ((NumericUpDown)works.EditingControl).Value = 3;
                        works.CurrentCell = works.Rows[0].Cells[4];
                        Get<Button>(edit, "butOk").PerformClick();
                    });
                    Get<Button>(order, "butOk").PerformClick();
                    // The order is found by its date and header ids, since its key is given by the
                    // database.
                    id = Convert.ToInt32(Sql("SELECT ORDER_ID FROM [ORDER] WHERE DT = @p0 AND ORG_ID = 1 AND PODRAZD_ID = 1 AND CLIENT_ID = 1", Day));
                }
                // Ключи, выданные базой заказу и строке, дошли до их строк материалов и работ.
                object rashod = Sql("SELECT RASHOD_ID FROM RASHOD WHERE ORDER_ID = @p0 AND WIDTH = 1000 AND NOMER = 1 AND TYPE_ID = 1", id);
                // Template material 2 / 2.5 at width 1000 instead of 2000 (1000 × 800 is half of
                // 2000 × 800) becomes 1 / 1.25, and the work is 3 × 50 = 150.
                Assert.Equal("1|1.25", Sql("SELECT KOL || '|' || KOLF FROM RASHODPRODUCT WHERE RASHOD_ID = @p0", rashod));
                Assert.Equal("3|150", Sql("SELECT KOL || '|' || SUMMA FROM RASHODWORK WHERE RASHOD_ID = @p0", rashod));
                // Reopened by its id, the order shows its single line read back from the database
                // with width 1000 in column 4.
                using (WorkOrder order = new WorkOrder(Beg, End, Day, id, 1))
                {
                    Show(order);
                    Assert.Equal(1000, order.dgRashod.Rows.Cast<DataGridViewRow>().Single().Cells[4].Value);
                }
            }
        }

        [Fact]
        public void OrderHeaderLocksOnlyWhenChosenThenTakesReadyMadeSet()
        {
            using (new TestDatabase())
            {
                Seed();
                // A ready-made set for organisation 1 and subdivision 1, with three items added
                // below.
                Sql("INSERT INTO ORDERPER (ORDERPER_ID, TITLE, PODRAZD_ID, ORG_ID) VALUES (1, @p0, 1, 1)", "Две двери");
                // The third item's template has a work and no material.
                Sql("INSERT INTO TEMPLATE (TEMPLATE_ID, PODRAZD_ID, TITLE, WIDTH, HEIGHT, NUM) VALUES (2, 1, @p0, 1000, 1000, '9')", "Проём");
                Sql("INSERT INTO TEMPLATEWORK (TEMPLATE_ID, WORK_ID, KOL, CEN, SUMMA) VALUES (2, 1, 2, 50, 100)");
                // Item 1 is template 1 at 1000 × 800 with COUNT 2, item 2 is template 1 at its
                // full 2000 × 800, and item 3 is template 2 at its own size.
                Sql("INSERT INTO TEMPLATEPER (ORDERPER_ID, TYPE_ID, TEMPLATE_ID, WIDTH, HEIGHT, COUNT, NUM, NOMER) VALUES (1, 1, 1, 1000, 800, 2, '7', 1), (1, 1, 1, 2000, 800, 1, '7', 2), (1, 1, 2, 1000, 1000, 1, '9', 3)");
                using (WorkOrder order = new WorkOrder(Beg, End, Day, null, 1))
                {
                    Show(order);
                    Choose(order.cbxOrg, order.cbxPodrazd);
                    // With organisation and subdivision chosen but no client, the header stays
                    // open and neither the lines grid nor the set button can be used.
                    Assert.True(order.cbxOrg.Enabled);
                    Assert.False(order.dgRashod.Enabled);
                    Assert.False(order.butAddTemplateper.Enabled);
                    Choose(Get<ComboBox>(order, "cbxClient"));
                    // Choosing the client locks organisation, subdivision and the add-client
                    // button and enables adding a set.
                    Assert.False(order.cbxOrg.Enabled || order.cbxPodrazd.Enabled || order.butAddClient.Enabled);
                    Assert.True(order.butAddTemplateper.Enabled);
                    Choose(order.cbxOrderper);
                    order.butAddTemplateper.PerformClick();
                    Assert.Equal(3, order.dgRashod.Rows.Count);
                    // The first line is made current and moved down, so in the saved order the
                    // 2000-wide item has number 1 and the 1000-wide one number 2.
                    order.dgRashod.CurrentCell = order.dgRashod.Rows[0].Cells[4];
                    Get<Button>(order, "butDown").PerformClick();
                    Get<Button>(order, "butOk").PerformClick();
                    // Printing is done after OK while the form object is still in scope, and the
                    // order content report must name the chosen client.
                    Assert.Contains("Иванов", Print(order, "составЗаказаToolStripMenuItem", "Состав заказа"));
                }
                // Only lines with materials appear in the join, so template 2's line is absent;
                // width 2000 keeps the template's 2 / 2.5, width 1000 halves it to 1 / 1.25, and
                // COUNT 2 does not multiply it.
                Assert.Equal("2000|1|2|2.5;1000|2|1|1.25", Sql("SELECT GROUP_CONCAT(x, ';') FROM (SELECT r.WIDTH || '|' || r.NOMER || '|' || p.KOL || '|' || p.KOLF AS x FROM RASHOD r JOIN RASHODPRODUCT p ON p.RASHOD_ID = r.RASHOD_ID ORDER BY r.NOMER)"));
                // Template 2's line keeps its template work of 2 × 50 = 100 at the template's own
                // size.
                Assert.Equal(100m, Convert.ToDecimal(Sql("SELECT w.SUMMA FROM RASHODWORK w JOIN RASHOD r ON r.RASHOD_ID = w.RASHOD_ID WHERE r.TEMPLATE_ID = 2")));
            }
        }

        [Fact]
        public void NewStockCountIsBuiltFromBalancesAndSaved()
        {
            using (new TestDatabase())
            {
                Seed();
                Sql("INSERT INTO POSTAVSHIK (POSTAVSHIK_ID, TITLE) VALUES (1, @p0)", "Стройторг");
                // A count on 1 February with 2 of material 1, then a receipt on 5 March of 5 more
                // of material 1 and 3 of a second material priced 4.
                Sql("INSERT INTO INVENTORY (INVENTORY_ID, DT, ORG_ID) VALUES (1, @p0, 1)", new DateTime(2026, 2, 1));
                Sql("INSERT INTO INVENTORYPRODUCT (INVENTORY_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (1, 1, 2, 10, 20)");
                Sql("INSERT INTO PRIHOD (PRIHOD_ID, DT, ORG_ID, POSTAVSHIK_ID) VALUES (1, @p0, 1, 1)", new DateTime(2026, 3, 5));
                Sql("INSERT INTO SVOISTVAPRODUCT (SVOISTVAPRODUCT_ID, PRODUCT_ID, EDIZM_ID, CEN, OTHOD) VALUES (2, 1, 1, 4, 0)");
                Sql("INSERT INTO PRIHODPRODUCT (PRIHOD_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (1, 1, 5, 10, 50), (1, 2, 3, 4, 12)");
                using (WorkInventory inv = new WorkInventory(Beg, End, Day, null, 1))
                {
                    Show(inv);
                    Choose(Get<ComboBox>(inv, "cbxOrg"));
                    // Choosing the organisation locks it and fills the grid with balances as of
                    // the document date.
                    Assert.False(Get<ComboBox>(inv, "cbxOrg").Enabled);
                    DataGridView grid = Get<DataGridView>(inv, "dgInventory");
                    // Остаток на дату: 2 по прошлой инвентаризации и 5 поступивших после неё; второй материал только поступил.
                    Assert.Equal("1|7;2|3", string.Join(";", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value + "|" + r.Cells[3].Value)));
                    grid.Focus();
                    // Column 3 is the quantity; changing 7 to 6 and leaving the cell gives the sum
                    // 6 × 10 = 60 in column 5.
                    grid.CurrentCell = grid.Rows[0].Cells[3];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "6";
                    grid.CurrentCell = grid.Rows[0].Cells[4];
                    Assert.Equal(60m, Convert.ToDecimal(grid.Rows[0].Cells[5].Value));
                    Get<Button>(inv, "butOk").PerformClick();
                }
                // Saved as typed: material 1 at 6 for 60 and material 2 at 3 × 4 = 12, under the
                // count dated Day for organisation 1.
                Assert.Equal("1|6|60;2|3|12", Sql("SELECT GROUP_CONCAT(x, ';') FROM (SELECT p.SVOISTVAPRODUCT_ID || '|' || p.KOL || '|' || p.SUMMA AS x FROM INVENTORYPRODUCT p JOIN INVENTORY i ON i.INVENTORY_ID = p.INVENTORY_ID WHERE i.DT = @p0 AND i.ORG_ID = 1 ORDER BY 1)", Day));
            }
        }

        [Fact]
        public void NewReadyMadeSetGetsTemplatesAndPrintsItsCard()
        {
            using (new TestDatabase())
            {
                Seed();
                using (EditOrderper set = new EditOrderper(null))
                {
                    Show(set);
                    // The title box is found with Controls.Find and focused before typing, so
                    // leaving it pushes the text into its binding.
                    TextBox title = (TextBox)set.Controls.Find("tITLETextBox", true)[0];
                    title.Focus();
                    title.Text = "Дверь в цех";
                    Choose(Get<ComboBox>(set, "cbxOrg"), Get<ComboBox>(set, "cbxPodrazd"));
                    // As in orders, organisation and subdivision lock once both are chosen.
                    Assert.False(Get<ComboBox>(set, "cbxOrg").Enabled);
                    AddTemplate(Get<Button>(set, "butAddWork"));
                    // The set's item from AddTemplate carries the width 1000 typed there.
                    Assert.Equal(1000, Get<DataGridView>(set, "dgTemplateper").Rows[0].Cells[4].Value);
                    // The technology card prints the template's TEHKARTA text.
                    Assert.Contains("Грунт, два слоя", Print(set, "технологическаяКартаToolStripMenuItem", "Технологическая карта"));
                    Get<Button>(set, "butOk").PerformClick();
                }
                Assert.Equal("Дверь в цех|1|1", Sql("SELECT TITLE || '|' || ORG_ID || '|' || PODRAZD_ID FROM ORDERPER"));
                // The item is stored under the new set with type 1, template 1, number 1 and width
                // 1000.
                Assert.Equal(1000, Convert.ToInt32(Sql("SELECT t.WIDTH FROM TEMPLATEPER t JOIN ORDERPER o ON o.ORDERPER_ID = t.ORDERPER_ID WHERE t.TYPE_ID = 1 AND t.TEMPLATE_ID = 1 AND t.NOMER = 1")));
            }
        }
            [Fact]
        public void EditTemplateShowsAndEditsChosenLineOfSecondOrder()
        {
            using (new TestDatabase())
            {
                Seed();
                // Первый заказ периода без строк; у второго строка 1 с двумя материалами и работами и строка 2 с одним материалом 3 и работой 3.
                Sql("INSERT INTO [ORDER] (ORDER_ID, DT, ORG_ID, CLIENT_ID, PODRAZD_ID, DT_CLOSE, SUMMA, USER_ID, DT_CHANGE) VALUES (1, @p0, 1, 1, 1, @p0, 0, 1, @p0), (2, @p1, 1, 1, 1, @p1, 350, 1, @p1)", new DateTime(2026, 3, 5), Day);
                // Order 1 has no lines and comes earlier in the period, so the edit has to follow
                // order 2's own lines.
                Sql("INSERT INTO RASHOD (RASHOD_ID, ORDER_ID, TYPE_ID, TEMPLATE_ID, WIDTH, HEIGHT, COUNT, NUM, NOMER) VALUES (1, 2, 1, 1, 1000, 800, 1, '7', 1), (2, 2, 1, 1, 2000, 800, 1, '7', 2)");
                Sql("INSERT INTO RASHODPRODUCT (RASHOD_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (1, 1, 1, 1), (1, 1, 2, 2), (2, 1, 3, 3)");
                Sql("INSERT INTO RASHODWORK (RASHOD_ID, WORK_ID, KOL, CEN, SUMMA) VALUES (1, 1, 1, 50, 50), (1, 1, 2, 50, 100), (2, 1, 3, 50, 150)");
                using (WorkOrder order = new WorkOrder(Beg, End, Day, 2, 1))
                {
                    Show(order);
                    // Grid row 1 is order 2's second line, the one seeded with quantity 3.
                    order.dgRashod.CurrentCell = order.dgRashod.Rows[1].Cells[4];
                    // В WorkEditTemplate только материал и работа строки 2; количество работы 5: сумма по цене 50.
                    Modal<WorkEditTemplate>(Get<Button>(order, "butEditWork"), edit =>
                    {
                        DataGridView works = Get<DataGridView>(edit, "dgWork");
                        foreach (DataGridView grid in new[] { Get<DataGridView>(edit, "dgRashodproduct"), works })
                            Assert.Equal("2|3", string.Join(";", grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[1].Value + "|" + r.Cells[3].Value)));
                        works.Focus();
                        works.CurrentCell = works.Rows[0].Cells[3];
                        works.BeginEdit(true);
                        ((NumericUpDown)works.EditingControl).Value = 5;
                        works.CurrentCell = works.Rows[0].Cells[4];
                        Get<Button>(edit, "butOk").PerformClick();
                    });
                    Get<Button>(order, "butOk").PerformClick();
                }
                Assert.Equal("1|1|50;1|2|100;2|5|250", Sql("SELECT GROUP_CONCAT(x, ';') FROM (SELECT RASHOD_ID || '|' || KOL || '|' || SUMMA AS x FROM RASHODWORK ORDER BY RASHOD_ID, KOL)"));
            }
        }

        [Fact]
        public void OrderHeaderChosenFromListsAfterWarningOpensLinesGrid()
        {
            using (new TestDatabase())
            {
                Seed();
                using (WorkOrder order = new WorkOrder(Beg, End, Day, null, 1))
                {
                    Show(order);
                    // «Добавить (F3)» with an empty header: the warning is closed with OK, after which Mono gives the form no focus.
                    Timer ok = new Timer { Interval = 100 };
                    // Each tick takes the most recently opened form; once that is not the order it
                    // is the warning, and pressing its first button closes it so PerformClick
                    // returns.
                    ok.Tick += delegate { Form box = Application.OpenForms.Cast<Form>().Last(); if (box != order) { ok.Stop(); box.Controls.OfType<Button>().First().PerformClick(); } };
                    ok.Start();
                    Get<Button>(order, "butAddWork").PerformClick();
                    ok.Dispose();
                    // A click makes the list active, then a row is chosen in the dropped-down list.
                    foreach (ComboBox box in new[] { order.cbxOrg, order.cbxPodrazd, Get<ComboBox>(order, "cbxClient") })
                    {
                        box.Select();
                        box.SelectedIndex = 0;
                        Application.DoEvents();
                    }
                    // After all three choices the header is locked and the lines grid is usable,
                    // even though the warning took focus away.
                    Assert.False(order.cbxOrg.Enabled);
                    Assert.True(order.dgRashod.Enabled);
                }
            }
        }

        [Fact]
        public void SavedOrderOpenedForEditingHasHeaderLocked()
        {
            using (new TestDatabase())
            {
                Seed();
                Sql("INSERT INTO [ORDER] (ORDER_ID, DT, ORG_ID, CLIENT_ID, PODRAZD_ID, DT_CLOSE, SUMMA, USER_ID, DT_CHANGE) VALUES (1, @p0, 1, 1, 1, @p0, 500, 1, @p0)", Day);
                Sql("INSERT INTO RASHOD (ORDER_ID, TYPE_ID, TEMPLATE_ID, WIDTH, HEIGHT, COUNT, NUM, NOMER) VALUES (1, 1, 1, 1000, 800, 1, '7', 1)");
                using (WorkOrder order = new WorkOrder(Beg, End, Day, 1, 1))
                {
                    Show(order);
                    // A saved order opens with its header locked and its lines grid enabled, with
                    // no choice made.
                    Assert.False(order.cbxOrg.Enabled || order.cbxPodrazd.Enabled || Get<ComboBox>(order, "cbxClient").Enabled);
                    Assert.True(order.dgRashod.Enabled);
                }
            }
        }

        [Fact]
        public void SavedStockCountOpenedFromPanelTakesChangedQuantity()
        {
            using (new TestDatabase())
            {
                Seed();
                Sql("INSERT INTO INVENTORY (INVENTORY_ID, DT, ORG_ID, USER_ID, DT_CHANGE) VALUES (1, @p0, 1, 1, @p0)", Day);
                Sql("INSERT INTO INVENTORYPRODUCT (INVENTORY_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (1, 1, 2, 10, 20)");
                // Opened as the panel's «Изменить» opens it: with the key of the saved stock count.
                using (WorkInventory inv = new WorkInventory(Beg, End, Day, 1, 1))
                {
                    Show(inv);
                    DataGridView grid = Get<DataGridView>(inv, "dgInventory");
                    grid.Focus();
                    grid.CurrentCell = grid.Rows[0].Cells[3];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "6";
                    grid.CurrentCell = grid.Rows[0].Cells[4];
                    Get<Button>(inv, "butOk").PerformClick();
                }
                // The saved line reads 6 and 6 × 10 = 60.
                Assert.Equal("6|60", Sql("SELECT KOL || '|' || SUMMA FROM INVENTORYPRODUCT"));
            }
        }

        [Fact]
        public void TwoTemplatesTickedInAddTemplatesGiveTwoLines()
        {
            using (new TestDatabase())
            {
                Seed();
                Sql("INSERT INTO TEMPLATE (TEMPLATE_ID, PODRAZD_ID, TITLE, WIDTH, HEIGHT, NUM) VALUES (2, 1, @p0, 1500, 1200, '8')", "Окно");
                // The first template has two materials and the second one: moving to the second
                // leaves the materials grid on a row its list lacks.
                Sql("INSERT INTO TEMPLATEPRODUCT (TEMPLATE_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (1, 1, 1, 1)");
                Sql("INSERT INTO TEMPLATEPRODUCT (TEMPLATE_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (2, 1, 1, 1)");
                Sql("INSERT INTO TEMPLATEWORK (TEMPLATE_ID, WORK_ID, KOL, CEN, SUMMA) VALUES (2, 1, 1, 50, 50)");
                using (WorkOrder order = new WorkOrder(Beg, End, Day, null, 1))
                {
                    Show(order);
                    ChooseHeader(order);
                    // A template without sizes gets its own size when ticked; the second one is ticked after the first.
                    Modal<AddTemplates>(Get<Button>(order, "butAddWork"), add =>
                    {
                        add.cbxType.SelectedIndex = 0;
                        foreach (DataGridViewRow row in add.dgTemplate.Rows)
                        {
                            add.dgTemplate.CurrentCell = row.Cells[7];
                            add.dgTemplate.BeginEdit(true);
                            ((IDataGridViewEditingCell)add.dgTemplate.CurrentCell).EditingCellFormattedValue = true;
                            add.dgTemplate.NotifyCurrentCellDirty(true);
                            add.dgTemplate.EndEdit();
                        }
                        Get<Button>(add, "butOk").PerformClick();
                    });
                    // Each line takes its template's own width, 2000 and 1500, since no size was
                    // typed.
                    Assert.Equal("2000|1500", string.Join("|", order.dgRashod.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[4].Value)));
                    RepairDataSet data = Get<RepairDataSet>(order, "repairDataSet");
                    // Counted through the dataset relations: template 1's line has its two
                    // materials and one work and template 2's line one of each, so no material of
                    // one line went to the other.
                    Assert.Equal("2/1|1/1", string.Join("|", data.RASHOD.Rows.Cast<DataRow>().Select(r => r.GetChildRows("FK_RASHODPRODUCT_RASHOD").Length + "/" + r.GetChildRows("FK_RASHODWORK_RASHOD").Length)));
                }
            }
        }

        [Fact]
        public void AddTemplatesSearchesSignsAsTypedAndSkipsAnUntickedTemplate()
        {
            using (new TestDatabase())
            {
                Seed();
                Sql("INSERT INTO TEMPLATE (TEMPLATE_ID, PODRAZD_ID, TITLE, WIDTH, HEIGHT, NUM) VALUES (2, 1, @p0, 1500, 1200, '8')", "Окно [50%]");
                using (WorkOrder order = new WorkOrder(Beg, End, Day, null, 1))
                {
                    Show(order);
                    ChooseHeader(order);
                    Modal<AddTemplates>(Get<Button>(order, "butAddWork"), add =>
                    {
                        add.cbxType.SelectedIndex = 0;
                        TextBox search = Get<TextBox>(add, "SEARCHTextBox");
                        // The search text holds '[' and '%', which have to match literally, so
                        // only the template titled with them is listed.
                        search.Text = "[50%]";
                        Assert.Equal(1, add.dgTemplate.Rows.Count);
                        search.Text = "";
                        // Both ticked, then the first one unticked again.
                        foreach (Tuple<int, bool> tick in new[] { Tuple.Create(0, true), Tuple.Create(1, true), Tuple.Create(0, false) })
                        {
                            add.dgTemplate.CurrentCell = add.dgTemplate.Rows[tick.Item1].Cells[7];
                            add.dgTemplate.BeginEdit(true);
                            ((IDataGridViewEditingCell)add.dgTemplate.CurrentCell).EditingCellFormattedValue = tick.Item2;
                            add.dgTemplate.NotifyCurrentCellDirty(true);
                            add.dgTemplate.EndEdit();
                        }
                        Get<Button>(add, "butOk").PerformClick();
                    });
                    // Only the second template, ticked and never unticked, gives a line.
                    Assert.Equal("1500", string.Join("|", order.dgRashod.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[4].Value)));
                }
            }
        }

        [Fact]
        public void SavedOrderLosesALineFromTheGridOnlyAndStaysOpenWhileTheSaveFails()
        {
            using (new TestDatabase())
            {
                Seed();
                Sql("INSERT INTO USERS (USER_ID, TITLE) VALUES (2, @p0)", "Петров");
                Sql("INSERT INTO [ORDER] (ORDER_ID, DT, ORG_ID, CLIENT_ID, PODRAZD_ID, DT_CLOSE, SUMMA, USER_ID, DT_CHANGE) VALUES (1, @p0, 1, 1, 1, @p0, 0, 1, @p0)", Day);
                Sql("INSERT INTO RASHOD (ORDER_ID, TYPE_ID, TEMPLATE_ID, WIDTH, HEIGHT, COUNT, NUM, NOMER) VALUES (1, 1, 1, 1000, 800, 1, '7', 1), (1, 1, 1, 2000, 800, 1, '7', 2)");
                // The database refuses the first save.
                Sql("CREATE TRIGGER refuse BEFORE DELETE ON RASHOD BEGIN SELECT RAISE(ABORT, 'refused'); END");
                // Set on the UI thread while the dialog is open and checked after ShowDialog
                // returns.
                int rows = 0;
                bool open = false;
                DialogResult result;
                // Shown modal as the panel shows it; the first save is refused, the second one is taken.
                using (WorkOrder order = new WorkOrder(Beg, End, Day, 1, 2))
                {
                    // The form was opened for order 1 by user 2, whose id is expected on the saved
                    // order.
                    Button ok = Get<Button>(order, "butOk");
                    // The callback queues its work with BeginInvoke so it runs from the dialog's
                    // message loop once ShowDialog is running.
                    using (new WorkPanelTests.Watch(dialog => dialog.BeginInvoke((Action)(() =>
                    {
                        // Delete in the comment box stays there; in the lines grid it takes the line.
                        foreach (Control control in new Control[] { order.txtComment, order.dgRashod })
                        {
                            control.Focus();
                            Application.DoEvents();
                            // The private key handler is called directly with Delete while each
                            // control in turn has focus.
                            typeof(WorkOrder).GetMethod("WorkOrder_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(order, new object[] { order, new KeyEventArgs(Keys.Delete) });
                        }
                        // One of the two lines is left: the comment box kept its Delete and the
                        // grid removed one line.
                        rows = order.dgRashod.Rows.Count;
                        // This save fails on the trigger, so the form stays open; the nested
                        // BeginInvoke runs after that attempt, records that the form is still
                        // visible, drops the trigger and saves again.
                        ok.PerformClick();
                        order.BeginInvoke((Action)(() =>
                        {
                            open = order.Visible;
                            Sql("DROP TRIGGER refuse");
                            ok.PerformClick();
                        }));
                    })), DialogResult.Cancel))
                        result = order.ShowDialog();
                }
                Assert.Equal(1, rows);
                Assert.True(open);
                Assert.Equal(DialogResult.OK, result);
                // Saved once the database takes it, with its editor.
                Assert.Equal("1|2", Sql("SELECT COUNT(*) || '|' || (SELECT USER_ID FROM [ORDER]) FROM RASHOD"));
            }
        }
    }
}
