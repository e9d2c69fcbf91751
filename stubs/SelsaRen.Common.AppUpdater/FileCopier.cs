// Stand-in for the maker's updater library SelsaRen.Common.AppUpdater, which can't be had.
using System.Windows.Forms;

namespace SelsaRen.Common.AppUpdater
{
    public class FileCopier : Form
    {
        public FileCopier()
        {
            Text = "FileCopier";
        }
    }
}
