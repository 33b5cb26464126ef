// Stands in for the program's update server, from which the menu "Обновление программы" took a newer
// version of RepairApartment. There is no such server here: the stand-in always says that no newer
// version is available, and the program goes on with the version it has.
using System.Windows.Forms;

namespace UpdateServer
{
    public static class Updater
    {
        public static void CheckUpdate()
        {
            MessageBox.Show("Новой версии программы на сервере нет.", "Обновление программы");
        }
    }
}
