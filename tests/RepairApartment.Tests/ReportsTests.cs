/*
 * Tests the HTML reports of ReportsTemplate. Each report method writes a file whose path ends up
 * in LastFile, and Report runs a build action and returns that file's text for substring checks.
 * Seed writes a small fixed dataset with explicit keys, which the tests then expect as exact table
 * cells: decimals use a comma separator and dates are written as day.month.year.
 * TurnoverPrintsThePassedTable needs no database because it hands the report its own DataTable.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using Reports;
using Xunit;

namespace RepairApartment.Tests
{
    public class ReportsTests
    {
        /// <summary>
        /// Day carries a time of day, while End is midnight of the same day. The tests still expect
        /// Day's records inside the period, so the reports must not drop them because of the time.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 3, 10, 14, 30, 0), Beg = new DateTime(2026, 3, 1), End = new DateTime(2026, 3, 10);
        /// <summary>
        /// xUnit creates a new test-class instance for each test, so every test gets its own
        /// ReportsTemplate.
        /// </summary>
        private readonly ReportsTemplate call = new ReportsTemplate(Properties.Settings.Default.RepairConnectionString);

        private static void Sql(string sql, params object[] values)
        {
            // Unlike Query in the dialog tests, this helper returns nothing and only executes the
            // statement.
            using (SqlCeConnection conn = new SqlCeConnection(Properties.Settings.Default.RepairConnectionString))
            using (SqlCeCommand cmd = new SqlCeCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Две организации, поступления 4 и 2 ед. по контракту на 10 ед., заказ: 3 изделия по 2,5 ед. материала и работе на 50.
        /// </summary>
        private static void Seed()
        {
            Sql("INSERT INTO ORG (ORG_ID, TITLE) VALUES (1, @p0), (2, @p1)", "Север", "Юг");
            Sql("INSERT INTO POSTAVSHIK (POSTAVSHIK_ID, TITLE) VALUES (1, @p0)", "Стройторг");
            Sql("INSERT INTO CLIENT (CLIENT_ID, TITLE) VALUES (1, @p0)", "Иванов");
            Sql("INSERT INTO PODRAZD (PODRAZD_ID, TITLE) VALUES (1, @p0)", "Цех");
            Sql("INSERT INTO [TYPE] (TYPE_ID, TITLE) VALUES (1, @p0)", "Покраска");
            Sql("INSERT INTO EDIZM (EDIZM_ID, TITLE, OKR, FORMULA_ID) VALUES (1, @p0, 2, 1)", "л");
            Sql("INSERT INTO PRODUCT (PRODUCT_ID, TITLE, KOD) VALUES (1, @p0, @p1)", "Краска", "K1");
            Sql("INSERT INTO SVOISTVAPRODUCT (SVOISTVAPRODUCT_ID, PRODUCT_ID, EDIZM_ID, CEN, OTHOD) VALUES (1, 1, 1, @p0, 0)", 10m);
            Sql("INSERT INTO WORK (WORK_ID, TITLE, CEN) VALUES (1, @p0, 50)", "Окраска");
            Sql("INSERT INTO TEMPLATE (TEMPLATE_ID, PODRAZD_ID, TITLE, WIDTH, HEIGHT, NUM, TEHKARTA) VALUES (1, 1, @p0, 2000, 800, '7', @p1)", "Дверь", "Грунт, два слоя");
            Sql("INSERT INTO TEMPLATEPRODUCT (TEMPLATE_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (1, 1, @p0, @p1)", 2m, 2.5m);
            Sql("INSERT INTO TEMPLATEWORK (TEMPLATE_ID, WORK_ID, KOL, CEN, SUMMA) VALUES (1, 1, 1, 50, 50)");
            Sql("INSERT INTO KONTRACT (KONTRACT_ID, DT, ORG_ID, POSTAVSHIK_ID, NUMKONTR) VALUES (1, @p0, 1, 1, @p1)", Beg, "К-5");
            Sql("INSERT INTO KONTRACTPRODUCT (KONTRACT_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (1, 1, 10, 10, 100)");
            // Traced: i = 1 gives receipt 1 for organisation 1, invoice Н-1, quantity 4, sum 40; i
            // = 2 gives organisation 2, Н-2, quantity 2, sum 20. Both receipts refer to contract
            // 1.
            for (int i = 1; i <= 2; i++)
            {
                Sql("INSERT INTO PRIHOD (PRIHOD_ID, DT, ORG_ID, POSTAVSHIK_ID, NUMNAKL, KONTRACT_ID) VALUES (@p0, @p1, @p0, 1, @p2, 1)", i, Day, "Н-" + i);
                Sql("INSERT INTO PRIHODPRODUCT (PRIHOD_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, 1, @p1, 10, @p2)", i, 6 - 2 * i, 60 - 20 * i);
            }
            Sql("INSERT INTO [ORDER] (ORDER_ID, DT, ORG_ID, CLIENT_ID, PODRAZD_ID, SUMMA) VALUES (1, @p0, 1, 1, 1, 300)", Day);
            // The order's single line uses template 1 for 3 items.
            Sql("INSERT INTO RASHOD (RASHOD_ID, ORDER_ID, TYPE_ID, TEMPLATE_ID, WIDTH, HEIGHT, COUNT, NUM, NOMER) VALUES (1, 1, 1, 1, 2000, 800, 3, '7', 1)");
            Sql("INSERT INTO RASHODPRODUCT (RASHOD_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (1, 1, @p0, @p1)", 2m, 2.5m);
            Sql("INSERT INTO RASHODWORK (RASHOD_ID, WORK_ID, KOL, CEN, SUMMA) VALUES (1, 1, 1, 50, 50)");
        }

        /// <summary>
        /// Reads whatever file LastFile names, so build must produce a new file for the result to
        /// belong to it.
        /// </summary>
        private string Report(Action build)
        {
            build();
            return File.ReadAllText(call.LastFile);
        }

        [Fact]
        public void ReceiptsByInvoiceAreFilteredByOrganisationOnlyWhenOneIsChosen()
        {
            using (new TestDatabase())
            {
                Seed();
                // With no organisation chosen both invoices appear, and the total is 40 + 20 = 60.
                string all = Report(() => call.VedNakl(Beg, End, null, null));
                Assert.Contains("<td>10.03.2026</td><td>Н-1</td><td>Стройторг</td><td>40</td>", all);
                Assert.Contains("<td>Н-2</td><td>Стройторг</td><td>20</td>", all);
                Assert.Contains("<th>Итого</th><th></th><th></th><th>60</th>", all);
                Assert.Contains("Организация: все", all);
                // Organisation 1 keeps only Н-1, so the total becomes 40.
                string one = Report(() => call.VedNakl(Beg, End, 1, null));
                Assert.DoesNotContain("Н-2", one);
                Assert.Contains("<th>40</th>", one);
                Assert.Contains("Организация: Север", one);
                Assert.Contains("Период: с 01.03.2026 по 10.03.2026", one);
            }
        }

        [Fact]
        public void IssuedMaterialIsMultipliedByTheCountOfItems()
        {
            using (new TestDatabase())
            {
                Seed();
                // Traced: KOLF 2.5 × 3 items = 7.5, and 7.5 × price 10 = 75.
                string html = Report(() => call.NaklDateSum(Beg, End, null, 1, null));
                Assert.Contains("<td>10.03.2026</td><td>Краска</td><td>K1</td><td>л</td><td>7,5</td><td>10</td><td>75</td>", html);
                Assert.Contains("Клиент: Иванов", html);
            }
        }

        [Fact]
        public void TurnoverPrintsThePassedTable()
        {
            DataTable data = new DataTable();
            foreach (string col in "SVOISTVAPRODUCT_ID,TITLE,KOD,SALDO,KOL_IN,KOL_OUT,CEN,SUMMA,DT".Split(','))
                data.Columns.Add(col, col == "TITLE" || col == "KOD" ? typeof(string) : col == "DT" ? typeof(DateTime) : typeof(decimal));
            // SALDO is the balance at the start of the period, SUMMA the value of the balance at its end.
            data.Rows.Add(1, "Лак", "L1", 1m, 10m, 8m, 5m, 15m);
            data.Rows.Add(2, "Клей", "G1", 0m, 2m, 0.5m, 4m, 6m);
            string html = Report(() => call.OborotVed(Beg, End, "", data));
            Assert.Contains("<tr><td>Клей</td><td>G1</td><td>0</td><td>2</td><td>0,5</td><td>4</td><td>6</td></tr>", html);
            Assert.Contains("<td>Лак</td><td>L1</td><td>1</td><td>10</td><td>8</td><td>5</td><td>15</td>", html);
            // The footer total is the sum of SUMMA: 15 + 6 = 21.
            Assert.Contains("<th>21</th></tr>", html);
        }

        [Fact]
        public void VolumeByTemplateCountsItemsAndWorks()
        {
            using (new TestDatabase())
            {
                Seed();
                string html = Report(() => call.VolumeMaket(Beg, End, 1, null, 1));
                // Traced: 3 items of the template, with work worth 50 per item, give 150.
                Assert.Contains("<td>Дверь</td><td>3</td><td>150</td>", html);
                Assert.Contains("Подразделение: Цех", html);
            }
        }

        [Fact]
        public void WorksOfTheOrderAreMultipliedByTheCountOfItems()
        {
            using (new TestDatabase())
            {
                Seed();
                string html = Report(() => call.NaklGifWork(1L, 1, Day, "Север", "Иванов", "Цех", DBNull.Value, "срочно"));
                // Traced: work quantity 1 × 3 items = 3, and 3 × 50 = 150.
                Assert.Contains("<td>Окраска</td><td>3</td><td>50</td><td>150</td>", html);
                Assert.Contains("Заказ № 1 от 10.03.2026", html);
                Assert.Contains("Вид работ: Покраска", html);
            }
        }

        [Fact]
        public void ContractAnalysisComparesPlanWithReceipts()
        {
            using (new TestDatabase())
            {
                Seed();
                string html = Report(() => call.Kontract(1, Beg, "Север", "Стройторг", "К-5"));
                // Plan is 10 units at 10, worth 100. Receipts from both organisations count
                // because both refer to contract 1: 4 + 2 = 6 units worth 60.
                Assert.Contains("<td>Краска</td><td>л</td><td>10</td><td>10</td><td>100</td><td>6</td><td>60</td><td>60</td>", html);
                Assert.Contains("Контракт № К-5 от 01.03.2026", html);
                // Traced: 60 received / 100 planned = 60 %.
                Assert.Contains("Выполнение по сумме: 60 %", html);
            }
        }

        [Fact]
        public void ProcessCardListsMaterialsAndWorksOfTheTemplate()
        {
            using (new TestDatabase())
            {
                Seed();
                string html = Report(() => call.TehKartaTemplate(1, "Цех", "Дверь", "Грунт, два слоя", "7", 2000, 800));
                // Material row: KOL 2, KOLF 2.5, price 10, so 2.5 × 10 = 25. Work row: 1 × 50 =
                // 50. Total 25 + 50 = 75.
                Assert.Contains("<td>Материал</td><td>Краска</td><td>л</td><td>2</td><td>2,5</td><td>10</td><td>25</td>", html);
                Assert.Contains("<td>Работа</td><td>Окраска</td><td></td><td>1</td><td></td><td>50</td><td>50</td>", html);
                Assert.Contains("<th>75</th>", html);
                Assert.Contains("Размер: 2000 x 800", html);
                Assert.Contains("Технология: Грунт, два слоя", html);
            }
        }
    }
}
