using System.Windows;

namespace Eldetor.Updater {
    /// <summary>
    /// App
    /// </summary>
    public sealed partial class App : Application {
    }
}
