/*
 * Builds the warehouse reports, print-menu commands and task-calendar handlers for the main work
 * form. GetSaldoVed and GetJurnalVed walk every organisation visible in oRGBindingSource, fetch
 * each one's stock figures from its last inventory (or from all records when it has none), and sum
 * them into repairDataSet.SALDO per product, or per product and date. Each return is a copy of
 * that shared table. The order report handlers move the organisation, client and department
 * binding sources onto the selected order's rows before reading their titles, so those sources are
 * left pointing there afterwards. Calendar handlers write each item change straight back through
 * tASKSTableAdapter.Update and read the new task id from the task field that OnRowUpdated fills
 * during that update.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Calendar;

namespace RepairApartment {
    public partial class WorkPanel : Form {

        #region Функционал работы управленческой части

        /// <summary>
        /// Формирование таблицы остатков материалов на складе
        /// </summary>
        private DataTable GetSaldoVed() {
            // Any exception stops the merge part-way; the filter reset and the returned copy below
            // still run, so the caller gets whatever was summed so far.
            try {
                // The shared SALDO table is the accumulator for all organisations, so it must
                // start empty for each report.
                repairDataSet.SALDO.Clear();
                // ds is a scratch table for the second and later organisations, whose rows are
                // merged into SALDO rather than loaded over it.
                using (RepairDataSet.SALDODataTable ds = new RepairDataSet.SALDODataTable()) {
                    // With an organisation chosen, the loop below covers only that one; with none
                    // chosen, it covers every organisation in the list.
                    if (cbxOrg.SelectedIndex != -1)
                        oRGBindingSource.Filter = "ORG_ID = " + cbxOrg.SelectedValue;
                    for (int i = 0; i < oRGBindingSource.Count; i++) {
                        // Moving Position is what makes Current return the i-th organisation's
                        // row.
                        oRGBindingSource.Position = i;
                        DataRowView rowView = (DataRowView)oRGBindingSource.Current;
                        // A non-null result is used as the id to start from; null sends the code
                        // to the all-records query instead.
                        object id = sALDOTableAdapter.GetLastInventory(Convert.ToInt32(rowView["ORG_ID"]), dtEnd.Value);
                        if (id != null) {
                            // The first call that finds SALDO empty loads straight into it. If
                            // that organisation brings no rows, SALDO stays empty and the next
                            // organisation loads directly as well.
                            if (repairDataSet.SALDO.Rows.Count == 0)
                                sALDOTableAdapter.FillSaldo(repairDataSet.SALDO, Convert.ToInt32(id), dtThis.Value);
                            else
                                sALDOTableAdapter.FillSaldo(ds, Convert.ToInt32(id), dtThis.Value);
                        } else {
                            // The same split between SALDO and ds as above, but counting from all
                            // records of the organisation up to dtThis.
                            if (repairDataSet.SALDO.Rows.Count == 0)
                                sALDOTableAdapter.FillSaldoAll(repairDataSet.SALDO, Convert.ToInt32(rowView["ORG_ID"]), dtThis.Value);
                            else
                                sALDOTableAdapter.FillSaldoAll(ds, Convert.ToInt32(rowView["ORG_ID"]), dtThis.Value);
                        }
                        // When the fill went straight into SALDO, ds is not refilled by this step.
                        if (ds.Rows.Count != 0) {
                            for (int j = 0; j < ds.Rows.Count; j++) {
                                // The product id is the merge key. A product held by two
                                // organisations shows up as a single row.
                                sALDOBindingSource.Filter = "SVOISTVAPRODUCT_ID = " + ds.Rows[j]["SVOISTVAPRODUCT_ID"];
                                if (sALDOBindingSource.Current != null) {
                                    DataRowView drv = (DataRowView)sALDOBindingSource.Current;
                                    // The four quantity and money columns are summed. For example,
                                    // SALDO 10 from one organisation plus 5 from another gives 15.
                                    // CEN is not summed and keeps the first organisation's price.
                                    drv["SALDO"] = Convert.ToDecimal(drv["SALDO"]) + Convert.ToDecimal(ds.Rows[j]["SALDO"]);
                                    drv["KOL_IN"] = Convert.ToDecimal(drv["KOL_IN"]) + Convert.ToDecimal(ds.Rows[j]["KOL_IN"]);
                                    drv["KOL_OUT"] = Convert.ToDecimal(drv["KOL_OUT"]) + Convert.ToDecimal(ds.Rows[j]["KOL_OUT"]);
                                    drv["SUMMA"] = Convert.ToDecimal(drv["SUMMA"]) + Convert.ToDecimal(ds.Rows[j]["SUMMA"]);
                                    sALDOBindingSource.EndEdit();
                                } else {
                                    // A product not yet in the table gets a new row with every
                                    // column copied from ds. EndEdit commits it so the next filter
                                    // can find it.
                                    DataRowView drv = (DataRowView)sALDOBindingSource.AddNew();
                                    drv["SVOISTVAPRODUCT_ID"] = ds.Rows[j]["SVOISTVAPRODUCT_ID"];
                                    drv["SALDO"] = ds.Rows[j]["SALDO"];
                                    drv["KOL_IN"] = ds.Rows[j]["KOL_IN"];
                                    drv["KOL_OUT"] = ds.Rows[j]["KOL_OUT"];
                                    drv["CEN"] = ds.Rows[j]["CEN"];
                                    drv["SUMMA"] = ds.Rows[j]["SUMMA"];
                                    drv["TITLE"] = ds.Rows[j]["TITLE"];
                                    drv["KOD"] = ds.Rows[j]["KOD"];
                                    sALDOBindingSource.EndEdit();
                                }
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                // Errors are not rethrown. The user may choose to send the message and stack trace
                // to support through temp.SendSupport.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
            // The organisation filter is cleared on every path so the organisation list shows all
            // rows again after the report.
            oRGBindingSource.RemoveFilter();
            oRGBindingSource.Filter = null;
            // A copy is returned so that the next report's Clear of the shared SALDO table does
            // not empty the caller's data.
            return repairDataSet.SALDO.Copy();
        }

        /// <summary>
        /// Формирование таблицы журнала операций со складом
        /// </summary>
        private DataTable GetJurnalVed() {
            // Any exception stops the merge part-way; the filter reset and copy below still run,
            // so the result may be partial.
            try {
                // The journal reuses the SALDO table as its accumulator, so it is emptied before
                // each build.
                repairDataSet.SALDO.Clear();
                using (RepairDataSet.SALDODataTable ds = new RepairDataSet.SALDODataTable()) {
                    // With an organisation selected, only it is processed; otherwise every
                    // organisation is.
                    if (cbxOrg.SelectedIndex != -1)
                        oRGBindingSource.Filter = "ORG_ID = " + cbxOrg.SelectedValue;
                    for (int i = 0; i < oRGBindingSource.Count; i++) {
                        oRGBindingSource.Position = i;
                        DataRowView rowView = (DataRowView)oRGBindingSource.Current;
                        // The last inventory is still looked up as of dtEnd, but the fills below
                        // cover the whole dtBeg..dtEnd period.
                        object id = sALDOTableAdapter.GetLastInventory(Convert.ToInt32(rowView["ORG_ID"]), dtEnd.Value);
                        // A non-null result feeds FillJurnal; null falls back to FillJurnalAll
                        // over all of the organisation's records.
                        if (id != null) {
                            if (repairDataSet.SALDO.Rows.Count == 0)
                                sALDOTableAdapter.FillJurnal(repairDataSet.SALDO, Convert.ToInt32(id), dtBeg.Value, dtEnd.Value);
                            else
                                sALDOTableAdapter.FillJurnal(ds, Convert.ToInt32(id), dtBeg.Value, dtEnd.Value);
                        } else {
                            // As in the balance report, the first fill that finds SALDO empty
                            // loads into it directly, and later ones go to ds for merging.
                            if (repairDataSet.SALDO.Rows.Count == 0)
                                sALDOTableAdapter.FillJurnalAll(repairDataSet.SALDO, Convert.ToInt32(rowView["ORG_ID"]), dtBeg.Value, dtEnd.Value);
                            else
                                sALDOTableAdapter.FillJurnalAll(ds, Convert.ToInt32(rowView["ORG_ID"]), dtBeg.Value, dtEnd.Value);
                        }
                        // ds is only consulted for merging, so rows loaded straight into SALDO
                        // skip this step.
                        if (ds.Rows.Count != 0) {
                            for (int j = 0; j < ds.Rows.Count; j++) {
                                // The merge key here is product plus date. A row without a date
                                // needs IS NULL, because an "=" comparison in a DataView filter
                                // never matches null.
                                if (Convert.IsDBNull(ds.Rows[j]["DT"]))
                                    sALDOBindingSource.Filter = "SVOISTVAPRODUCT_ID = " + ds.Rows[j]["SVOISTVAPRODUCT_ID"] + " AND DT IS NULL";
                                else
                                    sALDOBindingSource.Filter = "SVOISTVAPRODUCT_ID = " + ds.Rows[j]["SVOISTVAPRODUCT_ID"] + " AND DT = '" + ds.Rows[j]["DT"] + "'";
                                // A matching product-and-date row gets the amounts added. For
                                // example, KOL_IN 3 plus 2 for the same product and day gives 5.
                                if (sALDOBindingSource.Current != null) {
                                    DataRowView drv = (DataRowView)sALDOBindingSource.Current;
                                    drv["SALDO"] = Convert.ToDecimal(drv["SALDO"]) + Convert.ToDecimal(ds.Rows[j]["SALDO"]);
                                    drv["KOL_IN"] = Convert.ToDecimal(drv["KOL_IN"]) + Convert.ToDecimal(ds.Rows[j]["KOL_IN"]);
                                    drv["KOL_OUT"] = Convert.ToDecimal(drv["KOL_OUT"]) + Convert.ToDecimal(ds.Rows[j]["KOL_OUT"]);
                                    drv["SUMMA"] = Convert.ToDecimal(drv["SUMMA"]) + Convert.ToDecimal(ds.Rows[j]["SUMMA"]);
                                    sALDOBindingSource.EndEdit();
                                } else {
                                    // The row is new for this product and date, so DT is copied
                                    // too, unlike in the balance report.
                                    DataRowView drv = (DataRowView)sALDOBindingSource.AddNew();
                                    drv["SVOISTVAPRODUCT_ID"] = ds.Rows[j]["SVOISTVAPRODUCT_ID"];
                                    drv["SALDO"] = ds.Rows[j]["SALDO"];
                                    drv["DT"] = ds.Rows[j]["DT"];
                                    drv["KOL_IN"] = ds.Rows[j]["KOL_IN"];
                                    drv["KOL_OUT"] = ds.Rows[j]["KOL_OUT"];
                                    drv["CEN"] = ds.Rows[j]["CEN"];
                                    drv["SUMMA"] = ds.Rows[j]["SUMMA"];
                                    drv["TITLE"] = ds.Rows[j]["TITLE"];
                                    drv["KOD"] = ds.Rows[j]["KOD"];
                                    sALDOBindingSource.EndEdit();
                                }
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                // The user may forward the error details to support; the report still returns
                // whatever was built.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
            // The organisation filter is cleared whether or not the build succeeded.
            oRGBindingSource.RemoveFilter();
            oRGBindingSource.Filter = null;
            // A copy keeps the caller's journal independent of later reuse of SALDO.
            return repairDataSet.SALDO.Copy();
        }

        /// <summary>
        /// Нажатие на кнопку формирования отчета
        /// </summary>
        private void butPrint_Click(object sender, EventArgs e) {
            // The green colour marks the button while its menu is open; cmPrint_Closed sets it
            // back.
            butPrint.BackColor = Color.LightGreen;
            // The point (0, Height) opens the menu directly under the button's lower-left corner.
            butPrint.ContextMenuStrip.Show(butPrint, new Point(0, butPrint.Height));
        }

        /// <summary>
        /// Закрытие меню печати
        /// </summary>
        private void cmPrint_Closed(object sender, ToolStripDropDownClosedEventArgs e) {
            // Runs however the menu closes, including after an item is chosen.
            butPrint.BackColor = Color.White;
        }

        /// <summary>
        /// Формирование "Состава заказа(ов)"
        /// </summary>
        private void составЗаказаToolStripMenuItem_Click(object sender, EventArgs e) {
            // Needs a selected order; without one, nothing happens.
            try {
                if (oRDERBindingSource.Current != null) {
                    DataRowView rowView = (DataRowView)oRDERBindingSource.Current;
                    // The order's date and the current organisation and department selections,
                    // values and display texts, are passed to call.SostavOrders.
                    call.SostavOrders(Convert.ToDateTime(rowView["DT"]), null, cbxOrg.SelectedValue, cbxPodrazd.SelectedValue, cbxOrg.Text, cbxPodrazd.Text);
                }
            } catch (Exception ex) {
                // Errors from the report, including a date that cannot be converted, end in the
                // support prompt.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Формирование "Накладной на выдачу материалов"
        /// </summary>
        private void накладнаяНаВыдачуМатериаловToolStripMenuItem_Click(object sender, EventArgs e) {
            // Needs a selected order; without one, no waybill is produced.
            try {
                if (oRDERBindingSource.Current != null) {
                    DataRowView rowView = (DataRowView)oRDERBindingSource.Current;
                    // Passes the order's date plus the current organisation, client, department
                    // and type selections, with their display texts.
                    call.NaklGif(Convert.ToDateTime(rowView["DT"]), null, cbxOrg.SelectedValue, cbxClient.SelectedValue, cbxPodrazd.SelectedValue, cbxType.SelectedValue, cbxOrg.Text, cbxClient.Text, cbxPodrazd.Text);
                }
            } catch (Exception ex) {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Формирование "Накладной на выдачу материалов по заказу"
        /// </summary>
        private void накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem_Click(object sender, EventArgs e) {
            // Unlike the two handlers above, the titles here come from the order's own
            // organisation, client and department, not from the combo boxes.
            try {
                if (oRDERBindingSource.Current != null) {
                    DataRowView rowView = (DataRowView)oRDERBindingSource.Current;
                    // Find locates the row with the order's id, and setting Position makes it
                    // Current so its TITLE can be read. This also moves these shared binding
                    // sources for the rest of the form.
                    oRGBindingSource.Position = oRGBindingSource.Find("ORG_ID", rowView["ORG_ID"]);
                    cLIENTBindingSource.Position = cLIENTBindingSource.Find("CLIENT_ID", rowView["CLIENT_ID"]);
                    pODRAZDBindingSource.Position = pODRAZDBindingSource.Find("PODRAZD_ID", rowView["PODRAZD_ID"]);
                    DataRowView org = (DataRowView)oRGBindingSource.Current;
                    DataRowView client = (DataRowView)cLIENTBindingSource.Current;
                    DataRowView podrazd = (DataRowView)pODRAZDBindingSource.Current;
                    // The order's id, date, sum, close date and comment are passed along with the
                    // three looked-up titles and the selected type.
                    call.NaklGifOrder(rowView["ORDER_ID"], cbxType.SelectedValue, rowView["DT"], org["TITLE"], client["TITLE"], podrazd["TITLE"], rowView["SUMMA"], rowView["DT_CLOSE"], rowView["COMMENT"]);
                }
            } catch (Exception ex) {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Формирование ведомости выполненных работ по заказу
        /// </summary>
        private void выполненныхРаботПоЗаказуToolStripMenuItem_Click(object sender, EventArgs e) {
            // Follows the same lookup as the order waybill but produces the works statement.
            try {
                if (oRDERBindingSource.Current != null) {
                    DataRowView rowView = (DataRowView)oRDERBindingSource.Current;
                    // Repositions the shared organisation, client and department sources onto the
                    // order's rows so their titles can be read.
                    oRGBindingSource.Position = oRGBindingSource.Find("ORG_ID", rowView["ORG_ID"]);
                    cLIENTBindingSource.Position = cLIENTBindingSource.Find("CLIENT_ID", rowView["CLIENT_ID"]);
                    pODRAZDBindingSource.Position = pODRAZDBindingSource.Find("PODRAZD_ID", rowView["PODRAZD_ID"]);
                    DataRowView org = (DataRowView)oRGBindingSource.Current;
                    DataRowView client = (DataRowView)cLIENTBindingSource.Current;
                    DataRowView podrazd = (DataRowView)pODRAZDBindingSource.Current;
                    // Unlike NaklGifOrder, the order's sum is not passed here.
                    call.NaklGifWork(rowView["ORDER_ID"], cbxType.SelectedValue, rowView["DT"], org["TITLE"], client["TITLE"], podrazd["TITLE"], rowView["DT_CLOSE"], rowView["COMMENT"]);
                }
            } catch (Exception ex) {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Формирование файла ведомости анализа выполнениия контракта
        /// </summary>
        private void анализВыполненияКонтрактаToolStripMenuItem_Click(object sender, EventArgs e) {
            // Works on the selected contract rather than an order.
            try {
                if (kONTRACTBindingSource.Current != null) {
                    DataRowView rowView = (DataRowView)kONTRACTBindingSource.Current;
                    // The contract's organisation and supplier are found by id, which moves those
                    // binding sources to them.
                    oRGBindingSource.Position = oRGBindingSource.Find("ORG_ID", rowView["ORG_ID"]);
                    pOSTAVSHIKBindingSource.Position = pOSTAVSHIKBindingSource.Find("POSTAVSHIK_ID", rowView["POSTAVSHIK_ID"]);
                    DataRowView org = (DataRowView)oRGBindingSource.Current;
                    DataRowView postavshik = (DataRowView)pOSTAVSHIKBindingSource.Current;
                    // The contract's date must convert to DateTime, otherwise the catch below
                    // reports the error.
                    call.Kontract(rowView["KONTRACT_ID"], Convert.ToDateTime(rowView["DT"]), org["TITLE"], postavshik["TITLE"], rowView["NUMKONTR"]);
                }
            } catch (Exception ex) {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Окно о программе
        /// </summary>
        private void оПрограммеToolStripMenuItem_Click(object sender, EventArgs e) {
            // Shows the about window modally; the using block disposes it once it is closed.
            using (StartView frm = new StartView())
                frm.ShowDialog();
        }

        #endregion

        /// <summary>
        /// Обновление источников данных для комбобоксов
        /// </summary>
        private void RefreshSources() {
            // Clears the filters of all seven lookup sources so their lists show every row again.
            oRGBindingSource.RemoveFilter();
            cLIENTBindingSource.RemoveFilter();
            pOSTAVSHIKBindingSource.RemoveFilter();
            pODRAZDBindingSource.RemoveFilter();
            tYPEBindingSource.RemoveFilter();
            eDIZMBindingSource.RemoveFilter();
            pRODUCTBindingSource.RemoveFilter();
        }

        #region Функционал календаря

        /// <summary>
        /// A new day picked in the month view moves the task view.
        /// </summary>
        private void monthView_SelectionChanged(object sender, EventArgs e) {
            // The task view starts at the first selected day and ends two days later.
            dgTasks.SetViewRange(monthView.SelectionStart, monthView.SelectionStart.AddDays(2));
            // Items are reloaded from the task binding source for the new range.
            temp.LoadItems(dgTasks, tASKSBindingSource);
        }

        /// <summary>
        /// Handles an item the user creates directly in the calendar.
        /// </summary>
        private void dgTasks_ItemCreated(object sender, CalendarItemCancelEventArgs e) {
            try {
                // Adds a task row for the item and the current user; Update then writes it to the
                // database.
                temp.InsertItem(e.Item, tASKSBindingSource, user);
                tASKSTableAdapter.Update(repairDataSet.TASKS);
                // Tag is set after Update because task is filled in by OnRowUpdated while Update
                // runs the insert. Double-click later relies on this Tag.
                e.Item.Tag = task;
            } catch (Exception ex) {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Moving or resizing an item rewrites its task row and saves it at once.
        /// </summary>
        private void dgTasks_ItemDatesChanged(object sender, CalendarItemEventArgs e) {
            try {
                temp.UpdateItem(e.Item, tASKSBindingSource);
                tASKSTableAdapter.Update(repairDataSet.TASKS);
            } catch (Exception ex) {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Deletion goes ahead only if the user confirms; cancelling keeps the item.
        /// </summary>
        private void dgTasks_ItemDeleting(object sender, CalendarItemCancelEventArgs e) {
            if (MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) != DialogResult.OK)
                e.Cancel = true;
        }

        /// <summary>
        /// After a confirmed deletion, the row is removed through temp.DeleteItem and the deletion
        /// is saved.
        /// </summary>
        private void dgTasks_ItemDeleted(object sender, CalendarItemEventArgs e) {
            try {
                temp.DeleteItem(e.Item, tASKSBindingSource);
                tASKSTableAdapter.Update(repairDataSet.TASKS);
            } catch (Exception ex) {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs for each row the adapter writes.
        /// </summary>
        private void OnRowUpdated(object sender, SqlCeRowUpdatedEventArgs e) {
            // For an insert, the new id from GetIDTask is written into the row's TASK_ID and also
            // stored in task for the caller.
            if (e.StatementType == StatementType.Insert)
                task = e.Row["TASK_ID"] = tASKSTableAdapter.GetIDTask();
            // Any exception in this block is silently ignored, so GetFirstTask below always runs.
            // This includes a null IS_MAIL, which Convert.ToBoolean cannot convert, and a deleted
            // row, whose values cannot be read.
            try {
                if (Convert.ToBoolean(e.Row["IS_MAIL"])) {
                    // The task's user must be made Current so their row can be passed to
                    // ImportTask.
                    uSERSBindingSource.Position = uSERSBindingSource.Find("USER_ID", e.Row["USER_ID"]);
                    // The import id is stored against the task only when ImportTask reports
                    // success.
                    if (temp.ImportTask(e.Row, (DataRowView)uSERSBindingSource.Current))
                        tASKSTableAdapter.UpdateImport(Convert.ToString(e.Row["IMPORT_ID"]), Convert.ToInt32(e.Row["TASK_ID"]));
                }
            } catch { }
            // Refreshes the text box and date picker with the first task after every row update.
            temp.GetFirstTask(tASKSBindingSource, txtInfo, dtInfoBeg);
        }

        /// <summary>
        /// Only items whose Tag holds a task id are opened for editing.
        /// </summary>
        private void dgTasks_ItemDoubleClick(object sender, CalendarItemEventArgs e) {
            try {
                if (e.Item.Tag != null) {
                    using (EditTask frmEdit = new EditTask(e.Item.Tag, user)) {
                        if (frmEdit.ShowDialog() == DialogResult.OK) {
                            // After an OK edit, the user's tasks are reloaded from the database
                            // and the calendar is redrawn.
                            tASKSTableAdapter.FillUser(repairDataSet.TASKS, Convert.ToInt32(user));
                            temp.LoadItems(dgTasks, tASKSBindingSource);
                            temp.GetFirstTask(tASKSBindingSource, txtInfo, dtInfoBeg);
                        }
                    }
                }
            } catch (Exception ex) {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        #endregion

        /// <summary>
        /// Повтор таймера
        /// </summary>
        private void tmr_Tick(object sender, EventArgs e) {
            // Each tick reloads the user's tasks and both chart tables for the dtBeg..dtEnd
            // period, then rebinds the two charts. No exception is caught here.
            tASKSTableAdapter.FillUser(repairDataSet.TASKS, Convert.ToInt32(user));
            cHARTTableAdapter.FillPodrazd(repairDataSet.CHART, dtBeg.Value, dtEnd.Value);
            cHARTDATETableAdapter.Fill(repairDataSet.CHARTDATE, dtBeg.Value, dtEnd.Value);
            temp.GetFirstTask(tASKSBindingSource, txtInfo, dtInfoBeg);
            // DataBind is needed to show the freshly filled CHART data.
            chart.DataBind();
            chartCount.DataBind();
        }

        /// <summary>
        /// Кнопка отправки заказа в календарь
        /// </summary>
        private void sendCalendar_Click(object sender, EventArgs e) {
            // Turns the selected order into a one-hour calendar item starting at its close date.
            try {
                if (oRDERBindingSource.Current != null) {
                    DataRowView rowView = (DataRowView)oRDERBindingSource.Current;
                    // Moves the organisation, client and department sources to the order's rows to
                    // read their titles for the item text.
                    oRGBindingSource.Position = oRGBindingSource.Find("ORG_ID", rowView["ORG_ID"]);
                    cLIENTBindingSource.Position = cLIENTBindingSource.Find("CLIENT_ID", rowView["CLIENT_ID"]);
                    pODRAZDBindingSource.Position = pODRAZDBindingSource.Find("PODRAZD_ID", rowView["PODRAZD_ID"]);
                    DataRowView org = (DataRowView)oRGBindingSource.Current;
                    DataRowView client = (DataRowView)cLIENTBindingSource.Current;
                    DataRowView podrazd = (DataRowView)pODRAZDBindingSource.Current;
                    // A missing DT_CLOSE fails the conversion here and ends in the support prompt,
                    // so no item is added.
                    CalendarItem ci = new CalendarItem(dgTasks,
                        Convert.ToDateTime(rowView["DT_CLOSE"]),
                        Convert.ToDateTime(rowView["DT_CLOSE"]).AddHours(1),
                        string.Format("Заказ на сумму: {0}\r\nОрганизация: {1}\r\nЗаказчик: {2}\r\nПодразделение: {3}\r\nКомментарий: {4}", rowView["SUMMA"], org["TITLE"], client["TITLE"], podrazd["TITLE"], rowView["COMMENT"]));
                    // The item is saved the same way as a user-created one: inserted for the
                    // current user, then written by Update.
                    temp.InsertItem(ci, tASKSBindingSource, user);
                    tASKSTableAdapter.Update(repairDataSet.TASKS);
                    // task holds the id OnRowUpdated set during the insert just saved.
                    ci.Tag = task;
                }
            } catch (Exception ex) {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Disposes the form's components container before the base Form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not when called from
            // finalisation.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
