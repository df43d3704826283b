using System.Windows;

namespace Demo_API_TalraLor {
    /// <summary>
    ///     Interaction logic for App.xaml
    /// </summary>
    public partial class App {}
}
