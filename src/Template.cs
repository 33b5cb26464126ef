using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net.Configuration;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.Calendar;

namespace RepairApartment
{
    /// <summary>
    /// Общие функции форм: сообщения разработчикам, выбор кнопок, пересчёт количества, задачи календаря
    /// </summary>
    public class Template
    {
        private const string support = "support@localhost";

        /// <summary>
        /// Отправка письма по настройкам почты программы (system.net/mailSettings в RepairApartment.exe.config)
        /// </summary>
        private void Send(MailMessage mail) {
            SmtpSection smtp = ((MailSettingsSectionGroup)ConfigurationManager.OpenExeConfiguration(typeof(Template).Assembly.Location).GetSectionGroup("system.net/mailSettings")).Smtp;
            using (SmtpClient client = new SmtpClient()) {
                client.DeliveryMethod = smtp.DeliveryMethod;
                if (smtp.DeliveryMethod == SmtpDeliveryMethod.Network) {
                    client.Host = smtp.Network.Host;
                    client.Port = smtp.Network.Port;
                } else
                    // Папка относительно каталога программы; SmtpClient принимает только полный путь.
                    client.PickupDirectoryLocation = Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, smtp.SpecifiedPickupDirectory.PickupDirectoryLocation)).FullName;
                mail.From = new MailAddress(smtp.From);
                client.Send(mail);
            }
        }

        /// <summary>
        /// Сообщение об ошибке разработчикам
        /// </summary>
        public void SendSupport(string message, string stackTrace) {
            try {
                using (MailMessage mail = new MailMessage()) {
                    mail.To.Add(support);
                    mail.Subject = "Ошибка в программе RepairApartment";
                    mail.Body = message + "\r\n\r\n" + stackTrace;
                    Send(mail);
                }
            } catch { }
        }

        /// <summary>
        /// Выделение кнопки группы (Gold), остальные White
        /// </summary>
        public void RefreshButt(Button[] buttons, object tag) {
            foreach (Button but in buttons)
                but.BackColor = Equals(but.Tag, tag) ? Color.Gold : Color.White;
        }

        /// <summary>
        /// Текст поиска внутри LIKE '%...%' фильтра: кавычки удваиваются, знаки шаблона (*, %, [, ]) берутся в скобки и ищутся как есть
        /// </summary>
        public string LikeText(string text) {
            return Regex.Replace(text.Replace("'", "''"), @"[*%\[\]]", "[$0]");
        }

        private static decimal Num(object value) {
            return value == null || value is DBNull ? 0 : Convert.ToDecimal(value);
        }

        /// <summary>
        /// Пересчёт количества шаблона на размер по формуле единицы измерения (FORMULA: 1 штучно, 2 по длине, 3 по площади)
        /// </summary>
        public object GetKolByFormula(object formulaId, object templateWidth, object templateHeight, object sizeWidth, object sizeHeight, object kol) {
            decimal tw = Num(templateWidth), th = Num(templateHeight), sw = Num(sizeWidth), sh = Num(sizeHeight);
            if (kol == null || kol is DBNull)
                return kol;
            switch ((int)Num(formulaId)) {
                case 2:
                    if (tw != 0 && sw != 0)
                        return Convert.ToDecimal(kol) * sw / tw;
                    break;
                case 3:
                    if (tw * th != 0 && sw * sh != 0)
                        return Convert.ToDecimal(kol) * sw * sh / (tw * th);
                    break;
            }
            return kol;
        }

        /// <summary>
        /// Ближайшая задача с текущего момента
        /// </summary>
        public void GetFirstTask(BindingSource tasks, TextBox txtInfo, DateTimePicker dtInfoBeg) {
            DataRowView first = null;
            foreach (DataRowView drv in tasks.List)
                if (!(drv["DT_BEG"] is DBNull) && (DateTime)drv["DT_BEG"] >= DateTime.Now && (first == null || (DateTime)drv["DT_BEG"] < (DateTime)first["DT_BEG"]))
                    first = drv;
            txtInfo.Text = first == null ? "" : Convert.ToString(first["TITLE"]);
            if (first != null) {
                dtInfoBeg.Value = (DateTime)first["DT_BEG"];
                tasks.Position = tasks.IndexOf(first);
            }
        }

        /// <summary>
        /// Заполнение календаря задачами
        /// </summary>
        public void LoadItems(Calendar calendar, BindingSource tasks) {
            calendar.Items.Clear();
            foreach (DataRowView drv in tasks.List)
                if (!(drv["DT_BEG"] is DBNull) && !(drv["DT_END"] is DBNull))
                    calendar.Items.Add(new CalendarItem(calendar, (DateTime)drv["DT_BEG"], (DateTime)drv["DT_END"], Convert.ToString(drv["TITLE"])) { Tag = drv["TASK_ID"] });
        }

        public void InsertItem(CalendarItem item, BindingSource tasks, object user) {
            DataRowView drv = (DataRowView)tasks.AddNew();
            drv["USER_ID"] = user;
            drv["TITLE"] = item.Text;
            drv["DT_BEG"] = item.StartDate;
            drv["DT_END"] = item.EndDate;
            drv["IS_MAIL"] = false;
            // The new row itself is committed: under Mono AddNew does not make it the current row.
            drv.EndEdit();
        }

        private int FindTask(CalendarItem item, BindingSource tasks) {
            return item.Tag == null ? -1 : tasks.Find("TASK_ID", item.Tag);
        }

        public void UpdateItem(CalendarItem item, BindingSource tasks) {
            int i = FindTask(item, tasks);
            if (i < 0)
                return;
            DataRowView drv = (DataRowView)tasks[i];
            drv["TITLE"] = item.Text;
            drv["DT_BEG"] = item.StartDate;
            drv["DT_END"] = item.EndDate;
            drv.EndEdit();
        }

        public void DeleteItem(CalendarItem item, BindingSource tasks) {
            int i = FindTask(item, tasks);
            if (i >= 0)
                tasks.RemoveAt(i);
        }

        /// <summary>
        /// Mono: правка поля NumericUpDown одной клавишей теряется (Value не читает текст), текст переносится в Value при уходе из поля
        /// </summary>
        public void EditNumbers(Control parent) {
            foreach (Control c in parent.Controls) {
                NumericUpDown n = c as NumericUpDown;
                if (n != null)
                    n.Leave += (sender, e) => {
                        decimal d;
                        if (decimal.TryParse(n.Text, out d))
                            n.Value = Math.Min(n.Maximum, Math.Max(n.Minimum, d));
                    };
                EditNumbers(c);
            }
        }

        /// <summary>
        /// Mono: ячейка-список показывает ключ и не переводит выбранный текст в ключ; название берётся из списка столбца, выбор пишется в ячейку
        /// </summary>
        public void ComboCells(DataGridView grid) {
            grid.CellFormatting += (sender, e) => {
                DataGridViewComboBoxColumn column = grid.Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
                BindingSource list = column == null ? null : column.DataSource as BindingSource;
                int i = list == null || e.Value == null || e.Value is DBNull ? -1 : list.Find(column.ValueMember, e.Value);
                if (i < 0)
                    return;
                e.Value = ((DataRowView)list[i])[column.DisplayMember];
                e.FormattingApplied = true;
            };
            grid.EditingControlShowing += (sender, e) => {
                ComboBox box = e.Control as ComboBox;
                if (box == null)
                    return;
                // Mono shows the first item of the list in a cell that has no value yet.
                if (grid.CurrentCell != null && (grid.CurrentCell.Value == null || grid.CurrentCell.Value is DBNull))
                    box.SelectedIndex = -1;
                if (box.Tag == grid)
                    return;
                box.Tag = grid;
                box.SelectionChangeCommitted += (s, a) => {
                    DataGridViewCell cell = grid.CurrentCell;
                    object value = box.SelectedValue;
                    if (cell == null || value == null)
                        return;
                    grid.CancelEdit();
                    cell.Value = value;
                    grid.Focus();
                };
            };
            // A cell left without a choice stays in edit and fails again on each try: the edit is dropped.
            grid.DataError += (sender, e) => {
                if ((e.Context & DataGridViewDataErrorContexts.Commit) != 0 && grid.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
                    grid.CancelEdit();
            };
        }

        /// <summary>
        /// Отправка задачи с признаком IS_MAIL письмом пользователю, IMPORT_ID - идентификатор письма
        /// </summary>
        public bool ImportTask(DataRow task, DataRowView user) {
            try {
                if (!Convert.ToBoolean(task["IS_MAIL"]))
                    return false;
                string id = Guid.NewGuid().ToString("N");
                using (MailMessage mail = new MailMessage()) {
                    mail.To.Add(Convert.ToString(user["EMAIL"]));
                    mail.Headers.Add("Message-ID", "<" + id + "@repair>");
                    mail.Subject = "Задача: " + task["TITLE"];
                    mail.Body = string.Format("Начало: {0}\r\nОкончание: {1}\r\n\r\n{2}", task["DT_BEG"], task["DT_END"], task["TITLE"]);
                    Send(mail);
                }
                task["IMPORT_ID"] = id;
                return true;
            } catch {
                return false;
            }
        }
    }
}
