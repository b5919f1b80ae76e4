using System;
using System.Windows;
using System.Windows.Controls;
using System.Net;
using System.IO.Compression;
using System.Windows.Input;
using System.Windows.Interop;
using System.Drawing.Imaging;
using System.Diagnostics;
using Ookii.Dialogs.Wpf;
using System.IO;
using GtaModsManager.Properties;
using Microsoft.Win32;

namespace GtaModsManager
{
    /// <summary>
    /// Логика взаимодействия для MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            // The XAML text stays unless GTA San Andreas is missing from the registry.
            if (!IsGtaSaInstalled())
            {
                samptext.Text = "Загрузи и установи клиент\nдля комфортной игры в \nGTA San Andreas бесплатно!\n";
            }



        }



        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Application.Current.Shutdown();
        }

        /// <summary>
        /// Проверка установленного GTA SA.
        /// </summary>
        /// <returns> Истина, если в реестре есть ключ установки GTA San Andreas, иначе ложь</returns>
        private bool IsGtaSaInstalled()
        {
            // The 32-bit view reads the key where a 32-bit installer writes it on 64-bit Windows.
            // Only the key's presence is checked, never its values.
            using (var hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
            using (var key = hklm.OpenSubKey(@"SOFTWARE\Rockstar Games\GTA San Andreas\Installation"))
            {
                return key != null;
            }
        }

        private void SampClick(object sender, RoutedEventArgs e)
        {
            if (IsGtaSaInstalled())
            {
                GetInstaller(sender, e);
            }
            else 
            {
                // Without GTA San Andreas the link is opened instead of downloading an installer.
                System.Diagnostics.Process.Start("https://redirect.example/gta/launcher");
            }
        }

        void SaCrClick(object sender, RoutedEventArgs e)
        {
            if (IsGtaSaInstalled())
            {
                GetInstaller(sender, e);
            }
            else
            {
                System.Diagnostics.Process.Start("https://redirect.example/gta/launcher");
            }
        }
        /// <summary>
        /// Обработчик кнопки для установщиков SA:MP, CR:RP и RAGE MP.
        /// Скачивает и запускает установщик в рабочем каталоге пользователя
        /// </summary>
        /// <param name="sender"> содержит объект kнопки по которой кликнул пользователь. Чтобы узнать какая была нажата кнопка, сверяем Name кнопки</param>
        /// <param name="e"> Возвращает результаты события</param>
        void GetInstaller(object sender, RoutedEventArgs e)
        {
            //скрываем надпись и показываем прогрессбар, блокируем кнопку, скачанный файл кидем в текущий каталог
            logoText.Visibility = System.Windows.Visibility.Hidden;
            // Reset so a value left from an earlier download is not shown.
            progress.Value = 0;
            progress.Visibility = System.Windows.Visibility.Visible;
            ((Button)sender).IsEnabled = false;
            // Sender must be one of the three named buttons. Otherwise link stays empty and new
            // Uri throws before any download starts.
            string link = "";
            string curr_path = Environment.CurrentDirectory;
            string button_name = ((Button)sender).Name;
            // The names are distinct, so at most one of these branches sets link and the file
            // name.
            if (button_name.Equals("saCrButton")) {
                link = "https://launcher.storage.nextrp.ru/releases/nextrp-launcher-d.exe";
                curr_path = System.IO.Path.Combine(curr_path, "sa-cr.exe");
            }

            if (button_name.Equals("sampButton")) {
                link = "https://arizona-download.react.group/desktop/program/AG-setup.exe";
                curr_path = System.IO.Path.Combine(curr_path, "samp.exe");
            }
            if (button_name.Equals("rageButton")) {
                link = "https://cdn.rage.mp/public/files/RAGEMultiplayer_Setup.exe";
                curr_path = System.IO.Path.Combine(curr_path, "rage.exe");
            }

            WebClient client = new WebClient();
            client.DownloadProgressChanged += Client_DownloadProgressChanged;
            // Sender is captured so the handler re-enables the same button that started the
            // download.
            client.DownloadFileCompleted += (s, evt) =>
            {
                if (evt.Error != null || evt.Cancelled)
                {
                    progress.Visibility = System.Windows.Visibility.Hidden;
                    logoText.Visibility = System.Windows.Visibility.Visible;
                    ((Button)sender).IsEnabled = true;
                    System.Windows.MessageBox.Show("Не удалось загрузить файл!", "Ошибка", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                try
                {
                    // Win32Exception covers a file that cannot be started, including a declined
                    // elevation prompt.
                    Process.Start(curr_path);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    System.Windows.MessageBox.Show("Не удалось запустить установщик!", "Ошибка", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
                progress.Visibility = System.Windows.Visibility.Hidden;
                logoText.Visibility = System.Windows.Visibility.Visible;
                ((Button)sender).IsEnabled = true;
            };
            // Returns at once. The completion handler above runs after the file has been written
            // to curr_path.
            client.DownloadFileAsync(new Uri(link), curr_path);
        }
        /// <summary>
        /// Обработчик кнопки для установки различных модификаций графики. Выбираем
        /// папку куда нужно закачать и распаковать архив, докачиваем архив и отправляем в выбранный каталог и разархивируем..
        /// </summary>
        /// <param name="sender"> содержит объект kнопки по которой кликнул пользователь. Чтобы узнать какая была нажата кнопка, сверяем Name кнопки</param>
        /// <param name="e"> Возвращает результаты события</param>
        void GetArchive(object sender, RoutedEventArgs e)
        {
            //выбираем куда распаковать
            var dlg = new VistaFolderBrowserDialog
            {
                Description = "Выберите папку с игрой для установки мода",
                UseDescriptionForTitle = true // This applies to the Vista style dialog only, not the old dialog.
            };
            //в случае отмены, выбрасыаем сообщение и отмена установки
            if (dlg.ShowDialog() != true)
            {
                // Nothing has changed in the window yet, so returning leaves the UI as it was.
                System.Windows.MessageBox.Show("Пожалуйста выберите папку с игрой!", "Ошибка", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            var button_name = ((Button)sender).Name;
            //скрываем надпись и показываем прогрессбар, блокируем кнопку, скачанный файл кидем в выранный каталог распаковки
            logoText.Visibility = System.Windows.Visibility.Hidden;
            progress.Value = 0;
            progress.Visibility = System.Windows.Visibility.Visible;
            ((Button)sender).IsEnabled = false;



            // As in GetInstaller, an unmatched button name leaves link empty and new Uri throws.
            string link = "";
            string attach = "";
            //определяем какая кнопка была нажата и в связи с этим формируем ссылку на архив

            if (button_name.Equals("saReButton"))
            {
                link = "http://cdn.example/gta/gtasa/realistic-graphics-hd-sa.zip";
                attach = @"sa-re.zip";

            }
            if (button_name.Equals("wiLiButton")) {
                link = "http://cdn.example/gta/gta4/winter-liberty-v2-gta4.zip";
                attach = @"wili.zip";
            }
            if (button_name.Equals("cr4Button")) {
                link = "http://cdn.example/gta/gta4/criminal-russia-gta4.zip";
                attach = @"cr4.zip";
            }
            if (button_name.Equals("faveButton")) {
                link = "http://cdn.example/gta/gta4/faveenb-gta4.zip";
                attach = @"fave.zip";
            }
            if (button_name.Equals("fiveCrButton")) {
                link = "http://cdn.example/gta/gta5/criminal-russia-v-gta5.zip";
                attach = @"fiveCr.zip";
            }
            if (button_name.Equals("trainerButton")) {
                link = "http://cdn.example/gta/gta5/simple-trainer-99-gta5.zip";
                attach = @"trainer.zip";
            }



            WebClient client = new WebClient();
            client.DownloadProgressChanged += Client_DownloadProgressChanged;
            client.DownloadFileCompleted += (s, evt) =>
            {
                // The download has finished here, so the client is no longer needed.
                client.Dispose();
                if (evt.Error != null || evt.Cancelled)
                {
                    progress.Visibility = System.Windows.Visibility.Hidden;
                    logoText.Visibility = System.Windows.Visibility.Visible;
                    ((Button)sender).IsEnabled = true;
                    System.Windows.MessageBox.Show("Не удалось загрузить файл!", "Ошибка", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                //распаковываем с заменой файлов, которые уже есть в папке с игрой, не выходя за её пределы
                string root = Path.GetFullPath(dlg.SelectedPath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                // The archive is read from the same path it was downloaded to at the end of this
                // method, inside the chosen game folder.
                using (ZipArchive archive = ZipFile.OpenRead(Path.Combine(dlg.SelectedPath, attach)))
                {
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        string file = Path.GetFullPath(Path.Combine(root, entry.FullName));
                        // Path.GetFullPath collapses any ".." in the entry name. Because root ends
                        // with a separator, "C:\Game2\x" cannot pass as being inside "C:\Game".
                        // Windows paths ignore case, so the check does too.
                        if (!file.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                            throw new IOException("Файл архива выходит за пределы папки: " + entry.FullName);
                        // ExtractToFile does not create missing parent folders, so they are made
                        // first.
                        Directory.CreateDirectory(Path.GetDirectoryName(file));
                        // An entry with an empty Name is a folder entry (its FullName ends in
                        // '/'), so only its directory is created.
                        if (entry.Name != "")
                            entry.ExtractToFile(file, true);
                    }
                }
                logoText.Visibility = System.Windows.Visibility.Visible;
                progress.Visibility = System.Windows.Visibility.Hidden;
                ((Button)sender).IsEnabled = true;
                System.Windows.MessageBox.Show("Модификация успешно установлена!", "Успех", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            };
  
            // The downloaded file replaces any file of the same name already in the chosen folder.
            client.DownloadFileAsync(new Uri(link), Path.Combine(dlg.SelectedPath, attach));
        }
        /// <summary>
        /// Обработчик события по смене состояния в прогрессбаре, предназначенный для удобного отображения
        /// состояния загрузки файла
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {

            // Updates the progress bar through its Dispatcher so the change runs on the thread
            // that owns it.
            this.Dispatcher.Invoke(() =>
            {
                double bytesIn = e.BytesReceived;
                double totalBytes = e.TotalBytesToReceive;
                //сервер не сообщил размер файла, процент не посчитать
                if (totalBytes <= 0) return;
                // For example, 512 of 2048 bytes gives 25. Truncation keeps 99.9 at 99 until the
                // download is complete.
                double percentage = bytesIn / totalBytes * 100;
                progress.Value = Math.Truncate(percentage);
            });
        }

        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

            base.OnMouseLeftButtonDown(e);

            //allow window dragging after click on it
            this.DragMove();
        }
    }
}
