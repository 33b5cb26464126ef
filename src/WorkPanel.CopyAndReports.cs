/*
 * Copies templates and ready orders from one department to another, copies an order onto a new
 * date, and opens reports from the report tree. Each copy handler takes its choices from CopyForm,
 * walks the source rows through a BindingSource using the progress bar value as the index, and
 * adds typed rows to repairDataSet that link to the new parent row's key. It then saves them with
 * a single UpdateAll and refills the visible tables. RowUpdated handlers are attached before the
 * save so each inserted parent row takes the key the database stored. Reports go through call with
 * the form's period, date and combo selections; the turnover report first builds its table in
 * GetOborotVed.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using Reports;
using System.Linq;
using System.Diagnostics;
using System.Management;
using System.Linq.Expressions;

namespace RepairApartment
{
    public partial class WorkPanel : Form
    {
        #region Копирование
        /// <summary>
        /// Copies every template of the source department chosen in the copy dialog into the target
        /// department, together with its product and work rows. Nothing happens unless the dialog
        /// closes with OK.
        /// </summary>
        private void копироватьШаблоныToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception in the copy ends up in the catch below, which asks the user before
            // sending the message and stack trace through temp.SendSupport.
            try
            {
                using (CopyForm copy = new CopyForm(2))
                {
                    if (copy.ShowDialog() == DialogResult.OK)
                    {
                        // Product and work rows are loaded in full here so that the filters in the
                        // loop can find the children of each source template.
                        tEMPLATEPRODUCTTableAdapter.Fill(repairDataSet.TEMPLATEPRODUCT);
                        tEMPLATEWORKTableAdapter.Fill(repairDataSet.TEMPLATEWORK);

                        // After each inserted TEMPLATE row is saved, OnRowCopyTemplates writes the
                        // key the database assigned back into that row. It is attached once, and the
                        // single copy's handler is taken off.
                        tEMPLATETableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowCopyTemplates);
                        // Both handlers are removed before one is added, so repeated copies never
                        // run OnRowCopyTemplates twice per row.
                        tEMPLATETableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowCopyTemplate);
                        tEMPLATETableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowCopyTemplates);
                        // Only templates of the source department stay visible, so Count is the
                        // number of templates to copy.
                        tEMPLATEBindingSource.Filter = "PODRAZD_ID = " + copy.cbxPodrazdS.SelectedValue;
                        // The progress bar value is also the loop index: with 3 templates the
                        // positions 0, 1 and 2 are read and the bar ends at 3.
                        pb.Maximum = tEMPLATEBindingSource.Count; pb.Value = 0;
                        while (pb.Value < tEMPLATEBindingSource.Count)
                        {
                            tEMPLATEBindingSource.Position = pb.Value;
                            DataRowView drv = (DataRowView)tEMPLATEBindingSource.Current;
                            RepairDataSet.TEMPLATERow newRow = repairDataSet.TEMPLATE.NewTEMPLATERow();
                            // Convert.ToString turns a DBNull value into an empty string, so
                            // TITLE, NUM and TEHKARTA are never null on the copy.
                            newRow.TITLE = Convert.ToString(drv["TITLE"]);
                            // The copy keeps everything from the source template except the
                            // department, which comes from the target combo of the dialog.
                            newRow.PODRAZD_ID = Convert.ToInt32(copy.cbxPodrazdNa.SelectedValue);
                            // WIDTH and HEIGHT are set only when the source has them; otherwise
                            // they stay null on the new row.
                            if (!Convert.IsDBNull(drv["WIDTH"])) newRow.WIDTH = Convert.ToInt32(drv["WIDTH"]);
                            if (!Convert.IsDBNull(drv["HEIGHT"])) newRow.HEIGHT = Convert.ToInt32(drv["HEIGHT"]);
                            newRow.NUM = Convert.ToString(drv["NUM"]);
                            newRow.TEHKARTA = Convert.ToString(drv["TEHKARTA"]);
                            repairDataSet.TEMPLATE.AddTEMPLATERow(newRow);
                            // The source template's own key selects its product rows; the copies
                            // are linked to the new template instead.
                            tEMPLATEPRODUCTBindingSource.Filter = "TEMPLATE_ID = " + drv["TEMPLATE_ID"];
                            for (int j = 0; j < tEMPLATEPRODUCTBindingSource.Count; j++)
                            {
                                tEMPLATEPRODUCTBindingSource.Position = j;
                                DataRowView drvTemplateProduct = (DataRowView)tEMPLATEPRODUCTBindingSource.Current;
                                RepairDataSet.TEMPLATEPRODUCTRow templateProduct = repairDataSet.TEMPLATEPRODUCT.NewTEMPLATEPRODUCTRow();
                                // The link uses the new template's key as it stands in memory
                                // before the save; OnRowCopyTemplates replaces that key on the
                                // parent row once it is inserted.
                                templateProduct.TEMPLATE_ID = newRow.TEMPLATE_ID;
                                // Each nullable column is copied only when it holds a value, so a
                                // null in the source stays null in the copy.
                                if (!Convert.IsDBNull(drvTemplateProduct["SVOISTVAPRODUCT_ID"])) templateProduct.SVOISTVAPRODUCT_ID = Convert.ToInt32(drvTemplateProduct["SVOISTVAPRODUCT_ID"]);
                                if (!Convert.IsDBNull(drvTemplateProduct["KOL"])) templateProduct.KOL = Convert.ToDecimal(drvTemplateProduct["KOL"]);
                                if (!Convert.IsDBNull(drvTemplateProduct["KOLF"])) templateProduct.KOLF = Convert.ToDecimal(drvTemplateProduct["KOLF"]);
                                repairDataSet.TEMPLATEPRODUCT.AddTEMPLATEPRODUCTRow(templateProduct);
                            }
                            // The same source key then selects the work rows, which are copied the
                            // same way as the products.
                            tEMPLATEWORKBindingSource.Filter = "TEMPLATE_ID = " + drv["TEMPLATE_ID"];
                            for (int j = 0; j < tEMPLATEWORKBindingSource.Count; j++)
                            {
                                tEMPLATEWORKBindingSource.Position = j;
                                DataRowView drvTemplateWork = (DataRowView)tEMPLATEWORKBindingSource.Current;
                                RepairDataSet.TEMPLATEWORKRow templateWork = repairDataSet.TEMPLATEWORK.NewTEMPLATEWORKRow();
                                templateWork.TEMPLATE_ID = newRow.TEMPLATE_ID;
                                if (!Convert.IsDBNull(drvTemplateWork["WORK_ID"])) templateWork.WORK_ID = Convert.ToInt32(drvTemplateWork["WORK_ID"]);
                                if (!Convert.IsDBNull(drvTemplateWork["KOL"])) templateWork.KOL = Convert.ToDecimal(drvTemplateWork["KOL"]);
                                if (!Convert.IsDBNull(drvTemplateWork["CEN"])) templateWork.CEN = Convert.ToDecimal(drvTemplateWork["CEN"]);
                                if (!Convert.IsDBNull(drvTemplateWork["SUMMA"])) templateWork.SUMMA = Convert.ToDecimal(drvTemplateWork["SUMMA"]);
                                repairDataSet.TEMPLATEWORK.AddTEMPLATEWORKRow(templateWork);
                            }
                            // Advancing the bar moves the loop to the next source template.
                            pb.Value++;
                        }
                        // Pending edits in bound controls and the three binding sources are
                        // committed before the save, so UpdateAll sees every new row.
                        this.Validate();
                        tEMPLATEBindingSource.EndEdit();
                        tEMPLATEPRODUCTBindingSource.EndEdit();
                        tEMPLATEWORKBindingSource.EndEdit();
                        // All new rows in repairDataSet are saved in one call to
                        // tableCopyTemplate.UpdateAll.
                        tableCopyTemplate.UpdateAll(repairDataSet);
                        // The product and work rows loaded for the copy are not kept in memory
                        // after the save.
                        repairDataSet.TEMPLATEPRODUCT.Clear();
                        repairDataSet.TEMPLATEWORK.Clear();

                        tEMPLATETableAdapter.Fill(repairDataSet.TEMPLATE); //перезагружаем таблицу для корректного отображения
                        // Single quotes are doubled so the search text stays inside the LIKE
                        // string literal of the DataView filter expression; *, %, [ and ] are bracketed.
                        tEMPLATEBindingSource.Filter = " TITLE LIKE '%" + temp.LikeText(txtSvtSearch.Text) + "%'";
                        // The department filter is added only when a department is chosen in the
                        // main combo.
                        if (cbxPodrazd.SelectedIndex != -1) tEMPLATEBindingSource.Filter += " AND PODRAZD_ID = " + cbxPodrazd.SelectedValue;
                    }
                }

            }
            catch (Exception exp)
            {
                // The user is asked whether to send the error; on Cancel the exception is dropped
                // and the form stays open.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(exp.Message, exp.StackTrace);
            }
        }
        /// <summary>
        /// Runs after each row the TEMPLATE adapter saves.
        /// </summary>
        private void OnRowCopyTemplates(object sender, SqlCeRowUpdatedEventArgs e)
        {
            // Only inserts get a key written back; updated and deleted rows are left as they are.
            if (e.StatementType == StatementType.Insert)
            {
                e.Row["TEMPLATE_ID"] = tEMPLATETableAdapter.GetIDTemplate();
            }
        }


        /// <summary>
        /// Copies every ready order of the source department into the target department. Each item
        /// is linked to the template in the target department that matches its source template, and
        /// items with no match are listed for the user at the end.
        /// </summary>
        private void копироватьЗаказToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Collects one text line for each item that could not be linked to a template in
                // the target department.
                string str = "";
                using (CopyForm copy = new CopyForm(2))
                {
                    if (copy.ShowDialog() == DialogResult.OK)
                    {

                        // The items of the ready orders are loaded before the walk over the
                        // orders.
                        tEMPLATEPERTableAdapter.Fill(repairDataSet.TEMPLATEPER);
                        // The items' templates are found by key, so no search or department filter
                        // may hide them; the templates view sets its filter again when it is shown.
                        tEMPLATEBindingSource.RemoveFilter();
                        // After each inserted ORDERPER row is saved, OnRowCopyOrderper writes the
                        // key the database assigned back into that row. It is attached once.
                        oRDERPERTableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowCopyOrderper);
                        // The handler is removed first so that it runs once per inserted ORDERPER
                        // row, however many copies are made.
                        oRDERPERTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowCopyOrderper);
                        // Only the ready orders of the source department are walked; Count gives
                        // the number copied.
                        oRDERPERBindingSource.Filter = "PODRAZD_ID = " + copy.cbxPodrazdS.SelectedValue;
                        pb.Maximum = oRDERPERBindingSource.Count; pb.Value = 0;
                        while (pb.Value < oRDERPERBindingSource.Count)
                        {
                            oRDERPERBindingSource.Position = pb.Value;
                            DataRowView drv = (DataRowView)oRDERPERBindingSource.Current;
                            RepairDataSet.ORDERPERRow newRow = repairDataSet.ORDERPER.NewORDERPERRow();

                            // ORG_ID is copied only when the source has one; the department comes
                            // from the target combo.
                            if (!Convert.IsDBNull(drv["ORG_ID"])) newRow.ORG_ID = Convert.ToInt32(drv["ORG_ID"]);
                            newRow.PODRAZD_ID = Convert.ToInt32(copy.cbxPodrazdNa.SelectedValue);
                            newRow.TITLE = Convert.ToString(drv["TITLE"]);
                            repairDataSet.ORDERPER.AddORDERPERRow(newRow);

                            // Walks the item rows visible in tEMPLATEPERBindingSource and copies
                            // each one to the new order.
                            for (int j = 0; j < tEMPLATEPERBindingSource.Count; j++)
                            {
                                tEMPLATEPERBindingSource.Position = j;
                                DataRowView drvTemplatePer = (DataRowView)tEMPLATEPERBindingSource.Current;

                                // Moves the templates view onto the item's source template, whose
                                // TITLE, WIDTH, HEIGHT and NUM are read just below.
                                tEMPLATEBindingSource.Position = tEMPLATEBindingSource.Find("TEMPLATE_ID", drvTemplatePer["TEMPLATE_ID"]);
                                // The target template must match the source one on TITLE, WIDTH,
                                // HEIGHT and NUM within the target department. Quotes in text
                                // values are doubled for the Select expression; an empty size matches an empty one.
                                DataRow[] targetTemplates = repairDataSet.TEMPLATE.Select("PODRAZD_ID = " + copy.cbxPodrazdNa.SelectedValue + " AND TITLE = '" + Convert.ToString(((DataRowView)tEMPLATEBindingSource.Current)["TITLE"]).Replace("'", "''") + "' AND WIDTH " + (((DataRowView)tEMPLATEBindingSource.Current)["WIDTH"] is DBNull ? "IS NULL" : "= " + ((DataRowView)tEMPLATEBindingSource.Current)["WIDTH"])
                                    + " AND HEIGHT " + (((DataRowView)tEMPLATEBindingSource.Current)["HEIGHT"] is DBNull ? "IS NULL" : "= " + ((DataRowView)tEMPLATEBindingSource.Current)["HEIGHT"]) + " AND NUM = '" + Convert.ToString(((DataRowView)tEMPLATEBindingSource.Current)["NUM"]).Replace("'", "''") + "'");
                                // Only the first matching template is used; when several target
                                // templates match, the rest are ignored.
                                if (targetTemplates.Length != 0)
                                {
                                    RepairDataSet.TEMPLATEPERRow newRowTemplateper = repairDataSet.TEMPLATEPER.NewTEMPLATEPERRow();
                                    // The item links to the new order through the order key in
                                    // memory; OnRowCopyOrderper replaces that key on the order row
                                    // when it is inserted.
                                    newRowTemplateper.ORDERPER_ID = newRow.ORDERPER_ID;
                                    if (!Convert.IsDBNull(drvTemplatePer["TYPE_ID"])) newRowTemplateper.TYPE_ID = Convert.ToInt32(drvTemplatePer["TYPE_ID"]);
                                    //TEMPLATE_ID
                                    if (!Convert.IsDBNull(targetTemplates[0]["TEMPLATE_ID"])) newRowTemplateper.TEMPLATE_ID = Convert.ToInt32(targetTemplates[0]["TEMPLATE_ID"]);
                                    // Size, count, NUM and NOMER come from the source item itself,
                                    // not from the matched template.
                                    if (!Convert.IsDBNull(drvTemplatePer["WIDTH"])) newRowTemplateper.WIDTH = Convert.ToInt32(drvTemplatePer["WIDTH"]);
                                    if (!Convert.IsDBNull(drvTemplatePer["HEIGHT"])) newRowTemplateper.HEIGHT = Convert.ToInt32(drvTemplatePer["HEIGHT"]);
                                    if (!Convert.IsDBNull(drvTemplatePer["COUNT"])) newRowTemplateper.COUNT = Convert.ToInt32(drvTemplatePer["COUNT"]);
                                    newRowTemplateper.NUM = Convert.ToString(drvTemplatePer["NUM"]);
                                    if (!Convert.IsDBNull(drvTemplatePer["NOMER"])) newRowTemplateper.NOMER = Convert.ToInt32(drvTemplatePer["NOMER"]);
                                    repairDataSet.TEMPLATEPER.AddTEMPLATEPERRow(newRowTemplateper);
                                }
                                else str += " - Наименование готового заказа:" + drv["TITLE"] + " Изделие:" + ((DataRowView)tEMPLATEBindingSource.Current)["TITLE"]
                                          + " (Размер:" + ((DataRowView)tEMPLATEBindingSource.Current)["WIDTH"] + "X" + ((DataRowView)tEMPLATEBindingSource.Current)["HEIGHT"] + ")" + "\r\n";
                            }
                            // Advancing the bar moves the walk to the next source order.
                            pb.Value++;
                        }
                        // Edits are committed so that UpdateAll sees the new orders and items.
                        this.Validate();
                        oRDERPERBindingSource.EndEdit();
                        tEMPLATEPERBindingSource.EndEdit();
                        // All new ORDERPER and TEMPLATEPER rows are saved with a single call to
                        // tableCopyOrderper.UpdateAll.
                        tableCopyOrderper.UpdateAll(repairDataSet);
                        // The items loaded for the copy are dropped after the save.
                        repairDataSet.TEMPLATEPER.Clear();

                        // The order list is reloaded from the database and its search,
                        // organisation and department filters are set again; each combo adds its
                        // condition only when something is selected.
                        oRDERPERTableAdapter.Fill(repairDataSet.ORDERPER);
                        oRDERPERBindingSource.Filter = "TITLE LIKE '%" + temp.LikeText(txtSvtSearch.Text) + "%'";
                        if (cbxOrg.SelectedIndex != -1) oRDERPERBindingSource.Filter += " AND ORG_ID = " + cbxOrg.SelectedValue;
                        if (cbxPodrazd.SelectedIndex != -1) oRDERPERBindingSource.Filter += " AND PODRAZD_ID = " + cbxPodrazd.SelectedValue;

                        // The list of unmatched items is shown only when at least one item failed
                        // to match; the copy of the other items is already saved.
                        if (str != "") MessageBox.Show("Для выбранного подразделения не найдены работы:\r\n" + str + "Скопируйте работы (Свойство - Шаблоны работ) и добавьте их вручную!", "Список ошибок при копировании работ!");

                    }
                }

            }
            catch (Exception exp)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(exp.Message, exp.StackTrace);
            }
        }
        /// <summary>
        /// After each ORDERPER row is saved as an insert, the value from GetIDOrderper is written
        /// into its ORDERPER_ID.
        /// </summary>
        private void OnRowCopyOrderper(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
                e.Row["ORDERPER_ID"] = oRDERPERTableAdapter.GetIDOrderper();
        }

        /// <summary>
        /// Copies the order selected in the order list onto the date chosen in the dialog, with its
        /// items and each item's product and work rows. Nothing happens when no order is selected
        /// or the dialog is cancelled.
        /// </summary>
        private void копироватьНаДатуToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (oRDERBindingSource.Current != null)
                {
                    using (CopyForm copy = new CopyForm(1))
                    {
                        if (copy.ShowDialog() == DialogResult.OK)
                        {
                            // The items, products and works are reloaded for the period between
                            // dtBeg and dtEnd before copying.
                            rASHODTableAdapter.FillByDate(repairDataSet.RASHOD, dtBeg.Value, dtEnd.Value);
                            rASHODPRODUCTTableAdapter.FillByDate(repairDataSet.RASHODPRODUCT, dtBeg.Value, dtEnd.Value);
                            rASHODWORKTableAdapter.FillByDate(repairDataSet.RASHODWORK, dtBeg.Value, dtEnd.Value);

                            // The order handler is removed before being added, so it runs once per
                            // inserted ORDER row.
                            oRDERTableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowCopyOrder);
                            oRDERTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowCopyOrder);
                            // Both the order and its items get their stored keys written back on
                            // insert, because each level is the parent of the next. Each handler is attached once.
                            rASHODTableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowCopyRashod);
                            rASHODTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowCopyRashod);
                            // The bar maximum is the number of item rows visible in
                            // rASHODBindingSource at this point, and it is also the loop bound.
                            pb.Maximum = rASHODBindingSource.Count;
                            DataRowView drvOrder = (DataRowView)oRDERBindingSource.Current;
                            // Only one new order is made; every copied item below hangs under it.
                            RepairDataSet.ORDERRow newRowOrder = repairDataSet.ORDER.NewORDERRow();
                            // Only the date part of the chosen value is kept, so the new order's
                            // date has no time of day.
                            newRowOrder.DT = copy.dtCopy.Value.Date;
                            if (!Convert.IsDBNull(drvOrder["ORG_ID"])) newRowOrder.ORG_ID = Convert.ToInt32(drvOrder["ORG_ID"]);
                            if (!Convert.IsDBNull(drvOrder["CLIENT_ID"])) newRowOrder.CLIENT_ID = Convert.ToInt32(drvOrder["CLIENT_ID"]);
                            if (!Convert.IsDBNull(drvOrder["PODRAZD_ID"])) newRowOrder.PODRAZD_ID = Convert.ToInt32(drvOrder["PODRAZD_ID"]);
                            if (!Convert.IsDBNull(drvOrder["SUMMA"])) newRowOrder.SUMMA = Convert.ToDecimal(drvOrder["SUMMA"]);
                            // A null COMMENT becomes an empty string through Convert.ToString.
                            newRowOrder.COMMENT = Convert.ToString(drvOrder["COMMENT"]);
                            // The new order is recorded under the form's current user value, not
                            // the source order's user.
                            newRowOrder.USER_ID = Convert.ToInt32(user);
                            // DT_CHANGE is stamped with the local time of the copy.
                            newRowOrder.DT_CHANGE = DateTime.Now;
                            // DT_CLOSE is copied as is from the source order; an open order has none.
                            if (!Convert.IsDBNull(drvOrder["DT_CLOSE"])) newRowOrder.DT_CLOSE = Convert.ToDateTime(drvOrder["DT_CLOSE"]);
                            repairDataSet.ORDER.AddORDERRow(newRowOrder);
                            pb.Value = 0;
                            // The bar value is the index of the source item read on each pass.
                            while (pb.Value < rASHODBindingSource.Count)
                            {
                                rASHODBindingSource.Position = pb.Value;
                                DataRowView drvRashod = (DataRowView)rASHODBindingSource.Current;
                                RepairDataSet.RASHODRow newRowRashod = repairDataSet.RASHOD.NewRASHODRow();
                                // The item links to the new order through its key in memory, which
                                // OnRowCopyOrder replaces when the order is inserted.
                                newRowRashod.ORDER_ID = newRowOrder.ORDER_ID;
                                if (!Convert.IsDBNull(drvRashod["TYPE_ID"])) newRowRashod.TYPE_ID = Convert.ToInt32(drvRashod["TYPE_ID"]);
                                if (!Convert.IsDBNull(drvRashod["TEMPLATE_ID"])) newRowRashod.TEMPLATE_ID = Convert.ToInt32(drvRashod["TEMPLATE_ID"]);
                                if (!Convert.IsDBNull(drvRashod["WIDTH"])) newRowRashod.WIDTH = Convert.ToInt32(drvRashod["WIDTH"]);
                                if (!Convert.IsDBNull(drvRashod["HEIGHT"])) newRowRashod.HEIGHT = Convert.ToInt32(drvRashod["HEIGHT"]);
                                if (!Convert.IsDBNull(drvRashod["COUNT"])) newRowRashod.COUNT = Convert.ToInt32(drvRashod["COUNT"]);
                                if (!Convert.IsDBNull(drvRashod["NOMER"])) newRowRashod.NOMER = Convert.ToInt32(drvRashod["NOMER"]);
                                // NUM is always set; a null source NUM becomes an empty string.
                                newRowRashod.NUM = Convert.ToString(drvRashod["NUM"]);
                                repairDataSet.RASHOD.AddRASHODRow(newRowRashod);

                                // Copies the product rows visible in rASHODPRODUCTBindingSource to
                                // the new item.
                                for (int j = 0; j < rASHODPRODUCTBindingSource.Count; j++)
                                {
                                    rASHODPRODUCTBindingSource.Position = j;
                                    DataRowView drvRashodProduct = (DataRowView)rASHODPRODUCTBindingSource.Current;
                                    RepairDataSet.RASHODPRODUCTRow newRowRashodProduct = repairDataSet.RASHODPRODUCT.NewRASHODPRODUCTRow();
                                    newRowRashodProduct.RASHOD_ID = newRowRashod.RASHOD_ID;
                                    // The product's property row is looked up to read its OTHOD
                                    // value for the KOLF calculation below.
                                    sVOISTVAPRODUCTBindingSource.Position = sVOISTVAPRODUCTBindingSource.Find("SVOISTVAPRODUCT_ID", drvRashodProduct["SVOISTVAPRODUCT_ID"]);
                                    DataRowView drvSvtProd = (DataRowView)sVOISTVAPRODUCTBindingSource.Current;
                                    // SVOISTVAPRODUCT_ID is copied only when present; KOL and KOLF
                                    // stay null when the source KOL is null.
                                    if (!Convert.IsDBNull(drvRashodProduct["SVOISTVAPRODUCT_ID"])) newRowRashodProduct.SVOISTVAPRODUCT_ID = Convert.ToInt32(drvRashodProduct["SVOISTVAPRODUCT_ID"]);
                                    if (!Convert.IsDBNull(drvRashodProduct["KOL"]))
                                    {
                                        newRowRashodProduct.KOL = Convert.ToDecimal(drvRashodProduct["KOL"]);
                                        // KOLF is KOL plus OTHOD percent of it, as in WorkEditTemplate: KOL 10
                                        // and OTHOD 5 give 10 + 10*5/100 = 10.5. KOLF is set only
                                        // when KOL has a value.
                                        newRowRashodProduct.KOLF = Convert.ToDecimal(drvRashodProduct["KOL"]) + (Convert.ToDecimal(drvRashodProduct["KOL"]) * Convert.ToDecimal(drvSvtProd["OTHOD"])) / 100;
                                    }
                                    repairDataSet.RASHODPRODUCT.AddRASHODPRODUCTRow(newRowRashodProduct);
                                }
                                // Copies the work rows visible in rASHODWORKBindingSource to the
                                // new item, with quantity, price and sum taken over as they are.
                                for (int j = 0; j < rASHODWORKBindingSource.Count; j++)
                                {
                                    rASHODWORKBindingSource.Position = j;
                                    DataRowView drvRashodWork = (DataRowView)rASHODWORKBindingSource.Current;
                                    RepairDataSet.RASHODWORKRow newRowRashodWork = repairDataSet.RASHODWORK.NewRASHODWORKRow();
                                    newRowRashodWork.RASHOD_ID = newRowRashod.RASHOD_ID;
                                    if (!Convert.IsDBNull(drvRashodWork["WORK_ID"])) newRowRashodWork.WORK_ID = Convert.ToInt32(drvRashodWork["WORK_ID"]);
                                    if (!Convert.IsDBNull(drvRashodWork["KOL"])) newRowRashodWork.KOL = Convert.ToDecimal(drvRashodWork["KOL"]);
                                    if (!Convert.IsDBNull(drvRashodWork["CEN"])) newRowRashodWork.CEN = Convert.ToDecimal(drvRashodWork["CEN"]);
                                    if (!Convert.IsDBNull(drvRashodWork["SUMMA"])) newRowRashodWork.SUMMA = Convert.ToDecimal(drvRashodWork["SUMMA"]);
                                    repairDataSet.RASHODWORK.AddRASHODWORKRow(newRowRashodWork);
                                }
                                // Advancing the bar moves the walk to the next source item.
                                pb.Value++;
                            }
                            // Pending edits in all four binding sources are committed before the
                            // save.
                            this.Validate();
                            oRDERBindingSource.EndEdit();
                            rASHODBindingSource.EndEdit();
                            rASHODPRODUCTBindingSource.EndEdit();
                            rASHODWORKBindingSource.EndEdit();
                            // The new order, items, products and works are saved in one call to
                            // tableCopyOrder.UpdateAll.
                            tableCopyOrder.UpdateAll(repairDataSet);
                            // The rows used for the copy are dropped from memory, children first,
                            // and the order list is reloaded for the current period.
                            repairDataSet.RASHODWORK.Clear();
                            repairDataSet.RASHODPRODUCT.Clear();
                            repairDataSet.RASHOD.Clear();
                            oRDERTableAdapter.FillByDate(repairDataSet.ORDER, dtBeg.Value, dtEnd.Value);

                        }
                    }
                }
            }
            catch (Exception exp)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(exp.Message, exp.StackTrace);
            }
        }

        /// <summary>
        /// After each ORDER row is saved as an insert, the value from GetIDOrder is written into
        /// its ORDER_ID.
        /// </summary>
        private void OnRowCopyOrder(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                e.Row["ORDER_ID"] = oRDERTableAdapter.GetIDOrder();
            }
        }

        /// <summary>
        /// After each RASHOD row is saved as an insert, the value from GetIDRashod is written into
        /// its RASHOD_ID.
        /// </summary>
        private void OnRowCopyRashod(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                e.Row["RASHOD_ID"] = rASHODTableAdapter.GetIDRashod();
            }
        }
        #endregion
        #region Отчеты
        /// <summary>
        /// Starts the report whose tree node was double-clicked, passing the period, the single
        /// date and the combo selections it needs.
        /// </summary>
        private void tvGeneral_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                // Root nodes do nothing; only a selected child node starts a report, and only
                // while show is true.
                if ((e.Node.Level != 0) && (e.Node.IsSelected) && (show))
                {
                    // show stays false while a report runs, so another double-click during that
                    // time is ignored.
                    show = false;
                    // A node name not listed here starts nothing.
                    switch (e.Node.Name)
                    {
                        case "nVedNakl":
                            call.VedNakl(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxPostavshik.SelectedValue); break;
                        case "nVedDay":
                            call.VedDay(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxPostavshik.SelectedValue); break;
                        case "nVedDate":
                            call.VedDate(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxPostavshik.SelectedValue); break;
                        case "nVedDetail":
                            call.VedDetail(dtThis.Value, cbxOrg.SelectedValue, cbxPostavshik.SelectedValue, cbxOrg.Text); break;
                        case "nNaklDay":
                            call.NaklDay(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxClient.SelectedValue, cbxPodrazd.SelectedValue); break;
                        case "nNaklDate":
                            call.NaklDate(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxClient.SelectedValue, cbxPodrazd.SelectedValue); break;
                        case "nNaklDateSum":
                            call.NaklDateSum(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxClient.SelectedValue, cbxPodrazd.SelectedValue); break;
                        case "nNaklDetail":
                            call.NaklDetail(dtThis.Value, cbxOrg.SelectedValue, cbxOrg.Text); break;
                        case "nOborotVed":
                            // The turnover, balance and journal reports first build their data
                            // table on this form and pass it in along with the organisation text.
                            call.OborotVed(dtBeg.Value, dtEnd.Value, cbxOrg.Text, GetOborotVed()); break;
                        case "nSaldoVed":
                            call.SaldoVed(dtThis.Value.Date, cbxOrg.Text, GetSaldoVed()); break;
                        case "nJurnalVed":
                            call.JurnalVed(dtBeg.Value, dtEnd.Value, cbxOrg.Text, GetJurnalVed()); break;
                        case "nKolIzd":
                            call.KolIzd(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxClient.SelectedValue, cbxPodrazd.SelectedValue); break;
                        case "nVolumeClient":
                            call.VolumeClient(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxClient.SelectedValue, cbxPodrazd.SelectedValue); break;
                        case "nVolumeMaket":
                            call.VolumeMaket(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxClient.SelectedValue, cbxPodrazd.SelectedValue); break;
                        case "nVolumePodrazd":
                            call.VolumePodrazd(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxClient.SelectedValue, cbxPodrazd.SelectedValue); break;
                    }
                    // show is reset after any report, and also in the catch, so a failing report
                    // does not block later ones.
                    show = true;
                }
            }
            catch (Exception exp)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(exp.Message, exp.StackTrace);
                // Without this reset, a single exception would leave the report tree unusable.
                show = true;
            }
        }

        /// <summary>
        /// Builds the turnover table for the period, summed per product over the organisation
        /// chosen in cbxOrg or over all organisations when none is chosen. It returns a copy of
        /// repairDataSet.SALDO.
        /// </summary>
        private DataTable GetOborotVed()
        {
            try
            {
                // SALDO is emptied first so rows from an earlier report are not added to this one.
                repairDataSet.SALDO.Clear();
                using (RepairDataSet.SALDODataTable tempTable = new RepairDataSet.SALDODataTable())
                {
                    // The organisation filter is set only when one is selected, so an empty combo
                    // walks every organisation.
                    if (cbxOrg.SelectedIndex != -1) oRGBindingSource.Filter = "ORG_ID = " + cbxOrg.SelectedValue;
                    for (int j = 0; j < oRGBindingSource.Count; j++)
                    {
                        oRGBindingSource.Position = j;
                        DataRowView dataRow = (DataRowView)oRGBindingSource.Current;
                        // Looks up the organisation's last inventory up to dtEnd; when one is
                        // found, the turnover is read from it, and otherwise FillOborotAll is used
                        // for the organisation.
                        object inventId = sALDOTableAdapter.GetLastInventory(Convert.ToInt32(dataRow["ORG_ID"]), dtEnd.Value);

                        if (inventId != null)
                        {
                            // The first organisation that yields rows fills SALDO directly; later
                            // organisations are read into tempTable and merged below.
                            if (repairDataSet.SALDO.Rows.Count == 0) sALDOTableAdapter.FillOborot(repairDataSet.SALDO, Convert.ToInt32(inventId), dtBeg.Value, dtEnd.Value);
                            else sALDOTableAdapter.FillOborot(tempTable, Convert.ToInt32(inventId), dtBeg.Value, dtEnd.Value);
                        }
                        else
                        {
                            if (repairDataSet.SALDO.Rows.Count == 0)
                                sALDOTableAdapter.FillOborotAll(repairDataSet.SALDO, Convert.ToInt32(dataRow["ORG_ID"]), dtBeg.Value, dtEnd.Value);
                            else sALDOTableAdapter.FillOborotAll(tempTable, Convert.ToInt32(dataRow["ORG_ID"]), dtBeg.Value, dtEnd.Value);
                        }
                        // Merge step: each product row from tempTable is added to the SALDO row
                        // with the same SVOISTVAPRODUCT_ID, or becomes a new SALDO row.
                        if (tempTable.Rows.Count != 0)
                        {
                            for (int i = 0; i < tempTable.Rows.Count; i++)
                            {
                                // The filter leaves at most the SALDO rows of this product
                                // visible, so Current is that product's row or null.
                                sALDOBindingSource.Filter = "SVOISTVAPRODUCT_ID = " + tempTable.Rows[i]["SVOISTVAPRODUCT_ID"];

                                if (sALDOBindingSource.Current != null)
                                {
                                    DataRowView dr = (DataRowView)sALDOBindingSource.Current;
                                    // SALDO, KOL_IN, KOL_OUT and SUMMA are summed: an existing
                                    // SALDO of 5 and a new one of 3 give 8. CEN, TITLE and KOD
                                    // keep the existing row's values.
                                    dr["SALDO"] = Convert.ToDecimal(dr["SALDO"]) + Convert.ToDecimal(tempTable.Rows[i]["SALDO"]);
                                    dr["KOL_IN"] = Convert.ToDecimal(dr["KOL_IN"]) + Convert.ToDecimal(tempTable.Rows[i]["KOL_IN"]);
                                    dr["KOL_OUT"] = Convert.ToDecimal(dr["KOL_OUT"]) + Convert.ToDecimal(tempTable.Rows[i]["KOL_OUT"]);
                                    dr["SUMMA"] = Convert.ToDecimal(dr["SUMMA"]) + Convert.ToDecimal(tempTable.Rows[i]["SUMMA"]);
                                    sALDOBindingSource.EndEdit();
                                }
                                else
                                {
                                    // A product not yet in SALDO is added with all of its columns,
                                    // including price, title and code.
                                    DataRowView dr = (DataRowView)sALDOBindingSource.AddNew();
                                    dr["SVOISTVAPRODUCT_ID"] = tempTable.Rows[i]["SVOISTVAPRODUCT_ID"];
                                    dr["SALDO"] = tempTable.Rows[i]["SALDO"];
                                    dr["KOL_IN"] = tempTable.Rows[i]["KOL_IN"];
                                    dr["KOL_OUT"] = tempTable.Rows[i]["KOL_OUT"];
                                    dr["CEN"] = tempTable.Rows[i]["CEN"];
                                    dr["SUMMA"] = tempTable.Rows[i]["SUMMA"];
                                    dr["TITLE"] = tempTable.Rows[i]["TITLE"];
                                    dr["KOD"] = tempTable.Rows[i]["KOD"];
                                    sALDOBindingSource.EndEdit();
                                }
                            }
                        }
                    }

                }

            }
            catch (Exception exp)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(exp.Message, exp.StackTrace);
            }
            // Outside the try, so the organisation filter is cleared even after an exception.
            oRGBindingSource.RemoveFilter(); oRGBindingSource.Filter = null;
            // DataTable.Copy gives the caller its own table with the same rows, which later
            // changes to SALDO do not touch.
            return repairDataSet.SALDO.Copy();
        }

        #endregion
    }
}
