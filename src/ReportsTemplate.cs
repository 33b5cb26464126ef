/*
 * Builds HTML reports on receipts, material issues, stock, order volumes and order documents. Most
 * public methods assemble SQL from the shared fragments below and run it through Receipts or
 * Orders, which turn dates and ids into parameters for Query. The resulting table goes to Write
 * together with the columns to total and the header lines. The stock reports instead reshape a
 * table supplied by the caller with Pick. Write renders the HTML, saves it under Reports named
 * after the title, sets LastFile and tries to open it; Text formats every cell, header value and
 * total.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;

namespace Reports
{
    /// <summary>
    /// Отчеты: каждый строится запросом к базе и записывается HTML-файлом в папку Reports рядом с программой.
    /// </summary>
    public class ReportsTemplate
    {
        /// <summary>
        /// Passed to every SqlCeConnection; each Query opens and closes its own connection, so no
        /// connection stays open between reports.
        /// </summary>
        private readonly string connectionString;
        /// <summary>
        /// Text formats numbers with this culture, so 1234.5 is written as 1234,5.
        /// </summary>
        private static readonly CultureInfo Ru = CultureInfo.GetCultureInfo("ru-RU");
        /// <summary>
        /// Column lists for Write's total row: Sum totals only the Сумма column, while None
        /// produces no total row at all.
        /// </summary>
        private static readonly string[] Sum = { "Сумма" }, None = new string[0];
        /// <summary>
        /// Expects the line table under alias m with a SVOISTVAPRODUCT_ID column; the unit is a
        /// left join, so materials without a unit still appear with an empty unit cell.
        /// </summary>
        private const string Mat = " JOIN SVOISTVAPRODUCT s ON s.SVOISTVAPRODUCT_ID = m.SVOISTVAPRODUCT_ID JOIN PRODUCT p ON p.PRODUCT_ID = s.PRODUCT_ID LEFT JOIN EDIZM e ON e.EDIZM_ID = s.EDIZM_ID";
        private const string In = " FROM PRIHOD h LEFT JOIN POSTAVSHIK ps ON ps.POSTAVSHIK_ID = h.POSTAVSHIK_ID JOIN PRIHODPRODUCT m ON m.PRIHOD_ID = h.PRIHOD_ID" + Mat
            + " WHERE h.DT >= @beg AND h.DT < @end AND (@org IS NULL OR h.ORG_ID = @org) AND (@post IS NULL OR h.POSTAVSHIK_ID = @post)";
        private const string Where = " WHERE (@beg IS NULL OR o.DT >= @beg AND o.DT < @end) AND (@id IS NULL OR o.ORDER_ID = @id) AND (@org IS NULL OR o.ORG_ID = @org)"
            + " AND (@client IS NULL OR o.CLIENT_ID = @client) AND (@podrazd IS NULL OR o.PODRAZD_ID = @podrazd)";
        /// <summary>
        /// Inner join: orders with no RASHOD line do not appear in any report built on this
        /// fragment.
        /// </summary>
        private const string Lines = " FROM [ORDER] o JOIN RASHOD r ON r.ORDER_ID = o.ORDER_ID";
        /// <summary>
        /// The client is a left join, so orders without a client still keep their material rows.
        /// </summary>
        private const string Out = Lines + " JOIN RASHODPRODUCT m ON m.RASHOD_ID = r.RASHOD_ID LEFT JOIN CLIENT c ON c.CLIENT_ID = o.CLIENT_ID" + Mat + Where;
        /// <summary>
        /// Material quantity of a line multiplied by its item count, with a missing count taken as
        /// one: KOLF 2.5 with COUNT 4 gives 10, and with a null COUNT gives 2.5.
        /// </summary>
        private const string Qty = "m.KOLF * IFNULL(r.COUNT, 1)";
        /// <summary>
        /// The {0} placeholder takes the table alias, "h" or "o". Because this is the first column,
        /// Write puts its Итого label in it.
        /// </summary>
        private const string Day = "SELECT strftime('%d.%m.%Y', {0}.DT) AS [Дата]";
        private const string Materials = "SELECT p.TITLE AS [Материал], p.KOD AS [Код], e.TITLE AS [Ед. изм.], TOTAL(" + Qty + ") AS [Количество], s.CEN AS [Цена], ROUND(TOTAL(" + Qty + ") * s.CEN, 2) AS [Сумма]"
            + Out + " AND (@type IS NULL OR r.TYPE_ID = @type) GROUP BY m.SVOISTVAPRODUCT_ID ORDER BY 1";

        /// <summary>
        /// Путь к последнему записанному файлу отчета.
        /// </summary>
        public string LastFile { get; private set; }

        public ReportsTemplate(string connectionString)
        {
            this.connectionString = connectionString;
        }

        #region Поступления
        public void VedNakl(DateTime beg, DateTime end, object orgId, object postavshikId)
        {
            // One row per receipt document, grouped by PRIHOD_ID; its Сумма adds the stored line
            // sums rather than multiplying quantity by price.
            Write("Ведомость поступлений по накладным", Receipts(string.Format(Day, "h") + ", h.NUMNAKL AS [№ накладной], ps.TITLE AS [Поставщик], TOTAL(m.SUMMA) AS [Сумма]" + In + " GROUP BY h.PRIHOD_ID ORDER BY h.DT, h.NUMNAKL", beg, end, orgId, postavshikId),
                Sum, Period(beg, end), "Организация: " + Name("ORG", orgId), "Поставщик: " + Name("POSTAVSHIK", postavshikId));
        }

        public void VedDay(DateTime beg, DateTime end, object orgId, object postavshikId)
        {
            // Documents are counted as DISTINCT, because the line join repeats a document once per
            // line.
            Write("Ведомость поступлений по дням", Receipts(string.Format(Day, "h") + ", COUNT(DISTINCT h.PRIHOD_ID) AS [Накладных], TOTAL(m.SUMMA) AS [Сумма]" + In + " GROUP BY date(h.DT) ORDER BY date(h.DT)", beg, end, orgId, postavshikId),
                new[] { "Накладных", "Сумма" }, Period(beg, end), "Организация: " + Name("ORG", orgId), "Поставщик: " + Name("POSTAVSHIK", postavshikId));
        }

        public void VedDate(DateTime beg, DateTime end, object orgId, object postavshikId)
        {
            // One row per day and material; ORDER BY 2 sorts by material title within each day.
            Write("Ведомость поступлений материалов по датам", Receipts(string.Format(Day, "h") + ", p.TITLE AS [Материал], p.KOD AS [Код], e.TITLE AS [Ед. изм.], TOTAL(m.KOL) AS [Количество], TOTAL(m.SUMMA) AS [Сумма]" + In + " GROUP BY date(h.DT), m.SVOISTVAPRODUCT_ID ORDER BY date(h.DT), 2", beg, end, orgId, postavshikId),
                Sum, Period(beg, end), "Организация: " + Name("ORG", orgId), "Поставщик: " + Name("POSTAVSHIK", postavshikId));
        }

        public void VedDetail(DateTime date, object orgId, object postavshikId, string orgTitle)
        {
            // Passing the same date as both start and end makes Receipts cover that one full day,
            // from its midnight to the next.
            Write("Детальная ведомость поступлений", Receipts("SELECT h.NUMNAKL AS [№ накладной], ps.TITLE AS [Поставщик], p.TITLE AS [Материал], p.KOD AS [Код], e.TITLE AS [Ед. изм.], m.KOL AS [Количество], m.CEN AS [Цена], m.SUMMA AS [Сумма]" + In + " ORDER BY h.NUMNAKL, 3", date, date, orgId, postavshikId),
                Sum, "Дата: " + Text(date), "Организация: " + All(orgTitle), "Поставщик: " + Name("POSTAVSHIK", postavshikId));
        }
        #endregion

        #region Выдача материалов
        public void NaklDay(DateTime beg, DateTime end, object orgId, object clientId, object podrazdId)
        {
            // orderId and typeId are passed as null to leave those filters off. The day's value is
            // quantity times s.CEN, not a stored sum.
            Write("Выдача материалов по дням", Orders(string.Format(Day, "o") + ", COUNT(DISTINCT o.ORDER_ID) AS [Заказов], ROUND(TOTAL(" + Qty + " * s.CEN), 2) AS [Сумма]" + Out + " GROUP BY date(o.DT) ORDER BY date(o.DT)", beg, end, null, orgId, clientId, podrazdId, null),
                new[] { "Заказов", "Сумма" }, Filters(beg, end, orgId, clientId, podrazdId));
        }

        public void NaklDate(DateTime beg, DateTime end, object orgId, object clientId, object podrazdId)
        {
            // Only quantities are shown, and None suppresses the total row.
            Write("Выдача материалов по датам", Orders(string.Format(Day, "o") + ", p.TITLE AS [Материал], p.KOD AS [Код], e.TITLE AS [Ед. изм.], TOTAL(" + Qty + ") AS [Количество]" + Out + " GROUP BY date(o.DT), m.SVOISTVAPRODUCT_ID ORDER BY date(o.DT), 2", beg, end, null, orgId, clientId, podrazdId, null),
                None, Filters(beg, end, orgId, clientId, podrazdId));
        }

        public void NaklDateSum(DateTime beg, DateTime end, object orgId, object clientId, object podrazdId)
        {
            Write("Выдача материалов по датам с суммами", Orders(string.Format(Day, "o") + ", p.TITLE AS [Материал], p.KOD AS [Код], e.TITLE AS [Ед. изм.], TOTAL(" + Qty + ") AS [Количество], s.CEN AS [Цена], ROUND(TOTAL(" + Qty + ") * s.CEN, 2) AS [Сумма]" + Out + " GROUP BY date(o.DT), m.SVOISTVAPRODUCT_ID ORDER BY date(o.DT), 2", beg, end, null, orgId, clientId, podrazdId, null),
                Sum, Filters(beg, end, orgId, clientId, podrazdId));
        }

        public void NaklDetail(DateTime date, object orgId, string orgTitle)
        {
            // Grouping by order and material merges a material used on several lines of one order
            // into one row; ORDER BY 1, 3 sorts by order number and then by material.
            Write("Детальная ведомость выдачи материалов", Orders("SELECT o.ORDER_ID AS [№ заказа], c.TITLE AS [Клиент], p.TITLE AS [Материал], p.KOD AS [Код], e.TITLE AS [Ед. изм.], TOTAL(" + Qty + ") AS [Количество], s.CEN AS [Цена], ROUND(TOTAL(" + Qty + ") * s.CEN, 2) AS [Сумма]"
                + Out + " GROUP BY o.ORDER_ID, m.SVOISTVAPRODUCT_ID ORDER BY 1, 3", date, date, null, orgId, null, null, null),
                Sum, "Дата: " + Text(date), "Организация: " + All(orgTitle));
        }
        #endregion

        #region Склад (таблица SALDO, собранная панелью)
        public void OborotVed(DateTime beg, DateTime end, string orgTitle, DataTable data)
        {
            // Columns are picked from the caller's table by their source names and renamed in the
            // same order; only the closing sum column is totalled.
            Write("Оборотная ведомость", Pick(data, "TITLE", "TITLE,KOD,SALDO,KOL_IN,KOL_OUT,CEN,SUMMA", "Материал,Код,Остаток на начало,Приход,Расход,Цена,Сумма на конец"), new[] { "Сумма на конец" }, Period(beg, end), "Организация: " + All(orgTitle));
        }

        public void SaldoVed(DateTime date, string orgTitle, DataTable data)
        {
            Write("Ведомость остатков материалов", Pick(data, "TITLE", "TITLE,KOD,SALDO,CEN,SUMMA", "Материал,Код,Остаток,Цена,Сумма"), Sum, "На дату: " + Text(date), "Организация: " + All(orgTitle));
        }

        public void JurnalVed(DateTime beg, DateTime end, string orgTitle, DataTable data)
        {
            // Sorting by date and then title uses the source column names, because Pick sorts
            // before it renames.
            Write("Журнал операций со складом", Pick(data, "DT,TITLE", "DT,TITLE,KOD,KOL_IN,KOL_OUT,SALDO,CEN,SUMMA", "Дата,Материал,Код,Приход,Расход,Остаток,Цена,Сумма"), Sum, Period(beg, end), "Организация: " + All(orgTitle));
        }
        #endregion

        #region Объемы заказов
        public void KolIzd(DateTime beg, DateTime end, object orgId, object clientId, object podrazdId)
        {
            // Lines without a count are counted as one item. Grouping by type and template gives
            // one row per pair, with an empty title where either is missing.
            Write("Количество изделий", Orders("SELECT t.TITLE AS [Вид работ], tp.TITLE AS [Макет], TOTAL(IFNULL(r.COUNT, 1)) AS [Количество]"
                + Lines + " LEFT JOIN [TYPE] t ON t.TYPE_ID = r.TYPE_ID LEFT JOIN TEMPLATE tp ON tp.TEMPLATE_ID = r.TEMPLATE_ID" + Where + " GROUP BY r.TYPE_ID, r.TEMPLATE_ID ORDER BY 1, 2", beg, end, null, orgId, clientId, podrazdId, null),
                new[] { "Количество" }, Filters(beg, end, orgId, clientId, podrazdId));
        }

        public void VolumeClient(DateTime beg, DateTime end, object orgId, object clientId, object podrazdId)
        {
            Volume("Объем заказов по клиентам", "CLIENT", "Клиент", beg, end, orgId, clientId, podrazdId);
        }

        public void VolumeMaket(DateTime beg, DateTime end, object orgId, object clientId, object podrazdId)
        {
            // Each line contributes its count times the total of its work lines: a line with COUNT
            // 3 and work lines totalling 150 adds 450.
            Write("Объем работ по макетам", Orders("SELECT tp.TITLE AS [Макет], TOTAL(IFNULL(r.COUNT, 1)) AS [Количество], ROUND(TOTAL(IFNULL(r.COUNT, 1) * (SELECT TOTAL(w.SUMMA) FROM RASHODWORK w WHERE w.RASHOD_ID = r.RASHOD_ID)), 2) AS [Сумма]"
                + Lines + " LEFT JOIN TEMPLATE tp ON tp.TEMPLATE_ID = r.TEMPLATE_ID" + Where + " GROUP BY r.TEMPLATE_ID ORDER BY 1", beg, end, null, orgId, clientId, podrazdId, null),
                new[] { "Количество", "Сумма" }, Filters(beg, end, orgId, clientId, podrazdId));
        }

        public void VolumePodrazd(DateTime beg, DateTime end, object orgId, object clientId, object podrazdId)
        {
            Volume("Объем заказов по подразделениям", "PODRAZD", "Подразделение", beg, end, orgId, clientId, podrazdId);
        }

        private void Volume(string title, string table, string caption, DateTime beg, DateTime end, object orgId, object clientId, object podrazdId)
        {
            // table names both the joined list and the order's key column: CLIENT joins CLIENT x
            // ON x.CLIENT_ID = o.CLIENT_ID and groups by o.CLIENT_ID. With no line join, COUNT(*)
            // counts orders, and Сумма adds the order's own SUMMA.
            Write(title, Orders("SELECT x.TITLE AS [" + caption + "], COUNT(*) AS [Заказов], TOTAL(o.SUMMA) AS [Сумма] FROM [ORDER] o LEFT JOIN " + table + " x ON x." + table + "_ID = o." + table + "_ID"
                + Where + " GROUP BY o." + table + "_ID ORDER BY 1", beg, end, null, orgId, clientId, podrazdId, null),
                new[] { "Заказов", "Сумма" }, Filters(beg, end, orgId, clientId, podrazdId));
        }
        #endregion

        #region Документы по заказам
        public void SostavOrders(DateTime date, object orderId, object orgId, object podrazdId, string orgTitle, string podrazdTitle)
        {
            // One row per order line; the client filter is passed as null, so only date, order,
            // organisation and subdivision narrow the list.
            Write("Состав заказа", Orders("SELECT o.ORDER_ID AS [№ заказа], c.TITLE AS [Клиент], r.NOMER AS [№ п/п], t.TITLE AS [Вид работ], tp.TITLE AS [Макет], r.NUM AS [Номер], r.WIDTH AS [Длина], r.HEIGHT AS [Ширина], r.COUNT AS [Количество]"
                + Lines + " LEFT JOIN CLIENT c ON c.CLIENT_ID = o.CLIENT_ID LEFT JOIN [TYPE] t ON t.TYPE_ID = r.TYPE_ID LEFT JOIN TEMPLATE tp ON tp.TEMPLATE_ID = r.TEMPLATE_ID" + Where + " ORDER BY o.ORDER_ID, r.NOMER", date, date, orderId, orgId, null, podrazdId, null),
                new[] { "Количество" }, "Дата: " + Text(date), "Организация: " + All(orgTitle), "Подразделение: " + All(podrazdTitle));
        }

        public void NaklGif(DateTime date, object orderId, object orgId, object clientId, object podrazdId, object typeId, string orgTitle, string clientTitle, string podrazdTitle)
        {
            // With date as both bounds, only orders of that day are included; any of the ids may
            // be null to widen the selection.
            Write("Накладная на выдачу материалов", Orders(Materials, date, date, orderId, orgId, clientId, podrazdId, typeId), Sum,
                "Дата: " + Text(date), "Организация: " + All(orgTitle), "Клиент: " + All(clientTitle), "Подразделение: " + All(podrazdTitle), "Вид работ: " + Name("TYPE", typeId));
        }

        public void NaklGifOrder(object orderId, object typeId, object dt, object orgTitle, object clientTitle, object podrazdTitle, object summa, object dtClose, object comment)
        {
            // Null dates turn the date filter off, so the whole order is printed whatever its
            // date. The header values arrive already read from the order and are only formatted by
            // Text.
            Write("Накладная на выдачу материалов по заказу", Orders(Materials, null, null, orderId, null, null, null, typeId), Sum, "Заказ № " + Text(orderId) + " от " + Text(dt),
                "Организация: " + Text(orgTitle), "Клиент: " + Text(clientTitle), "Подразделение: " + Text(podrazdTitle), "Вид работ: " + Name("TYPE", typeId),
                "Сумма заказа: " + Text(summa), "Дата закрытия: " + Text(dtClose), "Примечание: " + Text(comment));
        }

        public void NaklGifWork(object orderId, object typeId, object dt, object orgTitle, object clientTitle, object podrazdTitle, object dtClose, object comment)
        {
            // Grouping by work and price keeps the same work at two prices as two rows; quantity
            // and sum are both scaled by the line count.
            Write("Ведомость выполненных работ по заказу", Orders("SELECT w.TITLE AS [Работа], TOTAL(m.KOL * IFNULL(r.COUNT, 1)) AS [Количество], m.CEN AS [Цена], ROUND(TOTAL(m.SUMMA * IFNULL(r.COUNT, 1)), 2) AS [Сумма]"
                + Lines + " JOIN RASHODWORK m ON m.RASHOD_ID = r.RASHOD_ID LEFT JOIN WORK w ON w.WORK_ID = m.WORK_ID" + Where + " AND (@type IS NULL OR r.TYPE_ID = @type) GROUP BY m.WORK_ID, m.CEN ORDER BY 1",
                null, null, orderId, null, null, null, typeId), Sum, "Заказ № " + Text(orderId) + " от " + Text(dt),
                "Организация: " + Text(orgTitle), "Клиент: " + Text(clientTitle), "Подразделение: " + Text(podrazdTitle), "Вид работ: " + Name("TYPE", typeId),
                "Дата закрытия: " + Text(dtClose), "Примечание: " + Text(comment));
        }

        public void Kontract(object kontractId, DateTime dt, object orgTitle, object postavshikTitle, object numKontr)
        {
            // The subquery totals what arrived per material on receipts linked to this contract.
            // The left join keeps planned materials not yet delivered, showing zero. The row
            // percentage is delivered over planned quantity, or 0 when the planned quantity is not
            // positive.
            DataTable table = Query("SELECT p.TITLE AS [Материал], e.TITLE AS [Ед. изм.], m.KOL AS [По контракту], m.CEN AS [Цена], m.SUMMA AS [Сумма], IFNULL(g.KOL, 0) AS [Поставлено], IFNULL(g.SUMMA, 0) AS [Сумма поставки],"
                + " CASE WHEN m.KOL > 0 THEN ROUND(100.0 * IFNULL(g.KOL, 0) / m.KOL, 1) ELSE 0 END AS [Выполнение, %] FROM KONTRACTPRODUCT m" + Mat
                + " LEFT JOIN (SELECT pp.SVOISTVAPRODUCT_ID, TOTAL(pp.KOL) AS KOL, TOTAL(pp.SUMMA) AS SUMMA FROM PRIHOD h JOIN PRIHODPRODUCT pp ON pp.PRIHOD_ID = h.PRIHOD_ID WHERE h.KONTRACT_ID = @id GROUP BY pp.SVOISTVAPRODUCT_ID) g"
                + " ON g.SVOISTVAPRODUCT_ID = m.SVOISTVAPRODUCT_ID WHERE m.KONTRACT_ID = @id ORDER BY 1", "@id", kontractId);
            // Overall completion by sum: with a planned 2000 and a delivered 500, the header shows
            // 25 %. A zero plan prints 0 instead of dividing.
            decimal plan = Total(table, "Сумма");
            Write("Анализ выполнения контракта", table, new[] { "Сумма", "Сумма поставки" }, "Контракт № " + Text(numKontr) + " от " + Text(dt), "Организация: " + Text(orgTitle),
                "Поставщик: " + Text(postavshikTitle), "Выполнение по сумме: " + Text(plan == 0 ? 0 : Math.Round(100 * Total(table, "Сумма поставки") / plan, 1)) + " %");
        }

        public void TehKartaTemplate(object templateId, string podrazdTitle, object title, object tehkarta, object num, object width, object height)
        {
            TehKarta("Технологическая карта", "TEMPLATE", templateId, podrazdTitle, title, tehkarta, num, width, height);
        }

        public void TehKartaOrder(object rashodId, string podrazdTitle, object title, object tehkarta, object num, object width, object height)
        {
            TehKarta("Технологическая карта по заказу", "RASHOD", rashodId, podrazdTitle, title, tehkarta, num, width, height);
        }

        private void TehKarta(string caption, string table, object id, string podrazdTitle, object title, object tehkarta, object num, object width, object height)
        {
            // table prefixes both line tables, so TEMPLATE reads TEMPLATEPRODUCT and TEMPLATEWORK,
            // and RASHOD reads RASHODPRODUCT and RASHODWORK. Material cost is the waste-inclusive
            // KOLF times s.CEN, while work rows take their stored sum. The result's column names
            // come from the first SELECT.
            Write(caption, Query("SELECT 'Материал' AS [Вид], p.TITLE AS [Наименование], e.TITLE AS [Ед. изм.], m.KOL AS [Количество], m.KOLF AS [С отходом], s.CEN AS [Цена], ROUND(m.KOLF * s.CEN, 2) AS [Сумма] FROM "
                + table + "PRODUCT m" + Mat + " WHERE m." + table + "_ID = @id UNION ALL SELECT 'Работа', w.TITLE, NULL, m.KOL, NULL, m.CEN, m.SUMMA FROM " + table + "WORK m LEFT JOIN WORK w ON w.WORK_ID = m.WORK_ID WHERE m." + table + "_ID = @id", "@id", id),
                Sum, "Подразделение: " + All(podrazdTitle), "Макет: " + Text(title) + ", № " + Text(num), "Размер: " + Text(width) + " x " + Text(height), "Технология: " + Text(tehkarta));
        }
        #endregion

        #region Общие
        private DataTable Receipts(string sql, DateTime beg, DateTime end, object orgId, object postavshikId)
        {
            // The end moves to the next midnight so the last day is included in full: 01.03 to
            // 31.03 gives @beg 01.03 00:00 and @end 01.04 00:00.
            return Query(sql, "@beg", beg.Date, "@end", end.Date.AddDays(1), "@org", orgId, "@post", postavshikId);
        }

        private DataTable Orders(string sql, DateTime? beg, DateTime? end, object orderId, object orgId, object clientId, object podrazdId, object typeId)
        {
            // A null date becomes a null parameter, which disables both date bounds in Where.
            // Non-null dates get the same next-midnight end as in Receipts.
            return Query(sql, "@beg", beg.HasValue ? (object)beg.Value.Date : null, "@end", end.HasValue ? (object)end.Value.Date.AddDays(1) : null,
                "@id", orderId, "@org", orgId, "@client", clientId, "@podrazd", podrazdId, "@type", typeId);
        }

        /// <summary>
        /// Выполняет запрос; параметры передаются парами имя, значение (null означает отсутствие фильтра), лишние пропускаются.
        /// </summary>
        private DataTable Query(string sql, params object[] args)
        {
            DataTable table = new DataTable();
            using (SqlCeConnection conn = new SqlCeConnection(connectionString))
            using (SqlCeCommand cmd = new SqlCeCommand(sql, conn))
            {
                // Arguments come as name and value pairs. A pair is added only when its name
                // occurs in the SQL, so Orders can pass every filter to any query; a null value is
                // sent as DBNull.
                for (int i = 0; i < args.Length; i += 2)
                    if (sql.Contains((string)args[i])) cmd.Parameters.AddWithValue((string)args[i], args[i + 1] ?? DBNull.Value);
                conn.Open();
                // Столбцы без типа: в SQLite выражение может давать в разных строках целое или дробное число.
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    for (int i = 0; i < reader.FieldCount; i++) table.Columns.Add(reader.GetName(i), typeof(object));
                    while (reader.Read())
                    {
                        object[] values = new object[reader.FieldCount];
                        // GetValues fills a fresh array per row, which becomes the row unchanged,
                        // keeping the database value types for Text and Total.
                        reader.GetValues(values);
                        table.Rows.Add(values);
                    }
                }
            }
            return table;
        }

        private string Name(string table, object id)
        {
            // A null or DBNull id and an id with no matching row both print as все.
            if (id == null || id is DBNull) return "все";
            // The table name is inserted into the SQL text, and its key column is taken as the
            // table name plus _ID, for example ORG_ID.
            DataTable t = Query("SELECT TITLE FROM [" + table + "] WHERE " + table + "_ID = @id", "@id", id);
            return t.Rows.Count == 0 ? "все" : Text(t.Rows[0][0]);
        }

        private string[] Filters(DateTime beg, DateTime end, object orgId, object clientId, object podrazdId)
        {
            // Each Name call runs its own query, so this header costs three lookups per report.
            return new[] { Period(beg, end), "Организация: " + Name("ORG", orgId), "Клиент: " + Name("CLIENT", clientId), "Подразделение: " + Name("PODRAZD", podrazdId) };
        }

        private static string Period(DateTime beg, DateTime end)
        {
            return "Период: с " + Text(beg) + " по " + Text(end);
        }

        private static string All(string title)
        {
            return string.IsNullOrEmpty(title) ? "все" : title;
        }

        private static DataTable Pick(DataTable data, string sort, string columns, string captions)
        {
            // The sort expression uses the source column names. ToTable keeps only the listed
            // columns, in the listed order, which lets the renaming below work by position.
            DataTable table = new DataView(data, "", sort, DataViewRowState.CurrentRows).ToTable(false, columns.Split(','));
            string[] names = captions.Split(',');
            // Captions are matched to columns by index, so there must be no more captions than
            // picked columns.
            for (int i = 0; i < names.Length; i++) table.Columns[i].ColumnName = names[i];
            return table;
        }

        private static decimal Total(DataTable table, string column)
        {
            decimal sum = 0;
            foreach (DataRow row in table.Rows)
                if (!(row[column] is DBNull)) sum += Convert.ToDecimal(row[column]);
            return sum;
        }

        private static string Text(object value)
        {
            // Dates print without a time. Other IFormattable values are converted to decimal and
            // printed with up to three decimals and a comma separator, so 2.50 prints as 2,5 and
            // 12 as 12.
            if (value is DateTime) return ((DateTime)value).ToString("dd.MM.yyyy");
            if (value is IFormattable) return Convert.ToDecimal(value).ToString("0.###", Ru);
            return Convert.ToString(value);
        }

        private static string Html(string text)
        {
            // Ampersands are replaced first, so the entities added by the later replacements are
            // not escaped a second time.
            return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
        }

        /// <summary>
        /// Записывает отчет (заголовок, строки параметров, таблица, итоги по столбцам totals) в Reports\title.html и открывает его.
        /// </summary>
        private void Write(string title, DataTable table, string[] totals, params string[] heads)
        {
            StringBuilder html = new StringBuilder("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>" + Html(title) + "</title></head>\n<body><h2>" + Html(title) + "</h2>\n");
            // Escaping comes before the line-break replacement, so a multi-line value such as an
            // order note keeps its breaks as <br> tags.
            foreach (string head in heads) html.Append("<p>" + Html(head).Replace("\n", "<br>") + "</p>\n");
            html.Append("<table border=\"1\" cellspacing=\"0\" cellpadding=\"3\">\n<tr>");
            foreach (DataColumn col in table.Columns) html.Append("<th>" + Html(col.ColumnName) + "</th>");
            html.Append("</tr>\n");
            foreach (DataRow row in table.Rows)
            {
                html.Append("<tr>");
                // Every cell goes through Text, so numbers and dates match the formatting of the
                // header lines.
                foreach (DataColumn col in table.Columns) html.Append("<td>" + Html(Text(row[col])) + "</td>");
                html.Append("</tr>\n");
            }
            if (totals.Length > 0)
            {
                // The label occupies the first column, so the loop starts from column 1. A column
                // named in totals at index 0 therefore gets no total, and columns not in totals
                // get empty cells.
                html.Append("<tr><th>Итого</th>");
                for (int i = 1; i < table.Columns.Count; i++)
                    html.Append("<th>" + (Array.IndexOf(totals, table.Columns[i].ColumnName) < 0 ? "" : Text(Total(table, table.Columns[i].ColumnName))) + "</th>");
                html.Append("</tr>\n");
            }
            html.Append("</table></body></html>\n");
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports");
            Directory.CreateDirectory(folder);
            // The file name is the report title, so each run of the same report replaces the
            // previous file; LastFile is set before the write.
            LastFile = Path.Combine(folder, title + ".html");
            File.WriteAllText(LastFile, html.ToString(), Encoding.UTF8);
            try
            {
                // UseShellExecute opens the file with whatever program the system associates with
                // .html files.
                Process.Start(new ProcessStartInfo(LastFile) { UseShellExecute = true });
            }
            catch (Exception)
            {
                // Нет программы для просмотра: отчет остается в файле.
            }
        }
        #endregion
    }
}
