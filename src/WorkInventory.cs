/*
 * Opens one inventory document for viewing or creation: on load it fills the lookup tables and the
 * inventories and lines dated between dtBeg and dtEnd, then either moves to the requested
 * inventory or adds a new one. For a new inventory, picking an organization locks that choice and
 * builds the lines from balance rows in SALDO. Editing a quantity recomputes that line's sum.
 * Saving stamps the editor and change time on changed inventories, then writes INVENTORY and
 * INVENTORYPRODUCT through the table adapter manager. All handlers share repairDataSet and the
 * date, inventory and user values given to the constructor.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using RepairApartment.RepairDataSetTableAdapters;

namespace RepairApartment
{
    public partial class WorkInventory : Form
    {
        /// <summary>
        /// Helper used for the grid's combo cells and for sending error reports.
        /// </summary>
        Template temp = new Template();
        private DateTime dtBeg, dtEnd;
        /// <summary>
        /// date becomes DT of a new inventory and the end date for balances; inventory is the
        /// INVENTORY_ID to open, or null to create one; user goes into USER_ID.
        /// </summary>
        private object date, inventory, user;

        /// <summary>
        /// InitializeComponent must run first, because dgInventory does not exist until it creates
        /// the grid.
        /// </summary>
        public WorkInventory(DateTime dtBeg, DateTime dtEnd, Object date, Object inventory, Object user)
        {
            InitializeComponent();
            // Mono: combo-box cells show the title, not the key.
            temp.ComboCells(dgInventory);
            this.date = date;
            this.inventory = inventory;
            this.user = user;
            this.dtBeg = dtBeg;
            this.dtEnd = dtEnd;
        }

        private void WorkInventory_Load(object sender, EventArgs e)
        {
            try
            {
                // Lookup tables are filled before the inventories so the bound combo boxes can
                // resolve titles when the current row is shown.
                this.oRGTableAdapter.Fill(repairDataSet.ORG);
                this.uSERSTableAdapter.Fill(repairDataSet.USERS);
                this.pRODUCTTableAdapter.Fill(repairDataSet.PRODUCT);
                this.fORMULATableAdapter.Fill(repairDataSet.FORMULA);
                this.eDIZMTableAdapter.Fill(repairDataSet.EDIZM);
                this.sVOISTVAPRODUCTTableAdapter.Fill(this.repairDataSet.SVOISTVAPRODUCT);
                // Only inventories between dtBeg and dtEnd are loaded, so an inventory outside that
                // range is not found by the lookup below.
                this.iNVENTORYTableAdapter.FillByDate(this.repairDataSet.INVENTORY, dtBeg, dtEnd);
                // Lines use the same date range; the relation source then shows only the lines of
                // the current inventory.
                this.iNVENTORYPRODUCTTableAdapter.FillByDate(this.repairDataSet.INVENTORYPRODUCT, dtBeg, dtEnd);

                if (inventory != null)
                {
                    // The lines grid follows this position through the
                    // FK_INVENTORYPRODUCT_INVENTORY relation source.
                    iNVENTORYBindingSource.Position = iNVENTORYBindingSource.Find("INVENTORY_ID", inventory);
                    // Mono's relation source begins an edit of the first line as the lines load; left open, committing that line rebuilds the grid's rows mid cell change.
                    fKINVENTORYPRODUCTINVENTORYBindingSource.EndEdit();
                }
                else
                {
                    // The new row has DT as DBNull, which is what makes
                    // iNVENTORYBindingSource_CurrentChanged fill in its defaults.
                    repairDataSet.INVENTORY.AddINVENTORYRow(repairDataSet.INVENTORY.NewINVENTORYRow());
                    iNVENTORYBindingSource.MoveLast();
                    // Mono raises no CurrentChanged when the first row enters an empty list, nor fills the controls.
                    iNVENTORYBindingSource_CurrentChanged(sender, e);
                    iNVENTORYBindingSource.ResetBindings(false);
                }
                // Mono binds grid columns only when the grid gets its source, before the data was loaded.
                dgInventory.DataSource = null;
                dgInventory.DataSource = iNVENTORYPRODUCTBindingSource;
            }
            catch (Exception er)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(er.Message, er.StackTrace);
                }
            }
        }

        /// <summary>
        /// GetLastInventory receives the organization and this inventory's date. If it returns an
        /// id, balances are read from that inventory up to date. If it returns null, they are read
        /// for the organization alone.
        /// </summary>
        private void GetAllProducts()
        {
            object ID = sALDOTableAdapter.GetLastInventory(Convert.ToInt32(cbxOrg.SelectedValue), dTDateTimePicker.Value);

            if (ID != null)
                sALDOTableAdapter.FillInventory(repairDataSet.SALDO, Convert.ToInt32(ID), Convert.ToDateTime(date));
            else
                sALDOTableAdapter.FillInventoryAll(repairDataSet.SALDO, Convert.ToInt32(cbxOrg.SelectedValue), Convert.ToDateTime(date));

            // Each SALDO row becomes one line. Because the rows are added through the
            // relation-bound source, they go under the current inventory. An empty SALDO adds no
            // lines.
            for (int i = 0; i < repairDataSet.SALDO.Rows.Count; i++)
            {
                DataRowView addNewRow = (DataRowView)iNVENTORYPRODUCTBindingSource.AddNew();

                addNewRow["SVOISTVAPRODUCT_ID"] = repairDataSet.SALDO.Rows[i]["SVOISTVAPRODUCT_ID"];
                addNewRow["KOL"] = repairDataSet.SALDO.Rows[i]["SALDO"];
                addNewRow["CEN"] = repairDataSet.SALDO.Rows[i]["CEN"];
                addNewRow["SUMMA"] = repairDataSet.SALDO.Rows[i]["SUMMA"];
                // Mono's AddNew does not make the new row current, so each new row commits itself.
                addNewRow.EndEdit();
            }
            iNVENTORYPRODUCTBindingSource.EndEdit();
            // Mono's grid shows an extra empty row for each row added from code.
            iNVENTORYPRODUCTBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Validate pushes the focused control's value into its binding. SetChanges then stamps
        /// rows through DataRowView, which is why the EndEdit calls are repeated after it. Only a
        /// successful save sets DialogResult OK; after an error the form stays open.
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                this.Validate();
                this.iNVENTORYBindingSource.EndEdit();
                this.iNVENTORYPRODUCTBindingSource.EndEdit();
                SetChanges();
                this.iNVENTORYBindingSource.EndEdit();
                this.iNVENTORYPRODUCTBindingSource.EndEdit();

                // The handler must be attached before UpdateAll, because it runs during the save
                // itself; once only, also when a failed save is repeated.
                iNVENTORYTableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowUpdated);
                iNVENTORYTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowUpdated);
                // The manager holds only the INVENTORY and INVENTORYPRODUCT adapters, so only
                // those tables are written, with inserts before updates and deletes.
                this.tableAdapterManager.UpdateAll(this.repairDataSet);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception er)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(er.Message, er.StackTrace);
                }
            }
        }

        /// <summary>
        /// GetChanges returns null when there are no rows in Modified state, and that is the reason
        /// for the null checks. Each row is found in the binding source by INVENTORY_ID and stamped
        /// there. As a side effect, Position ends on the last inventory that was stamped.
        /// </summary>
        private void SetChanges()
        {
            #region Установка даты для модифициованных инвентаризаций
            RepairDataSet.INVENTORYDataTable upInventory = (RepairDataSet.INVENTORYDataTable)repairDataSet.INVENTORY.GetChanges(DataRowState.Modified);
            if (upInventory != null)
            {
                for (int i = 0; i < upInventory.Rows.Count; i++)
                {
                    iNVENTORYBindingSource.Position = iNVENTORYBindingSource.Find("INVENTORY_ID", upInventory.Rows[i]["INVENTORY_ID"]);
                    DataRowView updCurrent = (DataRowView)iNVENTORYBindingSource.Current;
                    updCurrent["USER_ID"] = user;
                    updCurrent["DT_CHANGE"] = DateTime.Now;
                }
            }
            #endregion

            #region Установка даты для модифициованных инвентаризаций c измененным строками
            // Here a changed line stamps its parent inventory as well. Lines in Added state are
            // not returned by GetChanges(Modified).
            RepairDataSet.INVENTORYPRODUCTDataTable upProduct = (RepairDataSet.INVENTORYPRODUCTDataTable)repairDataSet.INVENTORYPRODUCT.GetChanges(DataRowState.Modified);
            if (upProduct != null)
            {
                for (int i = 0; i < upProduct.Rows.Count; i++)
                {
                    iNVENTORYBindingSource.Position = iNVENTORYBindingSource.Find("INVENTORY_ID", upProduct.Rows[i]["INVENTORY_ID"]);
                    DataRowView updCurrent = (DataRowView)iNVENTORYBindingSource.Current;
                    updCurrent["USER_ID"] = user;
                    updCurrent["DT_CHANGE"] = DateTime.Now;
                }
            }
            #endregion
        }

        /// <summary>
        /// Runs for each row the INVENTORY adapter saves. After an insert, the row receives its id
        /// from GetIDInventory. After an update, the editor and change time are written into the
        /// saved row again.
        /// </summary>
        private void OnRowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                e.Row["INVENTORY_ID"] = iNVENTORYTableAdapter.GetIDInventory();
            }

            if (e.StatementType == StatementType.Update)
            {
                e.Row["USER_ID"] = user;
                e.Row["DT_CHANGE"] = DateTime.Now;
                iNVENTORYBindingSource.EndEdit();
            }
        }

        #region Обработка событий в форме

        private void cbxOrg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 until an organization is chosen, and again after butAddOrg_Click
            // clears it. Once a choice is made, the combo box and add button are locked so the
            // organization cannot change under lines already built.
            if (cbxOrg.SelectedIndex != -1)
            {
                // Mono does not validate a focused combo box as it is disabled, so its choice is written here.
                this.ValidateChildren();
                cbxOrg.Enabled = false;
                butAddOrg.Enabled = false;
                dgInventory.BackgroundColor = Color.AliceBlue;
                dgInventory.Enabled = true;

                iNVENTORYBindingSource.ResetBindings(true);

                // Balances are loaded only when the inventory has no current line, so an opened
                // inventory keeps its existing lines.
                if (iNVENTORYPRODUCTBindingSource.Current == null)
                {
                    GetAllProducts();
                }
            }
            else
            {
                cbxOrg.Enabled = true;
                butAddOrg.Enabled = true;
                dgInventory.BackgroundColor = Color.LightGray;
                dgInventory.Enabled = false;
            }
        }

        private void dgInventory_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The check relies on the grid's column index equalling KOL's position in the
            // INVENTORYPRODUCT table.
            if (e.ColumnIndex == repairDataSet.INVENTORYPRODUCT.Columns.IndexOf("KOL") && iNVENTORYPRODUCTBindingSource.Current != null)
            {
                DataRowView updCurrent = (DataRowView)iNVENTORYPRODUCTBindingSource.Current;
                // If quantity, price or material is DBNull, SUMMA is left unchanged. Otherwise,
                // for example, KOL 2.500 and CEN 120.00 give SUMMA 300.00.
                if (!Convert.IsDBNull(updCurrent["KOL"]) && !Convert.IsDBNull(updCurrent["CEN"])
                    && !Convert.IsDBNull(updCurrent["SVOISTVAPRODUCT_ID"]))
                {
                    updCurrent["SUMMA"] = Convert.ToDecimal(updCurrent["KOL"]) * Convert.ToDecimal(updCurrent["CEN"]);
                }

                iNVENTORYPRODUCTBindingSource.EndEdit();
            }
        }

        /// <summary>
        /// Only a row whose DT is DBNull, in practice a newly added inventory, gets defaults;
        /// existing inventories pass through unchanged.
        /// </summary>
        private void iNVENTORYBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if (iNVENTORYBindingSource.Current != null)
            {
                DataRowView updCurrent = (DataRowView)iNVENTORYBindingSource.Current;

                if (Convert.IsDBNull(updCurrent["DT"]))
                {
                    updCurrent["DT"] = date;
                    updCurrent["USER_ID"] = user;
                    updCurrent["DT_CHANGE"] = DateTime.Now;

                    iNVENTORYBindingSource.EndEdit();
                }
            }
        }

        /// <summary>
        /// Passing null to EditOrg opens the editor with no existing organization. After OK, the
        /// organization list is refilled and the selection cleared, so the user picks again.
        /// </summary>
        private void butAddOrg_Click(object sender, EventArgs e)
        {
            using (EditOrg edit = new EditOrg(null))
            {
                if (edit.ShowDialog() == DialogResult.OK)
                {
                    // The designer sets ClearBeforeFill to false for this adapter, so the table is
                    // not cleared before it is refilled.
                    this.oRGTableAdapter.Fill(repairDataSet.ORG);
                    cbxOrg.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Raised when the grid cannot format or commit a cell value, for instance a line whose
        /// SVOISTVAPRODUCT_ID has no match in the material column's list.
        /// </summary>
        private void dgInventory_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Не во всех добавленных строках выбран материал, некорректные записи будут очищены!", "Внимание!");
        }
        
        #endregion
    }
}
