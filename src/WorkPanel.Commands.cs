/*
 * Handles the commands of the main work form. Delete removes the current row of whichever table is
 * marked by a Gold selector button on the active tab. Closing asks for confirmation based on
 * DialogResult, which the menu items set. The file also reloads the typed dataset tables from the
 * database, fills a chart, maps keys and right-clicks onto grid actions, and copies a template
 * together with its product and work rows. Shared state includes repairDataSet, the binding
 * sources, the dtBeg/dtEnd range that limits the dated tables, and the template field filled in by
 * the RowUpdated handler.
 */
namespace RepairApartment
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class WorkPanel : Form
    {
        /// <summary>
        /// Deletes the current row of every table whose selector button is Gold on the active tab.
        /// Each table asks its own OK/Cancel question, in the order written, and saves at once
        /// through its table adapter. A failed delete is reported as a row still in use, and the
        /// data is reloaded.
        /// </summary>
        private void butDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Only tabs 0, 2 and 3 have deletable tables, so Delete on any other tab does
                // nothing.
                switch (tabGeneral.SelectedIndex)
                {
                    case 0:
                        // The tab's delete button turns YellowGreen while the deletes run and goes
                        // back to White at the end of the case. The outer catch also resets it if
                        // an exception escapes.
                        butDelWork.BackColor = System.Drawing.Color.YellowGreen;
                        // Because & binds tighter than &&, the color test and the Current test are
                        // both evaluated first. The confirmation box only appears when the button
                        // is Gold and the source has a current row, so an empty table never
                        // prompts.
                        if (butOrder.BackColor == System.Drawing.Color.Gold & oRDERBindingSource.Current != null && MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                // RemoveCurrent only marks the row deleted in repairDataSet. The
                                // Update that follows sends the DELETE to the database, so any
                                // refusal by the database surfaces there and lands in the catch.
                                oRDERBindingSource.RemoveCurrent();
                                oRDERTableAdapter.Update(repairDataSet.ORDER);
                            }
                            catch
                            {
                                // After a failed delete, the position moves to the first row, the
                                // message blames a reference to the row, and RefreshData reloads
                                // every table. Any error inside RefreshData is handled there.
                                oRDERBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        // Same delete pattern for PRIHOD, but after saving, the related tables are
                        // reloaded rather than just left as they are.
                        if (butPrihod.BackColor == System.Drawing.Color.Gold & pRIHODBindingSource.Current != null && MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                pRIHODBindingSource.RemoveCurrent();
                                pRIHODTableAdapter.Update(repairDataSet.PRIHOD);
                                // This follows the same sequence RefreshData uses: PRIHOD is
                                // emptied, KONTRACT is reloaded in full, then only the PRIHOD rows
                                // between dtBeg and dtEnd are loaded back.
                                repairDataSet.PRIHOD.Clear();
                                kONTRACTTableAdapter.Fill(repairDataSet.KONTRACT);
                                pRIHODTableAdapter.FillByDate(repairDataSet.PRIHOD, dtBeg.Value, dtEnd.Value);
                            }
                            catch
                            {
                                pRIHODBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        if (butKontract.BackColor == System.Drawing.Color.Gold & kONTRACTBindingSource.Current != null && MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                kONTRACTBindingSource.RemoveCurrent();
                                kONTRACTTableAdapter.Update(repairDataSet.KONTRACT);
                            }
                            catch
                            {
                                kONTRACTBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        if (butInv.BackColor == System.Drawing.Color.Gold & iNVENTORYBindingSource.Current != null && MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                iNVENTORYBindingSource.RemoveCurrent();
                                iNVENTORYTableAdapter.Update(repairDataSet.INVENTORY);
                            }
                            catch
                            {
                                iNVENTORYBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        butDelWork.BackColor = System.Drawing.Color.White;
                        break;
                    case 2:
                        // Tab 2 covers product properties, templates and ORDERPER, each guarded by
                        // its own Gold button like tab 0.
                        butDelSvt.BackColor = System.Drawing.Color.YellowGreen;
                        if (butSvtProd.BackColor == System.Drawing.Color.Gold & sVOISTVAPRODUCTBindingSource.Current != null && MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                sVOISTVAPRODUCTBindingSource.RemoveCurrent();
                                sVOISTVAPRODUCTTableAdapter.Update(repairDataSet.SVOISTVAPRODUCT);
                            }
                            catch
                            {
                                sVOISTVAPRODUCTBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        if (butTemplate.BackColor == System.Drawing.Color.Gold & tEMPLATEBindingSource.Current != null && MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                tEMPLATEBindingSource.RemoveCurrent();
                                tEMPLATETableAdapter.Update(repairDataSet.TEMPLATE);
                            }
                            catch
                            {
                                tEMPLATEBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        if (butOrderper.BackColor == System.Drawing.Color.Gold & oRDERPERBindingSource.Current != null && MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                oRDERPERBindingSource.RemoveCurrent();
                                oRDERPERTableAdapter.Update(repairDataSet.ORDERPER);
                            }
                            catch
                            {
                                oRDERPERBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        butDelSvt.BackColor = System.Drawing.Color.White;
                        break;
                    case 3:
                        // Tab 3 holds the reference tables. Up to eight deletes can be offered in
                        // turn if several buttons are Gold.
                        butDelSpr.BackColor = System.Drawing.Color.YellowGreen;
                        if (butOrg.BackColor == System.Drawing.Color.Gold & oRGBindingSource.Current != null && MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                oRGBindingSource.RemoveCurrent();
                                oRGTableAdapter.Update(repairDataSet.ORG);
                            }
                            catch
                            {
                                oRGBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        if (butPostavshik.BackColor == System.Drawing.Color.Gold & pOSTAVSHIKBindingSource.Current != null && MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                pOSTAVSHIKBindingSource.RemoveCurrent();
                                pOSTAVSHIKTableAdapter.Update(repairDataSet.POSTAVSHIK);
                            }
                            catch
                            {
                                pOSTAVSHIKBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        if (butClient.BackColor == System.Drawing.Color.Gold & cLIENTBindingSource.Current != null && MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                cLIENTBindingSource.RemoveCurrent();
                                cLIENTTableAdapter.Update(repairDataSet.CLIENT);
                            }
                            catch
                            {
                                cLIENTBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        if (butPodrazd.BackColor == System.Drawing.Color.Gold & pODRAZDBindingSource.Current != null && MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                pODRAZDBindingSource.RemoveCurrent();
                                pODRAZDTableAdapter.Update(repairDataSet.PODRAZD);
                            }
                            catch
                            {
                                pODRAZDBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        if (butType.BackColor == System.Drawing.Color.Gold & tYPEBindingSource.Current != null && MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                tYPEBindingSource.RemoveCurrent();
                                tYPETableAdapter.Update(repairDataSet.TYPE);
                            }
                            catch
                            {
                                tYPEBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        if (butEdizm.BackColor == System.Drawing.Color.Gold & eDIZMBindingSource.Current != null && MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                eDIZMBindingSource.RemoveCurrent();
                                eDIZMTableAdapter.Update(repairDataSet.EDIZM);
                            }
                            catch
                            {
                                eDIZMBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        if (butProduct.BackColor == System.Drawing.Color.Gold & pRODUCTBindingSource.Current != null && MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                pRODUCTBindingSource.RemoveCurrent();
                                pRODUCTTableAdapter.Update(repairDataSet.PRODUCT);
                            }
                            catch
                            {
                                pRODUCTBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        if (butWork.BackColor == System.Drawing.Color.Gold & wORKBindingSource.Current != null && MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                wORKBindingSource.RemoveCurrent();
                                wORKTableAdapter.Update(repairDataSet.WORK);
                            }
                            catch
                            {
                                wORKBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        butDelSpr.BackColor = System.Drawing.Color.White;
                        break;
                }

            }
            catch (Exception exc)
            {
                // Reached by exceptions that the per-table catches do not absorb, for example from
                // a MessageBox or a MoveFirst call. The user chooses whether the message and stack
                // trace go to temp.SendSupport.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(exc.Message, exc.StackTrace);
                }
                // All three delete buttons are reset because the failing tab is not tracked here,
                // so a highlight could otherwise stay YellowGreen.
                butDelWork.BackColor = System.Drawing.Color.White;
                butDelSvt.BackColor = System.Drawing.Color.White;
                butDelSpr.BackColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Chooses the question to ask from the form's DialogResult. The change-user item sets OK
        /// and the update item sets Retry. Cancel is what a modal form gets when its window is
        /// closed directly. Declining sets e.Cancel and keeps the form open, and the grids are
        /// disposed only when the close goes ahead.
        /// </summary>
        private void WorkPanel_FormClosing(object sender, FormClosingEventArgs e)
        {
            switch (DialogResult)
            {
                // With OK, the user confirms switching user. The code that opened the form reads
                // the same OK afterward.
                case DialogResult.OK:
                    if (MessageBox.Show("Сменить пользователя?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        this.DisposeDataGrids();
                    }
                    else
                        e.Cancel = true;
                    break;
                // With Retry, the user confirms updating the program. The grids are disposed only
                // if they agree.
                case DialogResult.Retry:
                    if (MessageBox.Show("Обновить программу с сервера?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        this.DisposeDataGrids();
                    }
                    else
                        e.Cancel = true;
                    break;
                // With Cancel, the user confirms leaving the program.
                case DialogResult.Cancel:
                    if (MessageBox.Show("Выйти из программы?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        this.DisposeDataGrids();
                    }
                    else
                        e.Cancel = true;
                    break;
                // Any other DialogResult closes without a question, and the grids are still
                // disposed.
                default:
                    DisposeDataGrids();
                    break;
            }

        }

        private void обновлениеПрограммыToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Setting this value closes the modal form, and FormClosing reads it to know which
            // question to ask. A Close() after it would ask again under Mono once the user declines.
            // The code that opened the form also reads it afterward.
            this.DialogResult = DialogResult.Retry;
        }

        /// <summary>
        /// Sets OK so the modal form closes and FormClosing asks about switching user, as the
        /// update item does with Retry.
        /// </summary>
        private void сменитьПользователяToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Disposes the three main grids. It is called only on close paths that are not cancelled,
        /// so the grids are never used again after this.
        /// </summary>
        private void DisposeDataGrids()
        {
            this.dgWork.Dispose();
            this.dgSvt.Dispose();
            this.dgSpr.Dispose();
        }

        /// <summary>
        /// Grid data errors are not corrected here. The user is only offered to send the
        /// exception's message and stack trace through temp.SendSupport.
        /// </summary>
        private void GridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                temp.SendSupport(e.Exception.Message, e.Exception.StackTrace);
            }
        }

        /// <summary>
        /// Lights the button LightGreen and opens its own context menu directly under it. The point
        /// (0, Height) is in the button's coordinates, so the menu's top-left corner sits at the
        /// button's bottom-left corner.
        /// </summary>
        private void butCopyOrder_Click(object sender, EventArgs e)
        {
            butCopyOrder.BackColor = System.Drawing.Color.LightGreen;
            this.butCopyOrder.ContextMenuStrip.Show(this.butCopyOrder, new System.Drawing.Point(0, this.butCopyOrder.Height));
        }

        /// <summary>
        /// Resets both copy buttons, so the highlight set by either click handler is cleared
        /// whichever one was lit.
        /// </summary>
        private void cmCopy_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            butCopy.BackColor = System.Drawing.Color.White;
            butCopyOrder.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Same drop-down behaviour as butCopyOrder_Click, for the other copy button.
        /// </summary>
        private void butCopy_Click(object sender, EventArgs e)
        {
            butCopy.BackColor = System.Drawing.Color.LightGreen;
            this.butCopy.ContextMenuStrip.Show(this.butCopy, new System.Drawing.Point(0, this.butCopy.Height));
        }

        /// <summary>
        /// Reloads only five reference tables, a subset of RefreshData. With no try/catch here, a
        /// failed Fill goes to the caller's handler, such as the one in the template copy.
        /// </summary>
        private void RefreshDictionary()
        {
            oRGTableAdapter.Fill(repairDataSet.ORG);
            pOSTAVSHIKTableAdapter.Fill(repairDataSet.POSTAVSHIK);
            cLIENTTableAdapter.Fill(repairDataSet.CLIENT);
            pODRAZDTableAdapter.Fill(repairDataSet.PODRAZD);
            tYPETableAdapter.Fill(repairDataSet.TYPE);
        }

        /// <summary>
        /// Reloads every table the form shows. The TEMPLATEPRODUCT, TEMPLATEWORK and CHART tables
        /// are not loaded here. If one Fill throws, the tables after it keep their old contents and
        /// the user is offered to report the error.
        /// </summary>
        private void RefreshData()
        {
            try
            {
                this.oRGTableAdapter.Fill(this.repairDataSet.ORG);
                this.cLIENTTableAdapter.Fill(this.repairDataSet.CLIENT);
                this.pOSTAVSHIKTableAdapter.Fill(this.repairDataSet.POSTAVSHIK);
                this.pODRAZDTableAdapter.Fill(this.repairDataSet.PODRAZD);
                this.tYPETableAdapter.Fill(this.repairDataSet.TYPE);
                this.eDIZMTableAdapter.Fill(this.repairDataSet.EDIZM);
                this.pRODUCTTableAdapter.Fill(this.repairDataSet.PRODUCT);
                this.wORKTableAdapter.Fill(this.repairDataSet.WORK);
                this.sVOISTVAPRODUCTTableAdapter.Fill(this.repairDataSet.SVOISTVAPRODUCT);
                this.tEMPLATETableAdapter.Fill(this.repairDataSet.TEMPLATE);
                this.oRDERPERTableAdapter.Fill(this.repairDataSet.ORDERPER);
                // PRIHOD is cleared before KONTRACT is refilled, the same order as in the PRIHOD
                // delete.
                this.repairDataSet.PRIHOD.Clear();
                this.kONTRACTTableAdapter.Fill(this.repairDataSet.KONTRACT);
                // The last three tables load only rows within dtBeg–dtEnd, so changing the dates
                // and refreshing changes what appears. The other tables always load in full.
                this.pRIHODTableAdapter.FillByDate(this.repairDataSet.PRIHOD, dtBeg.Value, dtEnd.Value);
                this.iNVENTORYTableAdapter.FillByDate(this.repairDataSet.INVENTORY, dtBeg.Value, dtEnd.Value);
                this.oRDERTableAdapter.FillByDate(this.repairDataSet.ORDER, dtBeg.Value, dtEnd.Value);
            }
            catch (Exception exc)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(exc.Message, exc.StackTrace);
                }
            }
        }

        /// <summary>
        /// Picks the chart query from the node's index among its siblings: 0 runs FillOrg, 1
        /// FillClient, 2 FillPodrazd. Each uses the dtBeg–dtEnd range and then rebinds the chart.
        /// Any other index leaves the chart unchanged.
        /// </summary>
        private void tvChartMain_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            switch (e.Node.Index)
            {
                case 0:
                    cHARTTableAdapter.FillOrg(repairDataSet.CHART, dtBeg.Value, dtEnd.Value);
                    chart.DataBind();
                    break;
                case 1:
                    cHARTTableAdapter.FillClient(repairDataSet.CHART, dtBeg.Value, dtEnd.Value);
                    chart.DataBind();
                    break;
                case 2:
                    cHARTTableAdapter.FillPodrazd(repairDataSet.CHART, dtBeg.Value, dtEnd.Value);
                    chart.DataBind();
                    break;
            }
        }

        /// <summary>
        /// A double-click on a grid cell does the same as the edit button or F4. The mouse
        /// arguments are passed on as plain EventArgs.
        /// </summary>
        private void dg_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            butEdit_Click(sender, e);
        }

        private void dgWork_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Right-clicking a data row also selects it. RowIndex is -1 on the column header, and
            // the check keeps Rows[-1] from being indexed.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
                this.dgWork.Rows[e.RowIndex].Selected = true;
        }

        private void dgSvt_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Same right-click selection for the dgSvt grid.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
                this.dgSvt.Rows[e.RowIndex].Selected = true;
        }

        private void dgSpr_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Same right-click selection for the dgSpr grid.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
                this.dgSpr.Rows[e.RowIndex].Selected = true;
        }

        /// <summary>
        /// F3 adds, F4 edits and Delete deletes, all through the button handlers. KeyData includes
        /// modifiers, so Shift+Delete or Ctrl+F3 match no case.
        /// </summary>
        private void WorkPanel_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F3:
                    butAdd_Click(sender, e);
                    break;
                case Keys.F4:
                    butEdit_Click(sender, e);
                    break;
                case Keys.Delete:
                    butDel_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Copies the current template as a new TEMPLATE row, along with its TEMPLATEPRODUCT and
        /// TEMPLATEWORK rows, and saves everything with one UpdateAll. If the insert set template,
        /// it opens EditTemplate on the new row.
        /// </summary>
        private void копироватьШаблонtoolStripMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // template is cleared so that only an insert seen by OnRowCopyTemplate during this
                // save can make it non-null.
                template = null; //  обнуляем
                if (this.tEMPLATEBindingSource.Current != null)
                {
                    // The handler is attached once, however many copies are made, and the bulk
                    // copy's handler is taken off so it does not also run for this insert.
                    tEMPLATETableAdapter.Adapter.RowUpdated -= OnRowCopyTemplate;
                    // Detaching before attaching is harmless when the handler is not attached, and
                    // it keeps the handler from being added twice.
                    tEMPLATETableAdapter.Adapter.RowUpdated -= OnRowCopyTemplates;
                    tEMPLATETableAdapter.Adapter.RowUpdated += OnRowCopyTemplate;
                    DataRowView drView = (DataRowView)tEMPLATEBindingSource.Current;
                    RepairDataSet.TEMPLATERow newRow = repairDataSet.TEMPLATE.NewTEMPLATERow();
                    newRow.TITLE = Convert.ToString(drView["TITLE"]);
                    // Null source values are skipped, so the matching columns of the new row keep
                    // their default values instead of causing a cast from DBNull.
                    if (!Convert.IsDBNull(drView["PODRAZD_ID"])) newRow.PODRAZD_ID = Convert.ToInt32(drView["PODRAZD_ID"]);
                    if (!Convert.IsDBNull(drView["WIDTH"])) newRow.WIDTH = Convert.ToInt32(drView["WIDTH"]);
                    if (!Convert.IsDBNull(drView["HEIGHT"])) newRow.HEIGHT = Convert.ToInt32(drView["HEIGHT"]);
                    newRow.NUM = Convert.ToString(drView["NUM"]);
                    newRow.TEHKARTA = Convert.ToString(drView["TEHKARTA"]);
                    repairDataSet.TEMPLATE.AddTEMPLATERow(newRow);
                    // FillCopy loads the source template's product rows by its TEMPLATE_ID. The
                    // loop then steps the binding source through them by position and adds one new
                    // row per source row.
                    this.tEMPLATEPRODUCTTableAdapter.FillCopy(this.repairDataSet.TEMPLATEPRODUCT, Convert.ToInt32(drView["TEMPLATE_ID"]));
                    for (int i = 0; i < tEMPLATEPRODUCTBindingSource.Count; i++)
                    {
                        tEMPLATEPRODUCTBindingSource.Position = i;
                        DataRowView drViewProd = (DataRowView)tEMPLATEPRODUCTBindingSource.Current;
                        RepairDataSet.TEMPLATEPRODUCTRow newRowProd = repairDataSet.TEMPLATEPRODUCT.NewTEMPLATEPRODUCTRow();
                        // Child rows take the new TEMPLATE row's key as it stands in the dataset
                        // before saving. The key from the database is written to the parent only
                        // later, in OnRowCopyTemplate.
                        newRowProd.TEMPLATE_ID = newRow.TEMPLATE_ID;
                        if (!Convert.IsDBNull(drViewProd["SVOISTVAPRODUCT_ID"])) newRowProd.SVOISTVAPRODUCT_ID = Convert.ToInt32(drViewProd["SVOISTVAPRODUCT_ID"]);
                        if (!Convert.IsDBNull(drViewProd["KOL"])) newRowProd.KOL = Convert.ToDecimal(drViewProd["KOL"]);
                        if (!Convert.IsDBNull(drViewProd["KOLF"])) newRowProd.KOLF = Convert.ToDecimal(drViewProd["KOLF"]);
                        repairDataSet.TEMPLATEPRODUCT.AddTEMPLATEPRODUCTRow(newRowProd);
                    }
                    // The work rows are copied the same way as the product rows, including
                    // quantity, price and sum when they are not null.
                    this.tEMPLATEWORKTableAdapter.FillCopy(this.repairDataSet.TEMPLATEWORK, Convert.ToInt32(drView["TEMPLATE_ID"]));
                    for (int i = 0; i < tEMPLATEWORKBindingSource.Count; i++)
                    {
                        tEMPLATEWORKBindingSource.Position = i;
                        DataRowView drViewWork = (DataRowView)tEMPLATEWORKBindingSource.Current;
                        RepairDataSet.TEMPLATEWORKRow newRowWork = repairDataSet.TEMPLATEWORK.NewTEMPLATEWORKRow();
                        newRowWork.TEMPLATE_ID = newRow.TEMPLATE_ID;
                        if (!Convert.IsDBNull(drViewWork["WORK_ID"])) newRowWork.WORK_ID = Convert.ToInt32(drViewWork["WORK_ID"]);
                        if (!Convert.IsDBNull(drViewWork["KOL"])) newRowWork.KOL = Convert.ToDecimal(drViewWork["KOL"]);
                        if (!Convert.IsDBNull(drViewWork["CEN"])) newRowWork.CEN = Convert.ToDecimal(drViewWork["CEN"]);
                        if (!Convert.IsDBNull(drViewWork["SUMMA"])) newRowWork.SUMMA = Convert.ToDecimal(drViewWork["SUMMA"]);
                        repairDataSet.TEMPLATEWORK.AddTEMPLATEWORKRow(newRowWork);
                    }
                    // Validate and the EndEdit calls commit any pending edits in the bound
                    // controls, so UpdateAll saves the rows as they stand.
                    this.Validate();
                    this.tEMPLATEBindingSource.EndEdit();
                    this.tEMPLATEPRODUCTBindingSource.EndEdit();
                    this.tEMPLATEWORKBindingSource.EndEdit();
                    // UpdateAll writes the new TEMPLATE row and its children to the database. The
                    // RowUpdated handler attached above runs on the TEMPLATE insert.
                    tableCopyTemplate.UpdateAll(this.repairDataSet);
                    // The child tables are emptied after saving so the copied rows do not stay
                    // loaded, and TEMPLATE is reloaded from the database.
                    this.repairDataSet.TEMPLATEPRODUCT.Clear();
                    this.repairDataSet.TEMPLATEWORK.Clear();
                    this.tEMPLATETableAdapter.Fill(this.repairDataSet.TEMPLATE);
                    //  переходим к выбору шаблона если шаблон создан
                    if (this.template != null)
                    {
                        EditTemplate edit = new EditTemplate(this.template);
                        if (edit.ShowDialog() == DialogResult.OK)
                        {
                            RefreshDictionary();
                            this.tEMPLATETableAdapter.Fill(this.repairDataSet.TEMPLATE);
                            // Find returns the index of the row whose TEMPLATE_ID equals the new
                            // key, so the edited copy becomes the current template.
                            this.tEMPLATEBindingSource.Position = this.tEMPLATEBindingSource.Find("TEMPLATE_ID", this.template);
                        }
                        // The dialog is disposed whether or not the user pressed OK.
                        edit.Dispose();
                    }
                }
            }
            catch (Exception exc)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(exc.Message, exc.StackTrace);
                }
            }

        }

        /// <summary>
        /// Runs after each TEMPLATE row is sent to the database, and acts only on inserts. It
        /// writes the key returned by GetIDTemplate into the row and keeps it in template, which
        /// the copy method checks before opening EditTemplate.
        /// </summary>
        private void OnRowCopyTemplate(object sender, System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == System.Data.StatementType.Insert)
            {
                e.Row["TEMPLATE_ID"] = tEMPLATETableAdapter.GetIDTemplate();
                template = e.Row["TEMPLATE_ID"];
            }
        }
    }
}
