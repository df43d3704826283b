/*
 * Once the window has loaded, this code-behind builds the main view model from the window's
 * dispatcher and a new instance of each factory. It then sets that model as the window's data
 * context, so the view model does not exist before loading.
 */
using TalraLor.JallaNo.Data.BusinessModels;
using TalraLor.JallaNo.Data.BusinessModels.Orders;
using System.Windows;

namespace Demo_API_TalraLor
{
    /// <summary>
    /// Interaction logic for ListsWindow.xaml
    /// </summary>
    public partial class ListsWindow : Window
    {
        private MainViewModel _context;

        public ListsWindow()
        {
            InitializeComponent();
            Loaded += ListsWindow_Loaded;
        }

        void ListsWindow_Loaded(object sender, RoutedEventArgs e)
        {
            _context = new MainViewModel(Dispatcher, new CustomVehicleTypeFactory(), new CustomDeliveryPointTypeFactory(), new DeliveryPointFactory(), new OrderFactory(), new RinceFactory(), new WashFactory(), new BlackFactory(), new DeliveryPointFillingFactory());
            DataContext = _context;
        }
    }
}
