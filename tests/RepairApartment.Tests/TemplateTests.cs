/*
 * Exercises Template's helpers without a shown form: quantity rescaling, button highlighting, mail
 * output and calendar task rows. The mail tests read back the files left in the Mail folder under
 * the base directory. The calendar test runs on a fresh TestDatabase and saves through the TASKS
 * adapter between steps, so each later call sees the stored rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Calendar;
using RepairApartment.RepairDataSetTableAdapters;
using Xunit;

namespace RepairApartment.Tests
{
    public class TemplateTests
    {
        readonly Template temp = new Template();

        /// <summary>
        /// Finds the single mail file that contains text. SingleOrDefault gives null when none
        /// matches, which then fails the caller's Assert.Contains, and throws when two match, so
        /// callers search for a fresh Guid.
        /// </summary>
        static string MailWith(string text)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Mail");
            return Directory.GetFiles(dir).Select(File.ReadAllText).SingleOrDefault(m => m.Contains(text));
        }

        [Fact]
        public void GetKolByFormula_RescalesByUnitFormula()
        {
            // The same quantity 4 goes through three unit formulas. The expected values fit
            // dividing 4 by 100/50 = 2 for formula 2 and by (100·200)/(50·50) = 8 for formula 3,
            // while formula 1 keeps it.
            Assert.Equal(4m, (decimal)temp.GetKolByFormula(1, 100, 200, 50, 50, 4m));
            Assert.Equal(2m, (decimal)temp.GetKolByFormula(2, 100, 200, 50, 50, 4m));
            Assert.Equal(0.5m, (decimal)temp.GetKolByFormula(3, 100, 200, 50, 50, 4m));
            // With DBNull in place of the unit sizes, the quantity comes back unchanged.
            Assert.Equal(4m, (decimal)temp.GetKolByFormula(3, 100, 200, DBNull.Value, DBNull.Value, 4m));
        }

        [Fact]
        public void RefreshButt_GoldOnlyForTheTaggedButton()
        {
            // The first button starts Gold, so the test also shows that an earlier highlight is
            // reset to White.
            Button[] buttons = { new Button { Tag = 0, BackColor = Color.Gold }, new Button { Tag = 1 }, new Button { Tag = 2 } };
            temp.RefreshButt(buttons, buttons[1].Tag);
            Assert.Equal(new[] { Color.White, Color.Gold, Color.White }, buttons.Select(b => b.BackColor));
        }

        [Fact]
        public void SendSupport_LeavesMailInPickupFolder()
        {
            string id = Guid.NewGuid().ToString("N");
            temp.SendSupport("Test error " + id, "at TemplateTests");
            Assert.Contains("at TemplateTests", MailWith(id));
        }

        [Fact]
        public void ImportTask_MailsOnlyFlaggedTasks()
        {
            RepairDataSet ds = new RepairDataSet();
            DataRow task = ds.TASKS.Rows.Add(null, 1, "Task", DateTime.Now, DateTime.Now, false);
            DataRowView user = ds.USERS.DefaultView.AddNew();
            user["EMAIL"] = "master@localhost";
            Assert.False(temp.ImportTask(task, user));
            task["IS_MAIL"] = true;
            Assert.True(temp.ImportTask(task, user));
            // IMPORT_ID is read only after ImportTask, which has set it on the row and written it
            // into the mail.
            Assert.Contains("To: master@localhost", MailWith((string)task["IMPORT_ID"]));
        }

        [Fact]
        public void InsertItemThenDeleteItem_SavesAndRemovesTask()
        {
            using (new TestDatabase()) {
                RepairDataSet ds = new RepairDataSet();
                BindingSource tasks = new BindingSource(ds, "TASKS");
                TASKSTableAdapter adapter = new TASKSTableAdapter();
                // After each insert the row's TASK_ID is replaced by the value GetIDTask reads
                // back, so the key in the data set is the stored one that LoadItems and DeleteItem
                // later work with.
                adapter.Adapter.RowUpdated += (s, e) => {
                    if (e.StatementType == StatementType.Insert)
                        e.Row["TASK_ID"] = adapter.GetIDTask();
                };
                Calendar calendar = new Calendar();
                DateTime beg = DateTime.Today.AddDays(1).AddHours(9);
                temp.InsertItem(new CalendarItem(calendar, beg, beg.AddHours(1), "Замер"), tasks, 1);
                adapter.Update(ds.TASKS);
                // A second item is added while the list already has a current row.
                temp.InsertItem(new CalendarItem(calendar, beg.AddDays(1), beg.AddDays(1).AddHours(1), "Монтаж"), tasks, 1);
                adapter.Update(ds.TASKS);

                // Reloads user 1's tasks from the database, so LoadItems builds its items from
                // stored rows rather than the ones added in memory.
                adapter.FillUser(ds.TASKS, 1);
                temp.LoadItems(calendar, tasks);
                Assert.Equal(2, calendar.Items.Count);
                CalendarItem item = calendar.Items.Single(i => i.Text == "Замер");
                Assert.Equal(new object[] { "Замер", beg, false }, new[] { ds.TASKS.Rows[0]["TITLE"], ds.TASKS.Rows[0]["DT_BEG"], ds.TASKS.Rows[0]["IS_MAIL"] });
                // LoadItems puts each row's TASK_ID into the item's Tag, which ties the item back
                // to its row.
                Assert.Equal(ds.TASKS.Rows[0]["TASK_ID"], item.Tag);

                temp.DeleteItem(item, tasks);
                adapter.Update(ds.TASKS);
                adapter.FillUser(ds.TASKS, 1);
                Assert.Equal("Монтаж", ds.TASKS.Rows.Cast<DataRow>().Single()["TITLE"]);
            }
        }
    }
}
