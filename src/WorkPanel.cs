/*
 * Rebuilds the work panel's grids. Each loadbut method unbinds one of three grids: dgWork for
 * dated documents, dgSvt for product properties, templates and the Orderper list, or dgSpr for
 * reference lists. It then clears that grid's columns, defines text and lookup columns through
 * AddColumnTextBox and AddColumnComboBox, rebinds the grid to one BindingSource and narrows that
 * source with a filter expression built from the date pickers, filter combos, search boxes and the
 * own-records check box. The event handlers send control to tabGeneral_SelectedIndexChanged, and
 * Date_ValueChanged first reloads the dated tables for the new period. The same BindingSource
 * objects, such as oRGBindingSource, serve as lookup sources for combo columns and as the main
 * source of their own reference grid, so a filter or sort one loader sets stays on that object for
 * the others.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using Reports;
using System.Drawing.Printing;

namespace RepairApartment
{
    public partial class WorkPanel : Form
    {
        /// <summary>
        /// Rebuilds dgWork for orders of the chosen period, newest first. Organisation, client,
        /// subdivision and editor are shown through lookup columns, the import-date column depends
        /// on the IS_ORDER setting, and the rows are then narrowed by the period and by any filter
        /// that is set.
        /// </summary>
        private void loadbutOrder()
        {
            // The grid is detached first and bound again only after the whole new column set has
            // been defined.
            dgWork.DataSource = null;
            // Any filter left from the previous build is dropped, because the expression is
            // rebuilt from scratch below and earlier conditions must not carry over.
            oRDERBindingSource.RemoveFilter();
            // DT Desc puts the latest orders at the top.
            oRDERBindingSource.Sort = "DT Desc";

            dgWork.Columns.Clear();
            AddColumnTextBox(dgWork, "ORDER_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgWork, "DT", "Дата заказа", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnComboBox(dgWork, "ORG_ID", "TITLE", "Организация", oRGBindingSource, DataGridViewContentAlignment.MiddleLeft, false);
            AddColumnComboBox(dgWork, "CLIENT_ID", "TITLE", "Заказчик", cLIENTBindingSource, DataGridViewContentAlignment.MiddleLeft, false);
            AddColumnComboBox(dgWork, "PODRAZD_ID", "TITLE", "Подразделение", pODRAZDBindingSource, DataGridViewContentAlignment.MiddleLeft, false);
            AddColumnTextBox(dgWork, "DT_CLOSE", "Дата выполнения", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgWork, "SUMMA", "Стоимость", DataGridViewContentAlignment.MiddleRight, "N2", false);
            AddColumnComboBox(dgWork, "USER_ID", "TITLE", "Редактор", uSERSBindingSource, DataGridViewContentAlignment.MiddleCenter, false);
            AddColumnTextBox(dgWork, "DT_CHANGE", "Дата изменения", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgWork, "COMMENT", "Комментарий", DataGridViewContentAlignment.MiddleLeft, null, false);
            // The import-date column is added only when a settings row is current and its IS_ORDER
            // flag is neither DBNull nor false. With no current settings row the column is simply
            // left out.
            if (sETTINGSBindingSource.Current != null)
            {
                DataRowView sett = (DataRowView)sETTINGSBindingSource.Current;
                if (!Convert.IsDBNull(sett["IS_ORDER"]) && Convert.ToBoolean(sett["IS_ORDER"]))
                {
                    AddColumnTextBox(dgWork, "DT_IMPORT", "Дата импорта", DataGridViewContentAlignment.MiddleCenter, null, false);
                }
            }
            dgWork.DataSource = oRDERBindingSource;
            // The id column is hidden only after binding, so it stays in Columns and can still be
            // found by name.
            dgWork.Columns["ORDER_ID"].Visible = false;
            dgWork.ReadOnly = true;

            // The period condition is always set first, so each later condition can be appended
            // starting with AND. Every += reassigns the whole expression and the BindingSource
            // applies it again. For example, with organisation 3 chosen and the other combos
            // empty, the result is the period test followed by AND ORG_ID = 3.
            oRDERBindingSource.Filter = " DT >= '" + dtBeg.Value + "' AND DT <= '" + dtEnd.Value + "'";
            // SelectedIndex -1 means nothing is chosen and adds no condition; otherwise
            // SelectedValue is appended unquoted, as a numeric key.
            if (cbxOrg.SelectedIndex != -1)
            {
                oRDERBindingSource.Filter += " AND ORG_ID = " + cbxOrg.SelectedValue;
            }
            if (cbxClient.SelectedIndex != -1)
            {
                oRDERBindingSource.Filter += " AND CLIENT_ID = " + cbxClient.SelectedValue;
            }
            if (cbxPodrazd.SelectedIndex != -1)
            {
                oRDERBindingSource.Filter += " AND PODRAZD_ID = " + cbxPodrazd.SelectedValue;
            }
            // When the check box is set, only rows whose USER_ID equals the user field are kept.
            if (chkUsers.Checked)
            {
                oRDERBindingSource.Filter += " AND USER_ID = " + user;
            }
        }
        /// <summary>
        /// Rebuilds dgWork for receipts of the period in the same steps as loadbutOrder. It adds a
        /// contract lookup column, a number search and supplier and contract filters, and its
        /// import-date column follows the IS_PRIHOD setting.
        /// </summary>
        private void loadbutPrihod()
        {
            dgWork.DataSource = null;
            // The contract source is also the lookup for the Контракт column. Clearing any filter
            // that loadbutKontract left on it makes every loaded contract available to that
            // lookup.
            kONTRACTBindingSource.RemoveFilter();
            pRIHODBindingSource.RemoveFilter();
            pRIHODBindingSource.Sort = "DT Desc";

            dgWork.Columns.Clear();
            AddColumnTextBox(dgWork, "PRIHOD_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgWork, "DT", "Дата", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnComboBox(dgWork, "ORG_ID", "TITLE", "Организация", oRGBindingSource, DataGridViewContentAlignment.MiddleLeft, true);
            AddColumnComboBox(dgWork, "POSTAVSHIK_ID", "TITLE", "Поставщик", pOSTAVSHIKBindingSource, DataGridViewContentAlignment.MiddleLeft, false);
            AddColumnTextBox(dgWork, "NUMNAKL", "Номер", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgWork, "SUMMA", "Сумма", DataGridViewContentAlignment.MiddleRight, "N2", false);
            AddColumnComboBox(dgWork, "KONTRACT_ID", "NUMKONTR", "Контракт", kONTRACTBindingSource, DataGridViewContentAlignment.MiddleCenter, false);
            AddColumnComboBox(dgWork, "USER_ID", "TITLE", "Редактор", uSERSBindingSource, DataGridViewContentAlignment.MiddleCenter, false);
            AddColumnTextBox(dgWork, "DT_CHANGE", "Дата изменения", DataGridViewContentAlignment.MiddleCenter, null, false);
            if (sETTINGSBindingSource.Current != null)
            {
                DataRowView sett = (DataRowView)sETTINGSBindingSource.Current;
                if (!Convert.IsDBNull(sett["IS_PRIHOD"]) && Convert.ToBoolean(sett["IS_PRIHOD"]))
                {
                    AddColumnTextBox(dgWork, "DT_IMPORT", "Дата импорта", DataGridViewContentAlignment.MiddleCenter, null, false);
                }
            }
            dgWork.DataSource = pRIHODBindingSource;
            dgWork.Columns["PRIHOD_ID"].Visible = false;
            dgWork.ReadOnly = true;

            // The period condition comes first, so the search and combo conditions below can each
            // begin with AND.
            pRIHODBindingSource.Filter = " DT >= '" + dtBeg.Value + "' AND DT <= '" + dtEnd.Value + "'";
            if (txtNumSearch.Text != "")
            {
                // Single quotes are doubled so the search text stays inside the filter's string
                // literal. For example, O'Neil becomes O''Neil; *, %, [ and ] are bracketed. The search text matches anywhere
                // in the number, and an empty box adds no condition.
                pRIHODBindingSource.Filter += " AND NUMNAKL LIKE '%" + temp.LikeText(txtNumSearch.Text) + "%'";
            }
            if (cbxOrg.SelectedIndex != -1)
            {
                pRIHODBindingSource.Filter += " AND ORG_ID = " + cbxOrg.SelectedValue;
            }
            if (cbxPostavshik.SelectedIndex != -1)
            {
                pRIHODBindingSource.Filter += " AND POSTAVSHIK_ID = " + cbxPostavshik.SelectedValue;
            }
            // butRefresh_Click resets cbxKontract to -1, so after a refresh no contract condition
            // is added until a contract is chosen again.
            if (cbxKontract.SelectedIndex != -1)
            {
                pRIHODBindingSource.Filter += " AND KONTRACT_ID = " + cbxKontract.SelectedValue;
            }
            if (chkUsers.Checked)
            {
                pRIHODBindingSource.Filter += " AND USER_ID = " + user;
            }
        }
        /// <summary>
        /// Rebuilds dgWork for contracts of the period, newest first, with a supplier lookup,
        /// amount and percentage columns, a number search and organisation and supplier filters.
        /// The import-date column here also follows the IS_PRIHOD flag rather than a flag of its
        /// own.
        /// </summary>
        private void loadbutKontract()
        {
            dgWork.DataSource = null;
            // This filter is also what the receipt grid's contract lookup sees until loadbutPrihod
            // clears it.
            kONTRACTBindingSource.RemoveFilter();
            kONTRACTBindingSource.Sort = "DT Desc";

            dgWork.Columns.Clear();
            AddColumnTextBox(dgWork, "KONTRACT_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgWork, "DT", "Дата", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnComboBox(dgWork, "ORG_ID", "TITLE", "Организация", oRGBindingSource, DataGridViewContentAlignment.MiddleLeft, true);
            AddColumnComboBox(dgWork, "POSTAVSHIK_ID", "TITLE", "Поставщик", pOSTAVSHIKBindingSource, DataGridViewContentAlignment.MiddleLeft, false);
            AddColumnTextBox(dgWork, "NUMKONTR", "Номер", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgWork, "SUMMA", "Сумма", DataGridViewContentAlignment.MiddleRight, "N2", false);
            AddColumnTextBox(dgWork, "PROCENT", "%", DataGridViewContentAlignment.MiddleCenter, "N2", false);
            AddColumnComboBox(dgWork, "USER_ID", "TITLE", "Редактор", uSERSBindingSource, DataGridViewContentAlignment.MiddleCenter, false);
            AddColumnTextBox(dgWork, "DT_CHANGE", "Дата изменения", DataGridViewContentAlignment.MiddleCenter, null, false);
            if (sETTINGSBindingSource.Current != null)
            {
                DataRowView sett = (DataRowView)sETTINGSBindingSource.Current;
                if (!Convert.IsDBNull(sett["IS_PRIHOD"]) && Convert.ToBoolean(sett["IS_PRIHOD"]))
                {
                    AddColumnTextBox(dgWork, "DT_IMPORT", "Дата импорта", DataGridViewContentAlignment.MiddleCenter, null, false);
                }
            }
            dgWork.DataSource = kONTRACTBindingSource;
            dgWork.Columns["KONTRACT_ID"].Visible = false;
            dgWork.ReadOnly = true;

            // Each appended condition narrows the same expression, so a contract is shown only if
            // it satisfies all of them.
            kONTRACTBindingSource.Filter = " DT >= '" + dtBeg.Value + "' AND DT <= '" + dtEnd.Value + "'";
            if (txtNumSearch.Text != "")
            {
                kONTRACTBindingSource.Filter += " AND NUMKONTR LIKE '%" + temp.LikeText(txtNumSearch.Text) + "%'";
            }
            if (cbxOrg.SelectedIndex != -1)
            {
                kONTRACTBindingSource.Filter += " AND ORG_ID = " + cbxOrg.SelectedValue;
            }
            if (cbxPostavshik.SelectedIndex != -1)
            {
                kONTRACTBindingSource.Filter += " AND POSTAVSHIK_ID = " + cbxPostavshik.SelectedValue;
            }
            if (chkUsers.Checked)
            {
                kONTRACTBindingSource.Filter += " AND USER_ID = " + user;
            }
        }
        /// <summary>
        /// Rebuilds dgWork for inventories of the period, with an inventory-number search and
        /// organisation and own-records filters. The IS_PRIHOD flag again controls the import-date
        /// column.
        /// </summary>
        private void loadbutInv()
        {
            dgWork.DataSource = null;
            iNVENTORYBindingSource.RemoveFilter();
            iNVENTORYBindingSource.Sort = "DT Desc";

            dgWork.Columns.Clear();
            AddColumnTextBox(dgWork, "INVENTORY_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgWork, "DT", "Дата", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnComboBox(dgWork, "ORG_ID", "TITLE", "Организация", oRGBindingSource, DataGridViewContentAlignment.MiddleLeft, true);
            AddColumnTextBox(dgWork, "NUMINV", "Номер", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnComboBox(dgWork, "USER_ID", "TITLE", "Редактор", uSERSBindingSource, DataGridViewContentAlignment.MiddleCenter, false);
            AddColumnTextBox(dgWork, "DT_CHANGE", "Дата изменения", DataGridViewContentAlignment.MiddleCenter, null, false);
            if (sETTINGSBindingSource.Current != null)
            {
                DataRowView sett = (DataRowView)sETTINGSBindingSource.Current;
                if (!Convert.IsDBNull(sett["IS_PRIHOD"]) && Convert.ToBoolean(sett["IS_PRIHOD"]))
                {
                    AddColumnTextBox(dgWork, "DT_IMPORT", "Дата импорта", DataGridViewContentAlignment.MiddleCenter, null, false);
                }
            }
            dgWork.DataSource = iNVENTORYBindingSource;
            dgWork.Columns["INVENTORY_ID"].Visible = false;
            dgWork.ReadOnly = true;

            // As in the other dated loaders, the period test heads the expression and an empty
            // search box or an unselected combo adds nothing.
            iNVENTORYBindingSource.Filter = " DT >= '" + dtBeg.Value + "' AND DT <= '" + dtEnd.Value + "'";
            if (txtNumSearch.Text != "")
            {
                iNVENTORYBindingSource.Filter += " AND NUMINV LIKE '%" + temp.LikeText(txtNumSearch.Text) + "%'";
            }
            if (cbxOrg.SelectedIndex != -1)
            {
                iNVENTORYBindingSource.Filter += " AND ORG_ID = " + cbxOrg.SelectedValue;
            }
            if (chkUsers.Checked)
            {
                iNVENTORYBindingSource.Filter += " AND USER_ID = " + user;
            }
        }

        /// <summary>
        /// Rebuilds dgSvt for product properties: product and unit lookups, plus price and waste
        /// shown with two decimals. Unlike the dated loaders it sets no base condition and removes
        /// any sort, so rows appear in source order and a filter is set only when the search box
        /// holds text.
        /// </summary>
        private void loadbutSvtProd()
        {
            dgSvt.DataSource = null;
            sVOISTVAPRODUCTBindingSource.RemoveFilter();
            sVOISTVAPRODUCTBindingSource.RemoveSort();

            dgSvt.Columns.Clear();
            AddColumnTextBox(dgSvt, "SVOISTVAPRODUCT_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnComboBox(dgSvt, "PRODUCT_ID", "TITLE", "Наименование", pRODUCTBindingSource, DataGridViewContentAlignment.MiddleLeft, true);
            AddColumnComboBox(dgSvt, "EDIZM_ID", "TITLE", "Ед. изм.", eDIZMBindingSource, DataGridViewContentAlignment.MiddleCenter, false);
            AddColumnTextBox(dgSvt, "CEN", "Цена", DataGridViewContentAlignment.MiddleRight, "N2", false);
            AddColumnTextBox(dgSvt, "OTHOD", "Отход", DataGridViewContentAlignment.MiddleRight, "N2", false);
            dgSvt.DataSource = sVOISTVAPRODUCTBindingSource;
            dgSvt.Columns["SVOISTVAPRODUCT_ID"].Visible = false;
            // An empty search box leaves the source unfiltered, because RemoveFilter above has
            // already cleared it.
            if (txtSvtSearch.Text != "")
            {
                sVOISTVAPRODUCTBindingSource.Filter = "TITLE LIKE '%" + temp.LikeText(txtSvtSearch.Text) + "%'";
            }
        }
        /// <summary>
        /// Rebuilds dgSvt for templates with subdivision, width, height and number columns,
        /// filtered by the title search and the subdivision combo.
        /// </summary>
        private void loadbutTemplate()
        {
            dgSvt.DataSource = null;
            tEMPLATEBindingSource.RemoveFilter();
            tEMPLATEBindingSource.RemoveSort();

            dgSvt.Columns.Clear();
            AddColumnTextBox(dgSvt, "TEMPLATE_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSvt, "TITLE", "Наименование макета", DataGridViewContentAlignment.MiddleLeft, null, true);
            AddColumnComboBox(dgSvt, "PODRAZD_ID", "TITLE", "Подразделение", pODRAZDBindingSource, DataGridViewContentAlignment.MiddleLeft, false);
            AddColumnTextBox(dgSvt, "WIDTH", "Ширина", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSvt, "HEIGHT", "Высота", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSvt, "NUM", "Номер", DataGridViewContentAlignment.MiddleCenter, null, false);
            dgSvt.DataSource = tEMPLATEBindingSource;
            dgSvt.Columns["TEMPLATE_ID"].Visible = false;
            // The title condition is set even when the search box is empty, which gives the
            // optional subdivision condition below a left side to join with AND.
            tEMPLATEBindingSource.Filter = "TITLE LIKE '%" + temp.LikeText(txtSvtSearch.Text) + "%'";
            if (cbxPodrazd.SelectedIndex != -1)
            {
                tEMPLATEBindingSource.Filter += " AND PODRAZD_ID = " + cbxPodrazd.SelectedValue;
            }
        }
        /// <summary>
        /// Rebuilds dgSvt for the Orderper list. It filters by the title search and by the
        /// organisation and subdivision combos, using the same always-set title condition as
        /// loadbutTemplate.
        /// </summary>
        private void loadbutOrderper()
        {
            dgSvt.DataSource = null;
            oRDERPERBindingSource.RemoveFilter();
            oRDERPERBindingSource.RemoveSort();

            dgSvt.Columns.Clear();
            AddColumnTextBox(dgSvt, "ORDERPER_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSvt, "TITLE", "Наименование", DataGridViewContentAlignment.MiddleLeft, null, true);
            AddColumnComboBox(dgSvt, "ORG_ID", "TITLE", "Организация", oRGBindingSource, DataGridViewContentAlignment.MiddleLeft, true);
            AddColumnComboBox(dgSvt, "PODRAZD_ID", "TITLE", "Подразделение", pODRAZDBindingSource, DataGridViewContentAlignment.MiddleLeft, true);
            dgSvt.DataSource = oRDERPERBindingSource;
            dgSvt.Columns["ORDERPER_ID"].Visible = false;
            // The organisation and subdivision conditions below depend on this title condition
            // being present to follow with AND.
            oRDERPERBindingSource.Filter = "TITLE LIKE '%" + temp.LikeText(txtSvtSearch.Text) + "%'";
            if (cbxOrg.SelectedIndex != -1)
            {
                oRDERPERBindingSource.Filter += " AND ORG_ID = " + cbxOrg.SelectedValue;
            }
            if (cbxPodrazd.SelectedIndex != -1)
            {
                oRDERPERBindingSource.Filter += " AND PODRAZD_ID = " + cbxPodrazd.SelectedValue;
            }
        }

        /// <summary>
        /// Rebuilds dgSpr for the organisation reference list. oRGBindingSource is the same object
        /// passed as the organisation lookup in the dated and Orderper grids, so the filter and
        /// sort state set here belong to that shared source.
        /// </summary>
        private void loadbutOrg()
        {
            dgSpr.DataSource = null;
            oRGBindingSource.RemoveFilter();
            oRGBindingSource.RemoveSort();

            dgSpr.Columns.Clear();
            AddColumnTextBox(dgSpr, "ORG_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSpr, "TITLE", "Наименование", DataGridViewContentAlignment.MiddleLeft, null, true);
            AddColumnTextBox(dgSpr, "ADRES", "Адрес", DataGridViewContentAlignment.MiddleLeft, null, false);
            AddColumnTextBox(dgSpr, "PHONE", "Телефон", DataGridViewContentAlignment.MiddleLeft, null, false);
            dgSpr.DataSource = oRGBindingSource;
            dgSpr.Columns["ORG_ID"].Visible = false;
            // Empty search text sets no filter, and RemoveFilter above has already brought every
            // row back.
            if (txtSearchSpr.Text != "")
            {
                oRGBindingSource.Filter = "TITLE LIKE '%" + temp.LikeText(txtSearchSpr.Text) + "%'";
            }
        }
        /// <summary>
        /// Rebuilds dgSpr for suppliers with the same title, address and phone layout as the
        /// organisation list. pOSTAVSHIKBindingSource is also the supplier lookup of the receipt
        /// and contract grids.
        /// </summary>
        private void loadbutPostavshik()
        {
            dgSpr.DataSource = null;
            pOSTAVSHIKBindingSource.RemoveFilter();
            pOSTAVSHIKBindingSource.RemoveSort();

            dgSpr.Columns.Clear();
            AddColumnTextBox(dgSpr, "POSTAVSHIK_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSpr, "TITLE", "Наименование", DataGridViewContentAlignment.MiddleLeft, null, true);
            AddColumnTextBox(dgSpr, "ADRES", "Адрес", DataGridViewContentAlignment.MiddleLeft, null, false);
            AddColumnTextBox(dgSpr, "PHONE", "Телефон", DataGridViewContentAlignment.MiddleLeft, null, false);
            dgSpr.DataSource = pOSTAVSHIKBindingSource;
            dgSpr.Columns["POSTAVSHIK_ID"].Visible = false;
            if (txtSearchSpr.Text != "")
            {
                pOSTAVSHIKBindingSource.Filter = "TITLE LIKE '%" + temp.LikeText(txtSearchSpr.Text) + "%'";
            }
        }
        /// <summary>
        /// Rebuilds dgSpr for clients with title, address and phone. cLIENTBindingSource is also
        /// the client lookup of the order grid.
        /// </summary>
        private void loadbutClient()
        {
            dgSpr.DataSource = null;
            cLIENTBindingSource.RemoveFilter();
            cLIENTBindingSource.RemoveSort();

            dgSpr.Columns.Clear();
            AddColumnTextBox(dgSpr, "CLIENT_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSpr, "TITLE", "Наименование", DataGridViewContentAlignment.MiddleLeft, null, true);
            AddColumnTextBox(dgSpr, "ADRES", "Адрес", DataGridViewContentAlignment.MiddleLeft, null, false);
            AddColumnTextBox(dgSpr, "PHONE", "Телефон", DataGridViewContentAlignment.MiddleLeft, null, false);
            dgSpr.DataSource = cLIENTBindingSource;
            dgSpr.Columns["CLIENT_ID"].Visible = false;
            if (txtSearchSpr.Text != "")
            {
                cLIENTBindingSource.Filter = "TITLE LIKE '%" + temp.LikeText(txtSearchSpr.Text) + "%'";
            }
        }
        /// <summary>
        /// Rebuilds dgSpr for subdivisions: the title plus the hidden id. pODRAZDBindingSource also
        /// feeds the subdivision lookups of the order, template and Orderper grids.
        /// </summary>
        private void loadbutPodrazd()
        {
            dgSpr.DataSource = null;
            pODRAZDBindingSource.RemoveFilter();
            pODRAZDBindingSource.RemoveSort();

            dgSpr.Columns.Clear();
            AddColumnTextBox(dgSpr, "PODRAZD_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSpr, "TITLE", "Наименование", DataGridViewContentAlignment.MiddleLeft, null, true);
            dgSpr.DataSource = pODRAZDBindingSource;
            dgSpr.Columns["PODRAZD_ID"].Visible = false;
            if (txtSearchSpr.Text != "")
            {
                pODRAZDBindingSource.Filter = "TITLE LIKE '%" + temp.LikeText(txtSearchSpr.Text) + "%'";
            }
        }

        /// <summary>
        /// Rebuilds dgSpr for types, with only the title and the hidden id, filtered by the
        /// reference search box.
        /// </summary>
        private void loadbutType()
        {
            dgSpr.DataSource = null;
            tYPEBindingSource.RemoveFilter();
            tYPEBindingSource.RemoveSort();

            dgSpr.Columns.Clear();
            AddColumnTextBox(dgSpr, "TYPE_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSpr, "TITLE", "Наименование", DataGridViewContentAlignment.MiddleLeft, null, true);
            dgSpr.DataSource = tYPEBindingSource;
            dgSpr.Columns["TYPE_ID"].Visible = false;
            if (txtSearchSpr.Text != "")
            {
                tYPEBindingSource.Filter = "TITLE LIKE '%" + temp.LikeText(txtSearchSpr.Text) + "%'";
            }
        }
        /// <summary>
        /// Rebuilds dgSpr for units of measure. OKR is shown left-aligned without a number format,
        /// and the same source is the unit lookup in the product-property grid.
        /// </summary>
        private void loadbutEdizm()
        {
            dgSpr.DataSource = null;
            eDIZMBindingSource.RemoveFilter();
            eDIZMBindingSource.RemoveSort();

            dgSpr.Columns.Clear();
            AddColumnTextBox(dgSpr, "EDIZM_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSpr, "TITLE", "Наименование", DataGridViewContentAlignment.MiddleLeft, null, true);
            AddColumnTextBox(dgSpr, "OKR", "Округление", DataGridViewContentAlignment.MiddleLeft, null, false);
            dgSpr.DataSource = eDIZMBindingSource;
            dgSpr.Columns["EDIZM_ID"].Visible = false;
            if (txtSearchSpr.Text != "")
            {
                eDIZMBindingSource.Filter = "TITLE LIKE '%" + temp.LikeText(txtSearchSpr.Text) + "%'";
            }
        }
        /// <summary>
        /// Rebuilds dgSpr for products with a code column. pRODUCTBindingSource is also the product
        /// lookup of the product-property grid.
        /// </summary>
        private void loadbutProduct()
        {
            dgSpr.DataSource = null;
            pRODUCTBindingSource.RemoveFilter();
            pRODUCTBindingSource.RemoveSort();

            dgSpr.Columns.Clear();
            AddColumnTextBox(dgSpr, "PRODUCT_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSpr, "TITLE", "Наименование", DataGridViewContentAlignment.MiddleLeft, null, true);
            AddColumnTextBox(dgSpr, "KOD", "Код", DataGridViewContentAlignment.MiddleLeft, null, false);
            dgSpr.DataSource = pRODUCTBindingSource;
            dgSpr.Columns["PRODUCT_ID"].Visible = false;
            if (txtSearchSpr.Text != "")
            {
                pRODUCTBindingSource.Filter = "TITLE LIKE '%" + temp.LikeText(txtSearchSpr.Text) + "%'";
            }
        }
        /// <summary>
        /// Rebuilds dgSpr for works, with the price formatted to two decimals.
        /// </summary>
        private void loadbutWork()
        {
            dgSpr.DataSource = null;
            wORKBindingSource.RemoveFilter();
            wORKBindingSource.RemoveSort();

            dgSpr.Columns.Clear();
            AddColumnTextBox(dgSpr, "WORK_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSpr, "TITLE", "Наименование", DataGridViewContentAlignment.MiddleLeft, null, true);
            AddColumnTextBox(dgSpr, "CEN", "Цена", DataGridViewContentAlignment.MiddleRight, "N2", false);
            dgSpr.DataSource = wORKBindingSource;
            dgSpr.Columns["WORK_ID"].Visible = false;
            if (txtSearchSpr.Text != "")
            {
                wORKBindingSource.Filter = "TITLE LIKE '%" + temp.LikeText(txtSearchSpr.Text) + "%'";
            }
        }

        /// <summary>
        /// Expands the chosen day to its whole month: dtBeg becomes the first day and dtEnd the
        /// last, both at midnight. DaysInMonth supplies the last day, so a value in a 30-day month
        /// gives days 1 and 30, and February of a leap year ends on day 29.
        /// </summary>
        private void dtThis_ValueChanged(object sender, EventArgs e)
        {
            dtBeg.Value = new DateTime(dtThis.Value.Year, dtThis.Value.Month, 1, 0, 0, 0);
            dtEnd.Value = new DateTime(dtThis.Value.Year, dtThis.Value.Month, DateTime.DaysInMonth(dtThis.Value.Year, dtThis.Value.Month), 0, 0, 0);
        }
        /// <summary>
        /// Reloads the dated tables for the new period and rebuilds the shown tab. The
        /// ContainsFocus guard limits this to changes made while the form holds the focus, so date
        /// values set while it is unfocused cause no reload.
        /// </summary>
        private void Date_ValueChanged(object sender, EventArgs e)
        {
            if (ContainsFocus)
            {
                // PRIHOD is emptied explicitly before it is filled by date, while KONTRACT is
                // filled without the period arguments.
                repairDataSet.PRIHOD.Clear();

                kONTRACTTableAdapter.Fill(repairDataSet.KONTRACT);
                pRIHODTableAdapter.FillByDate(repairDataSet.PRIHOD, dtBeg.Value, dtEnd.Value);
                iNVENTORYTableAdapter.FillByDate(repairDataSet.INVENTORY, dtBeg.Value, dtEnd.Value);
                oRDERTableAdapter.FillByDate(repairDataSet.ORDER, dtBeg.Value, dtEnd.Value);
                // The same sender and arguments are passed on, so the rebuild also goes through
                // the focus check in Filter_IndexChanged.
                Filter_IndexChanged(sender, e);
            }
        }
        /// <summary>
        /// Shared handler for filter changes. It rebuilds the current tab only while the form holds
        /// the focus, so selections set from code while the form is unfocused don't trigger a
        /// rebuild.
        /// </summary>
        private void Filter_IndexChanged(object sender, EventArgs e)
        {
            if (ContainsFocus)
            {
                tabGeneral_SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// Reloads the filter tables and resets every combo and search box before rebuilding the
        /// current tab. Any exception along the way ends the refresh without a message, and the
        /// steps already done stay in effect.
        /// </summary>
        private void butRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // cbxKontract is cleared before the tables are refilled as well as after.
                cbxKontract.SelectedIndex = -1;
                oRG_FLTTableAdapter.Fill(repairDataSet.ORG_FLT);
                cLIENT_FLTTableAdapter.Fill(repairDataSet.CLIENT_FLT);
                pODRAZD_FLTTableAdapter.Fill(repairDataSet.PODRAZD_FLT);
                tYPE_FLTTableAdapter.Fill(repairDataSet.TYPE_FLT);
                pOSTAVSHIK_FLTTableAdapter.Fill(repairDataSet.POSTAVSHIK_FLT);
                kONTRACT_FLTTableAdapter.Fill(repairDataSet.KONTRACT_FLT);
                cbxOrg.SelectedIndex = -1;
                cbxClient.SelectedIndex = -1;
                cbxPodrazd.SelectedIndex = -1;
                cbxType.SelectedIndex = -1;
                cbxPostavshik.SelectedIndex = -1;
                cbxKontract.SelectedIndex = -1;
                txtSearchSpr.Text = "";
                txtSvtSearch.Text = "";
                txtNumSearch.Text = "";
                // Under Mono a refilled combo raises SelectedIndexChanged at its first item, so the
                // grid is rebuilt filtered by it, and then drops back to -1 without the event; the
                // -1 set above then raise nothing, so the current tab is rebuilt here.
                Filter_IndexChanged(sender, e);
            }
            catch
            { }
        }
        /// <summary>
        /// Rebuilds the current tab when search text changes while the form is visible. Unlike
        /// Filter_IndexChanged it checks Visible rather than focus, so text set from code while the
        /// form is shown also triggers a rebuild.
        /// </summary>
        private void Search_TextChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                tabGeneral_SelectedIndexChanged(sender, e);
            }
        }
        /// <summary>
        /// Toggling own-records rebuilds the current tab, which adds or drops the USER_ID condition
        /// in the dated loaders. Like the search handler, it checks only that the form is visible.
        /// </summary>
        private void chkUsers_CheckedChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                tabGeneral_SelectedIndexChanged(sender, e);
            }
        }
    }
}
