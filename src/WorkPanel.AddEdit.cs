/*
 * Opens modal editor dialogs for the main work panel's Add and Edit buttons, then reloads the
 * changed tables of the shared repairDataSet. The active page of tabGeneral (index 0, 2 or 3)
 * picks a group of lists, and within that group each list whose selector button is painted Gold
 * gets its dialog in turn. Add passes null as the record key. Edit reads the key from the current
 * row of that list's BindingSource, then moves the selection back to the same key after the
 * reload. While a group is being handled its button is painted YellowGreen, and it is painted
 * White when done or when the catch block runs, which also offers to report the exception through
 * temp.SendSupport.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace RepairApartment
{
    public partial class WorkPanel : Form
    {
        /// <summary>
        /// Add handler: opens each selected list's editor with a null key so it creates a new
        /// record, and refills the affected tables only when the dialog returns OK. Tab index 1,
        /// and any index other than 0, 2 and 3, matches no case, so the click does nothing there.
        /// </summary>
        private void butAdd_Click(object sender, EventArgs e)
        {
            // Any exception from a dialog, a table adapter fill or a cast jumps straight to the
            // catch block, skipping the rest of the case and its White reset, so the catch does
            // that reset itself.
            try
            {
                // The page index decides which group of selector buttons is checked: page 0 holds
                // the work documents, page 2 the SVOISTVAPRODUCT, TEMPLATE and ORDERPER lists, and
                // page 3 the reference lists.
                switch (tabGeneral.SelectedIndex)
                {
                    case 0:
                        // YellowGreen marks the Add button of this group as busy while its dialogs
                        // are open; it returns to White at the end of the case.
                        butAddWork.BackColor = System.Drawing.Color.YellowGreen;
                        WorkOrder fOrder;
                        // The button's back colour serves as the selection flag: only a Gold
                        // selector opens its dialog. The checks are independent ifs, so if several
                        // selectors were Gold their dialogs would open one after another.
                        if (butOrder.BackColor == System.Drawing.Color.Gold)
                        {
                            // The dialog gets the period bounds from dtBeg and dtEnd, the working
                            // date from dtThis with its time part cut off by .Date, a null key
                            // meaning a new record, and the current user.
                            fOrder = new WorkOrder(dtBeg.Value, dtEnd.Value, dtThis.Value.Date, null, user);
                            if (fOrder.ShowDialog() == DialogResult.OK)
                            {
                                // On OK the dictionaries are refreshed first, then ORDER is
                                // refilled with only the rows that FillByDate returns for the
                                // dtBeg to dtEnd period.
                                RefreshDictionary();
                                this.oRDERTableAdapter.FillByDate(this.repairDataSet.ORDER, dtBeg.Value, dtEnd.Value);
                            }
                            // A form shown with ShowDialog is not disposed when it closes, so it
                            // is released here by hand; the page 3 branches get the same effect
                            // from using blocks.
                            fOrder.Dispose();
                        }

                        WorkPrihod fPrihod;
                        // Same pattern as the order branch, for the PRIHOD list.
                        if (butPrihod.BackColor == System.Drawing.Color.Gold)
                        {
                            fPrihod = new WorkPrihod(dtBeg.Value, dtEnd.Value, dtThis.Value.Date, null, user);
                            if (fPrihod.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                // PRIHOD is emptied first, so after the refill the table holds
                                // only the rows FillByDate loads for the current period and none
                                // from an earlier range.
                                this.repairDataSet.PRIHOD.Clear();
                                // KONTRACT and SVOISTVAPRODUCT are reloaded in full, with no date
                                // filter, while PRIHOD is limited to the period between dtBeg and
                                // dtEnd.
                                this.kONTRACTTableAdapter.Fill(this.repairDataSet.KONTRACT);
                                this.pRIHODTableAdapter.FillByDate(this.repairDataSet.PRIHOD, dtBeg.Value, dtEnd.Value);
                                this.sVOISTVAPRODUCTTableAdapter.Fill(this.repairDataSet.SVOISTVAPRODUCT);
                            }
                            fPrihod.Dispose();
                        }

                        WorkKontract fKontract;
                        // The contract dialog triggers the same reload as the PRIHOD dialog,
                        // except that SVOISTVAPRODUCT is not refilled.
                        if (butKontract.BackColor == System.Drawing.Color.Gold)
                        {
                            fKontract = new WorkKontract(dtBeg.Value, dtEnd.Value, dtThis.Value.Date, null, user);
                            if (fKontract.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                this.repairDataSet.PRIHOD.Clear();
                                this.kONTRACTTableAdapter.Fill(this.repairDataSet.KONTRACT);
                                this.pRIHODTableAdapter.FillByDate(this.repairDataSet.PRIHOD, dtBeg.Value, dtEnd.Value);
                            }
                            fKontract.Dispose();
                        }

                        WorkInventory fInventory;
                        // The inventory branch reloads only INVENTORY for the chosen period, after
                        // the dictionary refresh.
                        if (butInv.BackColor == System.Drawing.Color.Gold)
                        {
                            fInventory = new WorkInventory(dtBeg.Value, dtEnd.Value, dtThis.Value.Date,null,user);
                            if (fInventory.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                this.iNVENTORYTableAdapter.FillByDate(this.repairDataSet.INVENTORY, dtBeg.Value, dtEnd.Value);
                            }
                            fInventory.Dispose();
                        }
                        // Reached only when no exception occurred; clears the busy marker of the
                        // work-document Add button.
                        butAddWork.BackColor = System.Drawing.Color.White;
                        break;
                    case 2:
                        // The page 2 editors take only the record key, with no dates or user.
                        butAddSvt.BackColor = System.Drawing.Color.YellowGreen;
                        EditSvtProd fSvtProd;
                        if (butSvtProd.BackColor == System.Drawing.Color.Gold)
                        {
                            // A null key opens the editor for a new SVOISTVAPRODUCT record.
                            fSvtProd = new EditSvtProd(null);
                            if (fSvtProd.ShowDialog() == DialogResult.OK)
                            {
                                // On OK, PRODUCT, EDIZM and SVOISTVAPRODUCT are reloaded in full.
                                // Unlike the other branches on this page, RefreshDictionary is not
                                // called here.
                                this.pRODUCTTableAdapter.Fill(this.repairDataSet.PRODUCT);
                                this.eDIZMTableAdapter.Fill(this.repairDataSet.EDIZM);
                                this.sVOISTVAPRODUCTTableAdapter.Fill(this.repairDataSet.SVOISTVAPRODUCT);
                            }
                            fSvtProd.Dispose();
                        }

                        EditTemplate fTemplate;
                        if (butTemplate.BackColor == System.Drawing.Color.Gold)
                        {
                            fTemplate = new EditTemplate(null);
                            if (fTemplate.ShowDialog() == DialogResult.OK)
                            {
                                // Dictionaries are refreshed before TEMPLATE is reloaded in full.
                                RefreshDictionary();
                                this.tEMPLATETableAdapter.Fill(this.repairDataSet.TEMPLATE);
                            }
                            fTemplate.Dispose();

                        }

                        EditOrderper fOrderper;
                        if (butOrderper.BackColor == System.Drawing.Color.Gold)
                        {
                            fOrderper = new EditOrderper(null);
                            if (fOrderper.ShowDialog() == DialogResult.OK)
                            {
                                // Dictionaries are refreshed before ORDERPER is reloaded in full.
                                RefreshDictionary();
                                this.oRDERPERTableAdapter.Fill(this.repairDataSet.ORDERPER);
                            }
                            fOrderper.Dispose();
                        }
                        // Clears the busy marker of the page 2 Add button after every selected
                        // dialog has closed.
                        butAddSvt.BackColor = System.Drawing.Color.White;
                        break;
                    case 3:
                        // Page 3 covers the reference lists. Each branch reloads only its own
                        // table, and none calls RefreshDictionary.
                        butAddSpr.BackColor = System.Drawing.Color.YellowGreen;
                        EditOrg fOrg;
                        if (butOrg.BackColor == System.Drawing.Color.Gold)
                        {
                            // The using block disposes the dialog even when ShowDialog or the fill
                            // throws.
                            using (fOrg = new EditOrg(null))
                            {
                                if (fOrg.ShowDialog() == DialogResult.OK)
                                {
                                    // Only ORG is refilled, and only when the dialog returned OK;
                                    // Cancel leaves the dataset untouched.
                                    this.oRGTableAdapter.Fill(this.repairDataSet.ORG);
                                }
                            }
                        }

                        EditPostavshik fPostavshik;
                        if (butPostavshik.BackColor == System.Drawing.Color.Gold)
                        {
                            using (fPostavshik = new EditPostavshik(null))
                            {
                                if (fPostavshik.ShowDialog() == DialogResult.OK)
                                {
                                    // Only POSTAVSHIK is reloaded after a successful add.
                                    this.pOSTAVSHIKTableAdapter.Fill(this.repairDataSet.POSTAVSHIK);
                                }
                            }
                        }
                        EditClient fClient;
                        if (butClient.BackColor == System.Drawing.Color.Gold)
                        {
                            using (fClient = new EditClient(null))
                            {
                                if (fClient.ShowDialog() == DialogResult.OK)
                                {
                                    // Only CLIENT is reloaded after a successful add.
                                    this.cLIENTTableAdapter.Fill(this.repairDataSet.CLIENT);
                                }
                            }
                        }
                        EditPodrazd fPodrazd;
                        if (butPodrazd.BackColor == System.Drawing.Color.Gold)
                        {
                            using (fPodrazd = new EditPodrazd(null))
                            {
                                if (fPodrazd.ShowDialog() == DialogResult.OK)
                                {
                                    // Only PODRAZD is reloaded after a successful add.
                                    this.pODRAZDTableAdapter.Fill(this.repairDataSet.PODRAZD);
                                }
                            }
                        }
                         EditType fType;
                         if (butType.BackColor == System.Drawing.Color.Gold)
                         {
                             using (fType = new EditType(null))
                             {
                                 if (fType.ShowDialog() == DialogResult.OK)
                                 {
                                     // Only TYPE is reloaded after a successful add.
                                     this.tYPETableAdapter.Fill(this.repairDataSet.TYPE);
                                 }
                             }
                         }
                         EditEdizm fEdizm;
                         if (butEdizm.BackColor == System.Drawing.Color.Gold)
                         {
                             using (fEdizm = new EditEdizm(null))
                             {
                                 if (fEdizm.ShowDialog() == DialogResult.OK)
                                 {
                                     // Only EDIZM is reloaded here, even though EDIZM is also
                                     // refilled by the SVOISTVAPRODUCT branch on page 2.
                                     this.eDIZMTableAdapter.Fill(this.repairDataSet.EDIZM);
                                 }
                             }
                         }
                         EditProduct fProduct;
                         if (butProduct.BackColor == System.Drawing.Color.Gold)
                         {
                             using (fProduct = new EditProduct(null))
                             {
                                 if (fProduct.ShowDialog() == DialogResult.OK)
                                 {
                                     // Only PRODUCT is reloaded after a successful add.
                                     this.pRODUCTTableAdapter.Fill(this.repairDataSet.PRODUCT);
                                 }
                             }
                         }

                         EditWork fWork;
                         if (butWork.BackColor == System.Drawing.Color.Gold)
                         {
                             using (fWork = new EditWork(null))
                             {
                                 if (fWork.ShowDialog() == DialogResult.OK)
                                 {
                                     // Only WORK is reloaded after a successful add.
                                     this.wORKTableAdapter.Fill(this.repairDataSet.WORK);
                                 }
                             }
                         }
                        // Clears the busy marker of the page 3 Add button.
                        butAddSpr.BackColor = System.Drawing.Color.White;
                        break;
                }

            }
            catch (Exception ex)
            {
                // The user is asked whether to report the error. OK sends the exception message
                // and stack trace through temp.SendSupport, and Cancel only closes the prompt. The
                // exception is not rethrown either way.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
                // The failing case is not tracked, so all three Add group buttons are reset to
                // White to clear whichever one was left YellowGreen.
                butAddSpr.BackColor = System.Drawing.Color.White;
                butAddSvt.BackColor = System.Drawing.Color.White;
                butAddWork.BackColor = System.Drawing.Color.White;    
            }                        
        }
        /// <summary>
        /// Edit handler: same group and selector logic as the Add handler, but each branch also
        /// needs a current row. It passes that row's key to the editor and, after an OK and the
        /// reload, selects the same record again.
        /// </summary>
        private void butEdit_Click(object sender, EventArgs e)
        {
            // As with Add, an exception skips the White reset inside the case and is handled by
            // the catch block.
            try
            {
                switch (tabGeneral.SelectedIndex)
                {
                    case 0:
                        // YellowGreen marks the page 0 Edit button as busy until the case ends.
                        butKorWork.BackColor = System.Drawing.Color.YellowGreen;
                        Object id;
                        WorkOrder fOrder;
                        // The selector must be Gold and the binding source must have a current
                        // row. With an empty or unpositioned list Current is null and the branch
                        // is skipped, so the cast below is never attempted on null.
                        if (butOrder.BackColor == System.Drawing.Color.Gold && oRDERBindingSource.Current != null)
                        {
                            // The current item is cast to DataRowView and the ORDER_ID column is
                            // read as an untyped object. It is kept as an object so it can be
                            // passed to the dialog and to Find without conversion.
                            id = ((DataRowView)oRDERBindingSource.Current)["ORDER_ID"];
                            // The non-null key tells the dialog to edit that existing order rather
                            // than create one.
                            fOrder = new WorkOrder(dtBeg.Value, dtEnd.Value, dtThis.Value.Date, id, user);
                            if (fOrder.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                this.oRDERTableAdapter.FillByDate(this.repairDataSet.ORDER, dtBeg.Value, dtEnd.Value);
                                // Find searches the refreshed list for the saved key and returns
                                // its index, so the selection returns to the edited record rather
                                // than wherever the refill left it. For example, if the edited
                                // order now sits fourth in the list, Position becomes 3. If the
                                // record is no longer within the loaded period, Find returns -1.
                                oRDERBindingSource.Position = oRDERBindingSource.Find("ORDER_ID", id);
                            }
                            fOrder.Dispose();
                        }

                        Object idPrihod;
                        WorkPrihod fPrihod;
                        // Same guard as the order branch: this branch runs only when PRIHOD is
                        // selected and has a current row.
                        if (butPrihod.BackColor == System.Drawing.Color.Gold && pRIHODBindingSource.Current != null)
                        {
                            // The key is read before the dialog opens, because the
                            // clear-and-refill below replaces the rows that Current pointed at.
                            idPrihod = ((DataRowView)pRIHODBindingSource.Current)["PRIHOD_ID"];
                            fPrihod = new WorkPrihod(dtBeg.Value, dtEnd.Value, dtThis.Value.Date, idPrihod, user);
                            if (fPrihod.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                // PRIHOD is cleared and then KONTRACT, PRIHOD and SVOISTVAPRODUCT
                                // are reloaded, the same reload as in the Add handler.
                                this.repairDataSet.PRIHOD.Clear();
                                this.kONTRACTTableAdapter.Fill(this.repairDataSet.KONTRACT);
                                this.pRIHODTableAdapter.FillByDate(this.repairDataSet.PRIHOD, dtBeg.Value, dtEnd.Value);
                                this.sVOISTVAPRODUCTTableAdapter.Fill(this.repairDataSet.SVOISTVAPRODUCT);
                                // The selection is restored only after every reload, since each
                                // fill can change the row order the index refers to.
                                pRIHODBindingSource.Position = pRIHODBindingSource.Find("PRIHOD_ID", idPrihod);
                            }
                            fPrihod.Dispose();
                        }

                        Object idKontract;
                        WorkKontract fKontract;
                        if (butKontract.BackColor == System.Drawing.Color.Gold && kONTRACTBindingSource.Current != null)
                        {
                            // The KONTRACT_ID of the current contract row is the key passed to the
                            // dialog and later used to find the row again.
                            idKontract = ((DataRowView)kONTRACTBindingSource.Current)["KONTRACT_ID"];
                            fKontract = new WorkKontract(dtBeg.Value, dtEnd.Value, dtThis.Value.Date, idKontract, user);
                            if (fKontract.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                this.repairDataSet.PRIHOD.Clear();
                                this.kONTRACTTableAdapter.Fill(this.repairDataSet.KONTRACT);
                                this.pRIHODTableAdapter.FillByDate(this.repairDataSet.PRIHOD, dtBeg.Value, dtEnd.Value);
                                // Restores the contract selection after KONTRACT has been refilled
                                // in full.
                                kONTRACTBindingSource.Position = kONTRACTBindingSource.Find("KONTRACT_ID", idKontract);
                            }
                            fKontract.Dispose();
                        }

                        Object idInventory;
                        WorkInventory fInventory;
                        if (butInv.BackColor == System.Drawing.Color.Gold && iNVENTORYBindingSource.Current != null)
                        {
                            // The INVENTORY_ID of the current row identifies the inventory
                            // document to edit.
                            idInventory = ((DataRowView)iNVENTORYBindingSource.Current)["INVENTORY_ID"];
                            fInventory = new WorkInventory(dtBeg.Value, dtEnd.Value, dtThis.Value.Date, idInventory, user);
                            if (fInventory.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                this.iNVENTORYTableAdapter.FillByDate(this.repairDataSet.INVENTORY, dtBeg.Value, dtEnd.Value);
                                // Restores the inventory selection within the date-filtered
                                // INVENTORY rows.
                                iNVENTORYBindingSource.Position = iNVENTORYBindingSource.Find("INVENTORY_ID", idInventory);
                            }
                            fInventory.Dispose();
                        }
                        // Clears the busy marker of the page 0 Edit button.
                        butKorWork.BackColor = System.Drawing.Color.White;
                        break;
                    case 2:
                        // The page 2 Edit group works like the Add group, but each branch passes
                        // the current row's key to its editor.
                        butKorSvt.BackColor = System.Drawing.Color.YellowGreen;
                        Object id_svtprod;
                        EditSvtProd fSvtProd;
                        if (butSvtProd.BackColor == System.Drawing.Color.Gold && sVOISTVAPRODUCTBindingSource.Current != null)
                        {
                            // SVOISTVAPRODUCT_ID of the current row is the record to edit.
                            id_svtprod = ((DataRowView)sVOISTVAPRODUCTBindingSource.Current)["SVOISTVAPRODUCT_ID"];
                            fSvtProd = new EditSvtProd(id_svtprod);
                            if (fSvtProd.ShowDialog() == DialogResult.OK)
                            {
                                // The same three full reloads as the Add branch, again without
                                // RefreshDictionary.
                                pRODUCTTableAdapter.Fill(repairDataSet.PRODUCT);
                                eDIZMTableAdapter.Fill(repairDataSet.EDIZM);
                                sVOISTVAPRODUCTTableAdapter.Fill(repairDataSet.SVOISTVAPRODUCT);
                                // Reselects the edited SVOISTVAPRODUCT row after all three tables
                                // are reloaded.
                                sVOISTVAPRODUCTBindingSource.Position = sVOISTVAPRODUCTBindingSource.Find("SVOISTVAPRODUCT_ID", id_svtprod);
                            }
                            fSvtProd.Dispose();
                        }

                        object id_template;
                        EditTemplate fTemplate;
                        if (butTemplate.BackColor == System.Drawing.Color.Gold && tEMPLATEBindingSource.Current != null)
                        {
                            // TEMPLATE_ID identifies the template to edit. The key is typed object
                            // here and Object in the other branches, which are the same type.
                            id_template = ((DataRowView)tEMPLATEBindingSource.Current)["TEMPLATE_ID"];
                            fTemplate = new EditTemplate(id_template);
                            if (fTemplate.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                this.tEMPLATETableAdapter.Fill(this.repairDataSet.TEMPLATE);
                                // Reselects the edited template after the dictionary refresh and
                                // the reload.
                                tEMPLATEBindingSource.Position = tEMPLATEBindingSource.Find("TEMPLATE_ID", id_template);
                            }
                            fTemplate.Dispose();

                        }

                        Object id_orderper;
                        EditOrderper fOrderper;
                        if (butOrderper.BackColor == System.Drawing.Color.Gold && oRDERPERBindingSource.Current != null)
                        {
                            // ORDERPER_ID of the current row is passed to the editor.
                            id_orderper = ((DataRowView)oRDERPERBindingSource.Current)["ORDERPER_ID"];
                            fOrderper = new EditOrderper(id_orderper);
                            if (fOrderper.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                this.oRDERPERTableAdapter.Fill(this.repairDataSet.ORDERPER);
                                // Reselects the edited ORDERPER row in the refreshed list.
                                oRDERPERBindingSource.Position = oRDERPERBindingSource.Find("ORDERPER_ID", id_orderper);
                            }
                            fOrderper.Dispose();
                        }
                        // Clears the busy marker of the page 2 Edit button.
                        butKorSvt.BackColor = System.Drawing.Color.White;
                        break;
                    case 3:
                        // Each page 3 branch reads its table's *_ID column, edits the record
                        // inside a using block, and on OK reloads that one table and reselects the
                        // row.
                        butKorSpr.BackColor = System.Drawing.Color.YellowGreen;
                        Object id_org;
                        EditOrg fOrg;
                        if (butOrg.BackColor == System.Drawing.Color.Gold && this.oRGBindingSource.Current != null)
                        {
                            // ORG_ID of the current organisation row is the key for the dialog and
                            // for Find.
                            id_org = ((DataRowView)oRGBindingSource.Current)["ORG_ID"];
                            using (fOrg = new EditOrg(id_org))
                            {
                                if (fOrg.ShowDialog() == DialogResult.OK)
                                {
                                    this.oRGTableAdapter.Fill(this.repairDataSet.ORG);
                                    // Find runs against ORG after it has been refilled, so the
                                    // index matches the new contents of the table.
                                    oRGBindingSource.Position = oRGBindingSource.Find("ORG_ID", id_org);
                                }
                            }
                        }

                        Object id_postavshik;
                        EditPostavshik fPostavshik;
                        if (butPostavshik.BackColor == System.Drawing.Color.Gold && this.pOSTAVSHIKBindingSource.Current != null)
                        {
                            // POSTAVSHIK_ID of the current row is read before the dialog can
                            // change the table.
                            id_postavshik = ((DataRowView)pOSTAVSHIKBindingSource.Current)["POSTAVSHIK_ID"];
                            using (fPostavshik = new EditPostavshik(id_postavshik))
                            {
                                if (fPostavshik.ShowDialog() == DialogResult.OK)
                                {
                                    this.pOSTAVSHIKTableAdapter.Fill(this.repairDataSet.POSTAVSHIK);
                                    // Reselects the edited row in POSTAVSHIK.
                                    pOSTAVSHIKBindingSource.Position = pOSTAVSHIKBindingSource.Find("POSTAVSHIK_ID", id_postavshik);
                                }
                            }
                        }
                        Object id_client;
                        EditClient fClient;
                        if (butClient.BackColor == System.Drawing.Color.Gold && cLIENTBindingSource.Current != null)
                        {
                            // CLIENT_ID of the current row is the record to edit.
                            id_client = ((DataRowView)cLIENTBindingSource.Current)["CLIENT_ID"];
                            using (fClient = new EditClient(id_client))
                            {
                                if (fClient.ShowDialog() == DialogResult.OK)
                                {
                                    this.cLIENTTableAdapter.Fill(this.repairDataSet.CLIENT);
                                    // Reselects the edited client after CLIENT is refilled.
                                    cLIENTBindingSource.Position = cLIENTBindingSource.Find("CLIENT_ID", id_client);
                                }
                            }
                        }
                        Object id_podrazd;
                        EditPodrazd fPodrazd;
                        if (butPodrazd.BackColor == System.Drawing.Color.Gold && pODRAZDBindingSource.Current != null)
                        {
                            // PODRAZD_ID of the current row is the record to edit.
                            id_podrazd = ((DataRowView)pODRAZDBindingSource.Current)["PODRAZD_ID"];
                            using (fPodrazd = new EditPodrazd(id_podrazd))
                            {
                                if (fPodrazd.ShowDialog() == DialogResult.OK)
                                {
                                    this.pODRAZDTableAdapter.Fill(this.repairDataSet.PODRAZD);
                                    // Reselects the edited row in PODRAZD.
                                    pODRAZDBindingSource.Position = pODRAZDBindingSource.Find("PODRAZD_ID", id_podrazd);
                                }
                            }
                        }
                        Object id_type;
                        EditType fType;
                        if (butType.BackColor == System.Drawing.Color.Gold && tYPEBindingSource.Current != null)
                        {
                            // TYPE_ID of the current row is the record to edit.
                            id_type = ((DataRowView)tYPEBindingSource.Current)["TYPE_ID"];
                            using (fType = new EditType(id_type))
                            {
                                if (fType.ShowDialog() == DialogResult.OK)
                                {
                                    this.tYPETableAdapter.Fill(this.repairDataSet.TYPE);
                                    // Reselects the edited row in TYPE.
                                    tYPEBindingSource.Position = tYPEBindingSource.Find("TYPE_ID", id_type);
                                }
                            }
                        }
                        Object id_edizm;
                        EditEdizm fEdizm;
                        if (butEdizm.BackColor == System.Drawing.Color.Gold && eDIZMBindingSource.Current != null)
                        {
                            // EDIZM_ID of the current row is the record to edit.
                            id_edizm = ((DataRowView)eDIZMBindingSource.Current)["EDIZM_ID"];
                            using (fEdizm = new EditEdizm(id_edizm))
                            {
                                if (fEdizm.ShowDialog() == DialogResult.OK)
                                {
                                    this.eDIZMTableAdapter.Fill(this.repairDataSet.EDIZM);
                                    // Reselects the edited row in EDIZM.
                                    eDIZMBindingSource.Position = eDIZMBindingSource.Find("EDIZM_ID", id_edizm);
                                }
                            }
                        }
                        Object id_product;
                        EditProduct fProduct;
                        if (butProduct.BackColor == System.Drawing.Color.Gold && pRODUCTBindingSource.Current != null)
                        {
                            // PRODUCT_ID of the current row is the record to edit.
                            id_product = ((DataRowView)pRODUCTBindingSource.Current)["PRODUCT_ID"];
                            using (fProduct = new EditProduct(id_product))
                            {
                                if (fProduct.ShowDialog() == DialogResult.OK)
                                {
                                    this.pRODUCTTableAdapter.Fill(this.repairDataSet.PRODUCT);
                                    // Reselects the edited row in PRODUCT.
                                    pRODUCTBindingSource.Position = pRODUCTBindingSource.Find("PRODUCT_ID", id_product);
                                }
                            }
                        }

                        Object id_work;
                        EditWork fWork;
                        if (butWork.BackColor == System.Drawing.Color.Gold && wORKBindingSource.Current != null)
                        {
                            // WORK_ID of the current row is the record to edit.
                            id_work = ((DataRowView)wORKBindingSource.Current)["WORK_ID"];
                            using (fWork = new EditWork(id_work))
                            {
                                if (fWork.ShowDialog() == DialogResult.OK)
                                {
                                    this.wORKTableAdapter.Fill(this.repairDataSet.WORK);
                                    // Reselects the edited row in WORK.
                                    wORKBindingSource.Position = wORKBindingSource.Find("WORK_ID", id_work);
                                }
                            }
                        }
                        // Clears the busy marker of the page 3 Edit button.
                        butKorSpr.BackColor = System.Drawing.Color.White;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Same report prompt as the Add handler; the exception is swallowed after the
                // optional report.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
                // All three Edit group buttons are reset because the catch block does not know
                // which case failed.
                butKorWork.BackColor = System.Drawing.Color.White;
                butKorSvt.BackColor = System.Drawing.Color.White;
                butKorSpr.BackColor = System.Drawing.Color.White;    
            }
        }
    }
}
