/*
 * Starts the application: makes sure the database file exists, then alternates user selection and
 * the main panel until the user leaves. The panel's result drives the loop: OK returns to user
 * selection, Retry runs an update check and reopens the panel, anything else ends the program, as
 * does cancelling the user selection. CreateDatabase runs a schema script statement by statement
 * on a fresh database.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace RepairApartment
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Does nothing when the file already exists, so calling it on every start is harmless.
            CreateDatabase();
            // OK у закрытой панели означает смену пользователя, Retry - обновление программы,
            // всё остальное - выход.
            DialogResult result = DialogResult.OK;
            while (result == DialogResult.OK || result == DialogResult.Retry)
            {
                if (result == DialogResult.OK)
                {
                    using (UserSelect select = new UserSelect())
                    {
                        if (select.ShowDialog() != DialogResult.OK)
                            return;
                    }
                }
                else
                    UpdateServer.Updater.CheckUpdate();
                using (WorkPanel panel = new WorkPanel())
                {
                    result = panel.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Создание файла базы Repair.sdf по схеме Repair.sql, если файла ещё нет.
        /// </summary>
        internal static void CreateDatabase()
        {
            // The file is looked for in the DataDirectory set for the app domain, or in the base
            // directory when none is set.
            string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
            if (string.IsNullOrEmpty(dir))
                dir = AppDomain.CurrentDomain.BaseDirectory;
            if (File.Exists(Path.Combine(dir, "Repair.sdf")))
                return;
            string connection = Properties.Settings.Default.RepairConnectionString;
            using (SqlCeEngine engine = new SqlCeEngine(connection))
            {
                engine.CreateDatabase();
            }
            string[] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Repair.sql"), Encoding.UTF8);
            using (SqlCeConnection conn = new SqlCeConnection(connection))
            {
                conn.Open();
                StringBuilder sql = new StringBuilder();
                // Lines starting with "--" are dropped and the rest gathered until a line ends in
                // ';', which closes a statement: "CREATE TABLE T (", "ID int", ");" run as one
                // command. Each statement in the script must end its last line with ';'.
                foreach (string line in lines)
                {
                    if (line.TrimStart().StartsWith("--"))
                        continue;
                    sql.AppendLine(line);
                    if (line.TrimEnd().EndsWith(";"))
                    {
                        using (SqlCeCommand cmd = new SqlCeCommand(sql.ToString(), conn))
                        {
                            cmd.ExecuteNonQuery();
                        }
                        sql.Clear();
                    }
                }
            }
        }
    }
}
