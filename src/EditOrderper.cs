/*
 * Edits one ORDERPER record and its list of TEMPLATEPER work rows inside the form's own
 * RepairDataSet. Load fills the lookup tables and both order tables, then either moves to the
 * order whose key was passed in or appends a new row. The grid follows that order through the
 * FK_TEMPLATEPER_ORDERPER relation, sorted by TYPE_ID then NOMER. SelectChange unlocks the grid
 * once a subdivision is chosen. Up and Down swap NOMER values between neighbouring rows, and Save
 * writes all changes through the adapter manager. Load and Save catch any exception and offer to
 * pass its message and stack trace to SendSupport.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;
using Reports;

namespace RepairApartment
{
    public partial class EditOrderper : Form
    {
        /// <summary>
        /// Key of the order to edit, matched against ORDERPER_ID in Load; null makes Load create a
        /// new order row instead.
        /// </summary>
        private object orderper;
        /// <summary>
        /// Helper used here for ComboCells and for SendSupport.
        /// </summary>
        private Template temp = new Template();
        /// <summary>
        /// Report builder created with the application's connection string; only the
        /// technological-card menu item calls it.
        /// </summary>
        private ReportsTemplate call = new ReportsTemplate(Properties.Settings.Default.RepairConnectionString);

        public EditOrderper(object orderper)
        {
            InitializeComponent();
            // Mono: combo-box cells show the title, not the key.
            temp.ComboCells(dgTemplateper);
            this.orderper = orderper;
        }
        private void EditOrderper_Load(object sender, EventArgs e)
        {
            try
            {
                // Lookup tables are filled first so the combo boxes and combo columns can resolve
                // keys to titles. ORDERPER is filled before TEMPLATEPER, parent rows before the
                // child rows of the relation.
                this.pRODUCTTableAdapter.Fill(this.repairDataSet.PRODUCT);
                this.fORMULATableAdapter.Fill(this.repairDataSet.FORMULA);
                this.eDIZMTableAdapter.Fill(this.repairDataSet.EDIZM);
                this.sVOISTVAPRODUCTTableAdapter.Fill(this.repairDataSet.SVOISTVAPRODUCT);
                this.tYPETableAdapter.Fill(this.repairDataSet.TYPE);
                this.pODRAZDTableAdapter.Fill(this.repairDataSet.PODRAZD);
                this.oRGTableAdapter.Fill(this.repairDataSet.ORG);
                this.tEMPLATETableAdapter.Fill(this.repairDataSet.TEMPLATE);
                this.tEMPLATEPRODUCTTableAdapter.Fill(this.repairDataSet.TEMPLATEPRODUCT);
                this.oRDERPERTableAdapter.Fill(this.repairDataSet.ORDERPER);
                this.tEMPLATEPERTableAdapter.Fill(this.repairDataSet.TEMPLATEPER);
                if (orderper != null)
                {
                    // Find searches the ORDERPER_ID column for the passed key; the grid then shows
                    // that order's works through the relation.
                    oRDERPERBindingSource.Position = oRDERPERBindingSource.Find("ORDERPER_ID", orderper);
                }
                else
                {
                    // The new row takes its column defaults from the table schema, and its key is
                    // replaced by OnRowUpdated when Save inserts it.
                    RepairDataSet.ORDERPERRow ordper = repairDataSet.ORDERPER.NewORDERPERRow();
                    repairDataSet.ORDERPER.AddORDERPERRow(ordper);
                    // AddORDERPERRow appends the row at the end of the unsorted list, so MoveLast
                    // makes it current.
                    oRDERPERBindingSource.MoveLast();
                    // Mono raises no CurrentChanged when the first row enters an empty list.
                    oRDERPERBindingSource.ResetBindings(false);
                }
                // Rows of one type become adjacent and ordered by NOMER, which the type check in
                // butUp_Click and butDown_Click relies on.
                tEMPLATEPERBindingSource.Sort = "TYPE_ID, NOMER";
                // Mono binds grid columns only when the grid gets its source, before the data was loaded.
                dgTemplateper.DataSource = null;
                dgTemplateper.DataSource = tEMPLATEPERBindingSource;
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Validate pushes the focused control's value into its binding, and the two EndEdit calls
        /// commit pending edits so UpdateAll sees them. DialogResult is set to OK only after
        /// UpdateAll succeeds, so a failure leaves the dialog open.
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                this.Validate();
                this.oRDERPERBindingSource.EndEdit();
                this.tEMPLATEPERBindingSource.EndEdit();
                // The handler is attached once, and it rewrites the key of an inserted
                // ORDERPER row with the value from GetIDOrderper, so the row carries the key the
                // database assigned.
                oRDERPERTableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowUpdated);
                oRDERPERTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowUpdated);
                // The manager holds only the ORDERPER and TEMPLATEPER adapters and applies
                // inserts, then updates, then deletes.
                this.tableAdapterManager.UpdateAll(this.repairDataSet);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Runs once for each row the ORDERPER adapter sends; updates and deletes leave the row
        /// unchanged.
        /// </summary>
        private void OnRowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                e.Row["ORDERPER_ID"] = oRDERPERTableAdapter.GetIDOrderper();
            }
        }

        /// <summary>
        /// Works can be added only after both an organisation and a subdivision are chosen. EndEdit
        /// commits the order row, so its current ORDERPER_ID, which is still the local key for an
        /// unsaved order, goes to AddTemplates together with the subdivision key. If that dialog
        /// ends with anything but OK, the pending TEMPLATE and TEMPLATESIZES changes are rolled
        /// back.
        /// </summary>
        private void butAddWork_Click(object sender, EventArgs e)
        {
            if (cbxOrg.SelectedIndex != -1 && cbxPodrazd.SelectedIndex != -1)
            {
                oRDERPERBindingSource.EndEdit();
                DataRowView drvOrderper = (DataRowView)oRDERPERBindingSource.Current;
                AddTemplates add = new AddTemplates(repairDataSet, drvOrderper["ORDERPER_ID"], cbxPodrazd.SelectedValue, false);
                if (add.ShowDialog() != DialogResult.OK)
                {
                    repairDataSet.TEMPLATE.RejectChanges();
                    repairDataSet.TEMPLATESIZES.RejectChanges();
                }
                // Forms shown with ShowDialog are not disposed on close, so this is done here.
                add.Dispose();
            }
            else
            {
                MessageBox.Show("Выберите организацию, подразделение и период перед добавлением работ!", "Внимание!");
            }            
        }

        private void SelectChange(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires while the combos are being bound and filled during
            // Load. Those calls are ignored, and Shown makes one explicit call instead. Mono may
            // report no focus as a drop-down list closes, so an active control also counts.
            if (this.ContainsFocus || this.ActiveControl != null)
            {
                // Only the subdivision decides. Picking an organisation alone leaves cbxPodrazd at
                // -1 and the grid stays disabled; picking a subdivision locks both combos and
                // their add buttons.
                if (cbxPodrazd.SelectedIndex != -1)
                {
                    // Mono does not validate a focused combo box as it is disabled, so its choice is written here.
                    this.ValidateChildren();
                    dgTemplateper.Enabled = true;
                    dgTemplateper.BackgroundColor = Color.AliceBlue;
                    butAddOrg.Enabled = false;
                    cbxOrg.Enabled = false;
                    butAddPodr.Enabled = false;
                    cbxPodrazd.Enabled = false;
                }
                else
                {
                    dgTemplateper.Enabled = false;
                    dgTemplateper.BackgroundColor = Color.LightGray;
                    butAddOrg.Enabled = true;
                    cbxOrg.Enabled = true;
                    butAddPodr.Enabled = true;
                    cbxPodrazd.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Moves the current work one place down within its type by swapping its NOMER with the
        /// next row's. The re-sort then reorders the rows.
        /// </summary>
        private void butDown_Click(object sender, EventArgs e)
        {
            if (tEMPLATEPERBindingSource.Current != null)
            {
                // Position Count-1 is the last row, which has no next neighbour.
                if (tEMPLATEPERBindingSource.Position != tEMPLATEPERBindingSource.Count - 1)
                {
                    object nomer=null;
                    // The bound source is stepped to the next row and back only to read the
                    // neighbour through Current.
                    tEMPLATEPERBindingSource.MoveNext();
                    DataRowView neighbour = (DataRowView)tEMPLATEPERBindingSource.Current;
                    tEMPLATEPERBindingSource.MovePrevious();
                    DataRowView dr = (DataRowView)tEMPLATEPERBindingSource.Current;
                    // ToString turns DBNull into an empty string, so two rows without a type count
                    // as the same group. For example, same-type rows with NOMER 3 and 4 end up
                    // with 4 and 3.
                    if (dr["TYPE_ID"].ToString() == neighbour["TYPE_ID"].ToString())
                    {
                        nomer = dr["NOMER"];
                        dr["NOMER"] = neighbour["NOMER"];
                        neighbour["NOMER"] = nomer;
                        this.tEMPLATEPERBindingSource.EndEdit();
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of butDown_Click that swaps with the previous row. Position 0 has no previous
        /// neighbour.
        /// </summary>
        private void butUp_Click(object sender, EventArgs e)
        {

            if (tEMPLATEPERBindingSource.Current != null)
            {
                if (tEMPLATEPERBindingSource.Position != 0)
                {
                    object nomer = null;
                    tEMPLATEPERBindingSource.MovePrevious();
                    DataRowView neighbour = (DataRowView)tEMPLATEPERBindingSource.Current;
                    tEMPLATEPERBindingSource.MoveNext();
                    DataRowView dr = (DataRowView)tEMPLATEPERBindingSource.Current;
                    if (dr["TYPE_ID"].ToString() == neighbour["TYPE_ID"].ToString())
                    {
                        nomer = dr["NOMER"];
                        dr["NOMER"] = neighbour["NOMER"];
                        neighbour["NOMER"] = nomer;
                        this.tEMPLATEPERBindingSource.EndEdit();
                    }
                }
            }
        }

        private void butDelWork_Click(object sender, EventArgs e)
        {
            if (tEMPLATEPERBindingSource.Current != null)
            {
                // RemoveCurrent marks the row deleted in the data set, and the database delete
                // happens only on Save.
                tEMPLATEPERBindingSource.RemoveCurrent();
            }
        }

        /// <summary>
        /// After a new organisation is saved, ORG is refilled and the selection cleared, so the
        /// user must pick again. The cleared index also fires SelectChange.
        /// </summary>
        private void butAddOrg_Click(object sender, EventArgs e)
        {
            using (EditOrg org = new EditOrg(null))
            {
                if (org.ShowDialog() == DialogResult.OK)
                {
                    this.oRGTableAdapter.Fill(this.repairDataSet.ORG);
                    cbxOrg.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Same as butAddOrg_Click for the subdivision list.
        /// </summary>
        private void butAddPodr_Click(object sender, EventArgs e)
        {
            using (EditPodrazd podr = new EditPodrazd(null))
            {
                if (podr.ShowDialog() == DialogResult.OK)
                {
                    this.pODRAZDTableAdapter.Fill(this.repairDataSet.PODRAZD);
                    cbxPodrazd.SelectedIndex = -1;
                }
            }
        }

        private void EditOrderper_Shown(object sender, EventArgs e)
        {
            // Mono raises Shown before the form holds the focus.
            this.Focus();
            // This is the explicit SelectChange call that sets the initial state. An existing
            // order with a subdivision opens locked, and a new one opens with the grid disabled.
            this.SelectChange(sender, e);
        }

        private void EditOrderper_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before the focused control. Delete in a
            // text or number field stays with the field.
            switch(e.KeyData)
            {
                case Keys.F3:
                    this.butAddWork_Click(sender, e);
                    break;
                case Keys.Delete:
                    // Delete from the combo boxes or the grid removes the current work.
                    if (!(ActiveControl is TextBoxBase || ActiveControl is UpDownBase))
                        this.butDelWork_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Highlights the button while its menu is open and shows the menu just below it;
        /// cmPrint_Closed restores the colour.
        /// </summary>
        private void butPrint_Click(object sender, EventArgs e)
        {
            butPrint.BackColor = System.Drawing.Color.LightGreen;
            butPrint.ContextMenuStrip.Show(butPrint, new Point(0, butPrint.Height));
        }

        private void cmPrint_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            butPrint.BackColor = System.Drawing.Color.AliceBlue; 
        }

        /// <summary>
        /// Finds the TEMPLATE row of the current work by TEMPLATE_ID. Its title, card text, marker
        /// and sizes are passed with the subdivision name to the report call.
        /// </summary>
        private void технологическаяКартаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tEMPLATEPERBindingSource.Current != null)
            {
                DataRowView dr = (DataRowView)tEMPLATEPERBindingSource.Current;
                tEMPLATEBindingSource.Position = tEMPLATEBindingSource.Find("TEMPLATE_ID", dr["TEMPLATE_ID"]);
                DataRowView drt = (DataRowView)tEMPLATEBindingSource.Current;

                call.TehKartaTemplate(dr["TEMPLATE_ID"], cbxPodrazd.Text, drt["TITLE"], drt["TEHKARTA"], drt["NUM"], drt["WIDTH"], drt["HEIGHT"]);
            }
        }
    }
}
