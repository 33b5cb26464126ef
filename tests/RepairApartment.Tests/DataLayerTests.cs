/*
 * Exercises the typed table adapters of RepairDataSet against a database prepared for each test
 * inside a TestDatabase using block. Rows are either sent through adapters and a
 * TableAdapterManager or seeded with raw SQL through Sql, then read back with the adapters' Fill
 * queries and compared with expected values. Several tests depend on identity keys given by the
 * database being copied back into dataset rows inside RowUpdated handlers, so that child rows and
 * later calls see the real key. Dates and amounts are chosen so that period bounds, turnover and
 * balance arithmetic can be traced by hand.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using RepairApartment.RepairDataSetTableAdapters;
using Xunit;

namespace RepairApartment.Tests
{
    public class DataLayerTests
    {
        /// <summary>
        /// Runs the whole text as one command on a new connection built from the application's
        /// RepairConnectionString setting; several tests pass many statements joined by ';' in a
        /// single call.
        /// </summary>
        private static void Sql(string sql)
        {
            using (SqlCeConnection conn = new SqlCeConnection(Properties.Settings.Default.RepairConnectionString))
            {
                conn.Open();
                new SqlCeCommand(sql, conn).ExecuteNonQuery();
            }
        }

        [Fact]
        public void OrderWithLinesSavedAsWorkOrderDoesAndReadBackByDate()
        {
            using (new TestDatabase())
            {
                RepairDataSet ds = new RepairDataSet();
                ORDERTableAdapter order = new ORDERTableAdapter();
                RASHODTableAdapter rashod = new RASHODTableAdapter();
                RASHODPRODUCTTableAdapter product = new RASHODPRODUCTTableAdapter();
                // InsertUpdateDelete makes the manager send every insert before any update or
                // delete; all three rows here are new, so only inserts run, with parent tables
                // before their children.
                TableAdapterManager manager = new TableAdapterManager { ORDERTableAdapter = order, RASHODTableAdapter = rashod, RASHODPRODUCTTableAdapter = product, UpdateOrder = TableAdapterManager.UpdateOrderOption.InsertUpdateDelete };
                RepairDataSet.ORDERRow o = ds.ORDER.NewORDERRow();
                o.DT = new DateTime(2026, 3, 31);
                o.SUMMA = 500m;
                o.USER_ID = 1;
                ds.ORDER.AddORDERRow(o);
                RepairDataSet.RASHODRow r = ds.RASHOD.NewRASHODRow();
                // The order row still holds the dataset's own temporary key here; the child takes
                // it now, and the assertions after UpdateAll check that the database key later
                // reaches the child as well.
                r.ORDER_ID = o.ORDER_ID;
                r.COUNT = 2;
                ds.RASHOD.AddRASHODRow(r);
                RepairDataSet.RASHODPRODUCTRow p = ds.RASHODPRODUCT.NewRASHODPRODUCTRow();
                p.RASHOD_ID = r.RASHOD_ID;
                p.KOLF = 1.5m;
                ds.RASHODPRODUCT.AddRASHODPRODUCTRow(p);
                // After each ORDER insert is sent, the key the database gave it is read with
                // GetIDOrder and written into the row; without this the dataset would keep its
                // temporary key for the RASHOD insert.
                order.Adapter.RowUpdated += (s, e) => { if (e.StatementType == StatementType.Insert) e.Row["ORDER_ID"] = order.GetIDOrder(); };
                // The same for RASHOD rows, so RASHODPRODUCT rows are sent with the real
                // RASHOD_ID.
                rashod.Adapter.RowUpdated += (s, e) => { if (e.StatementType == StatementType.Insert) e.Row["RASHOD_ID"] = rashod.GetIDRashod(); };

                manager.UpdateAll(ds);

                // No pending changes means every row was accepted after its insert.
                Assert.False(ds.HasChanges());
                Assert.True(o.ORDER_ID > 0);
                Assert.Equal(o.ORDER_ID, r.ORDER_ID);
                Assert.Equal(r.RASHOD_ID, p.RASHOD_ID);
                RepairDataSet back = new RepairDataSet();
                // An order stamped at midnight on 31 March is returned for the range 1–31 March,
                // so the end date counts as inside the period; the April fill below shows a row
                // outside the range is not returned.
                order.FillByDate(back.ORDER, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
                rashod.FillByDate(back.RASHOD, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
                product.FillByDate(back.RASHODPRODUCT, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
                Assert.Equal(new object[] { new DateTime(2026, 3, 31), 500m }, new[] { back.ORDER.Rows[0]["DT"], back.ORDER.Rows[0]["SUMMA"] });
                Assert.Equal(o.ORDER_ID, back.RASHOD.Rows[0]["ORDER_ID"]);
                Assert.Equal(1.5m, back.RASHODPRODUCT.Rows[0]["KOLF"]);
                RepairDataSet.ORDERDataTable april = new RepairDataSet.ORDERDataTable();
                order.FillByDate(april, new DateTime(2026, 4, 1), new DateTime(2026, 4, 30));
                Assert.Equal(0, april.Rows.Count);
            }
        }

        [Fact]
        public void TurnoverCountsFromOrganisationRecordsOrFromLastInventory()
        {
            using (new TestDatabase())
            {
                // Material 1 at price 10: 10 received on 20 February, before the period, and 5 on
                // 5 March; one order on 10 March uses it on a line with COUNT 2, KOL 1 and KOLF
                // 1.5.
                Sql("INSERT INTO ORG (ORG_ID, TITLE) VALUES (1, 'Склад'); INSERT INTO PRODUCT (PRODUCT_ID, TITLE, KOD) VALUES (1, 'Краска', 'K1');"
                    + "INSERT INTO EDIZM (EDIZM_ID, TITLE) VALUES (1, 'л'); INSERT INTO SVOISTVAPRODUCT (SVOISTVAPRODUCT_ID, PRODUCT_ID, EDIZM_ID, CEN) VALUES (1, 1, 1, 10);"
                    + "INSERT INTO PRIHOD (PRIHOD_ID, DT, ORG_ID) VALUES (1, '2026-02-20 00:00:00', 1), (2, '2026-03-05 00:00:00', 1);"
                    + "INSERT INTO PRIHODPRODUCT (PRIHOD_ID, SVOISTVAPRODUCT_ID, KOL) VALUES (1, 1, 10), (2, 1, 5);"
                    + "INSERT INTO [ORDER] (ORDER_ID, DT, ORG_ID) VALUES (1, '2026-03-10 00:00:00', 1); INSERT INTO RASHOD (RASHOD_ID, ORDER_ID, [COUNT]) VALUES (1, 1, 2);"
                    + "INSERT INTO RASHODPRODUCT (RASHOD_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (1, 1, 1, 1.5);");
                SALDOTableAdapter saldo = new SALDOTableAdapter();
                RepairDataSet.SALDODataTable table = new RepairDataSet.SALDODataTable();

                // No INVENTORY row exists yet, so GetLastInventory gives null and the balance has
                // to come from the organisation's receipts and orders.
                Assert.Null(saldo.GetLastInventory(1, new DateTime(2026, 3, 31)));
                saldo.FillOborotAll(table, 1, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
                DataRow row = table.Rows[0];
                // Traced: opening SALDO 10 is the February receipt, KOL_IN 5 the March receipt,
                // KOL_OUT 3 is COUNT 2 × KOLF 1.5 rather than KOL, and SUMMA 120 is (10 + 5 − 3) ×
                // price 10; TITLE joins product name and unit.
                Assert.Equal(new object[] { "Краска, л", "K1", 10m, 5m, 3m, 120m }, new[] { row["TITLE"], row["KOD"], row["SALDO"], row["KOL_IN"], row["KOL_OUT"], row["SUMMA"] });

                // A stock count on 6 March, after the 5 March receipt, records 20 on hand.
                Sql("INSERT INTO INVENTORY (INVENTORY_ID, DT, ORG_ID) VALUES (1, '2026-03-06 00:00:00', 1); INSERT INTO INVENTORYPRODUCT (INVENTORY_ID, SVOISTVAPRODUCT_ID, KOL) VALUES (1, 1, 20);");
                object id = saldo.GetLastInventory(1, new DateTime(2026, 3, 31));
                // Counting from that inventory: 20 less the 3 used on 10 March gives 17, and the 5
                // March receipt, being before the count, is not added; the same table is refilled
                // and ends with one row.
                saldo.FillSaldo(table, Convert.ToInt32(id), new DateTime(2026, 3, 31));
                Assert.Equal(1, table.Rows.Count);
                Assert.Equal(17m, table.Rows[0]["SALDO"]);
            }
        }

        [Fact]
        public void ChartSumsOrdersOfThePeriodByOrganisation()
        {
            using (new TestDatabase())
            {
                // Orders on both period ends count for А (100 + 50 = 150); Б has 30 in March, and
                // its 999 on 1 April falls outside the period.
                Sql("INSERT INTO ORG (ORG_ID, TITLE) VALUES (1, 'А'), (2, 'Б');"
                    + "INSERT INTO [ORDER] (DT, ORG_ID, SUMMA) VALUES ('2026-03-01 00:00:00', 1, 100), ('2026-03-31 00:00:00', 1, 50), ('2026-03-15 00:00:00', 2, 30), ('2026-04-01 00:00:00', 2, 999);");
                RepairDataSet ds = new RepairDataSet();

                new CHARTTableAdapter().FillOrg(ds.CHART, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));

                Assert.Equal(2, ds.CHART.Rows.Count);
                // Rows come back with А before Б.
                Assert.Equal(new object[] { "А", 150m, "Б", 30m }, new[] { ds.CHART.Rows[0]["TITLE"], ds.CHART.Rows[0]["SUMMA"], ds.CHART.Rows[1]["TITLE"], ds.CHART.Rows[1]["SUMMA"] });
            }
        }

        [Fact]
        public void TaskInsertWritesImportIdInsideRowUpdatedAndFillUserReadsIt()
        {
            using (new TestDatabase())
            {
                // A task of user 2 lets the test show that FillUser returns only the tasks of user
                // 1.
                Sql("INSERT INTO USERS (USER_ID, TITLE) VALUES (2, 'Другой'); INSERT INTO TASKS (USER_ID, TITLE) VALUES (2, 'чужая');");
                RepairDataSet ds = new RepairDataSet();
                TASKSTableAdapter tasks = new TASKSTableAdapter();
                object task = null;
                // Runs after each row is sent: for an insert it puts the new key from GetIDTask
                // into the row and keeps it in task, then for every statement it writes the import
                // id under that key.
                tasks.Adapter.RowUpdated += (s, e) =>
                {
                    if (e.StatementType == StatementType.Insert)
                        task = e.Row["TASK_ID"] = tasks.GetIDTask();
                    tasks.UpdateImport("imp-1", Convert.ToInt32(e.Row["TASK_ID"]));
                };
                DataRow row = ds.TASKS.NewRow();
                row["USER_ID"] = 1;
                row["TITLE"] = "Замер";
                row["DT_BEG"] = new DateTime(2026, 3, 2, 9, 0, 0);
                row["IS_MAIL"] = true;
                ds.TASKS.Rows.Add(row);

                tasks.Update(ds.TASKS);
                // FillUser reads from the database, so IMPORT_ID coming back as imp-1 shows that
                // the UpdateImport call made inside RowUpdated was stored.
                tasks.FillUser(ds.TASKS, 1);

                Assert.Equal(1, ds.TASKS.Rows.Count);
                Assert.Equal(task, ds.TASKS.Rows[0]["TASK_ID"]);
                Assert.Equal(new object[] { "imp-1", true, new DateTime(2026, 3, 2, 9, 0, 0) }, new[] { ds.TASKS.Rows[0]["IMPORT_ID"], ds.TASKS.Rows[0]["IS_MAIL"], ds.TASKS.Rows[0]["DT_BEG"] });
            }
        }

        [Fact]
        public void DatabaseIsCreatedFromScriptWhenMissing()
        {
            using (TestDatabase db = new TestDatabase())
            {
                RepairDataSet ds = new RepairDataSet();
                // Nothing is inserted in this test, so the three FORMULA rows and the SETTINGS row
                // with IS_ORDER false must come from the creation of the database.
                new FORMULATableAdapter().Fill(ds.FORMULA);
                new SETTINGSTableAdapter().Fill(ds.SETTINGS);

                Assert.True(File.Exists(Path.Combine(db.Folder, "Repair.sdf")));
                Assert.Equal(3, ds.FORMULA.Rows.Count);
                Assert.Equal(false, ds.SETTINGS.Rows[0]["IS_ORDER"]);
            }
        }

        [Fact]
        public void DeletingReferencedRowFails()
        {
            using (new TestDatabase())
            {
                Sql("INSERT INTO ORG (ORG_ID, TITLE) VALUES (1, 'А'); INSERT INTO [ORDER] (DT, ORG_ID) VALUES ('2026-03-01 00:00:00', 1);");
                RepairDataSet ds = new RepairDataSet();
                ORGTableAdapter org = new ORGTableAdapter();
                org.Fill(ds.ORG);
                // The organisation is referenced by the order inserted above, so sending this
                // delete has to throw; any exception type passes.
                ds.ORG.Rows[0].Delete();

                Assert.ThrowsAny<Exception>(() => org.Update(ds.ORG));
            }
        }
    }
}
