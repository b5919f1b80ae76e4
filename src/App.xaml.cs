using System.Windows;

namespace GtaModsManager
{
    public partial class App : Application
    {
    }
}
