// Заглушка вместо пакета Ookii.Dialogs.Wpf, которого нет в реестре пакетов здесь.
// Выбор папки передаётся стандартному System.Windows.Forms.FolderBrowserDialog.
using System.Windows.Forms;

namespace Ookii.Dialogs.Wpf
{
    public class VistaFolderBrowserDialog
    {
        public string Description { get; set; }

        public bool UseDescriptionForTitle { get; set; }

        public string SelectedPath { get; set; }

        public bool? ShowDialog()
        {
            using (var dialog = new FolderBrowserDialog { Description = Description })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                SelectedPath = dialog.SelectedPath;
                return true;
            }
        }
    }
}
