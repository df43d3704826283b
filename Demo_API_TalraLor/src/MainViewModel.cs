/*
 * Builds and holds the screen view models of a window. Each one is exposed as a property that
 * raises a change notification whenever it is replaced. The constructor stores a dispatcher and
 * several factories, then starts Init. Init creates the screens one at a time on the thread pool,
 * passing itself to each and handing the dispatcher and factories only to the screens whose
 * constructors take them. Later steps read earlier screens, so their order in Init matters.
 * UpdateBlacks, UpdateWashes and UpdateRinces rebuild a list screen and its history screen,
 * keeping the history's selected chip. Errors in these steps are caught and shown through
 * TextError.
 */
using Demo_API_TalraLor.ViewModels;
using TalraLor.JallaNo.Data.BusinessModels.Orders;
using System;
using System.Threading.Tasks;
using Demo_API_TalraLor.ViewModels.Data;
using System.Windows.Threading;
using System.Linq;
using TalraLor.JallaNo.Data.BusinessModels.Orders.Factories.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts;

namespace Demo_API_TalraLor
{
    /// <summary>
    /// Every child screen gets this instance, which lets a screen reach shared members here, such
    /// as SetTextError and the Update methods.
    /// </summary>
    public class MainViewModel : AbstractPropertyChangedViewModel
    {
        /// <summary>
        /// Kept only so it can be handed on to the screens whose constructors take a Dispatcher;
        /// this class never calls it.
        /// </summary>
        private readonly Dispatcher dispatcher;

        private int _selectedIndex;
        /// <summary>
        /// The setter raises PropertyChanged on every assignment, even when the new index equals
        /// the old one.
        /// </summary>
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                _selectedIndex = value;
                OnPropertyChanged(nameof(SelectedIndex));
            }
        }

        /// <summary>
        /// Every screen property follows the same pattern: the setter raises PropertyChanged on
        /// every assignment. Bound views therefore pick up the new instance when Init or an Update
        /// method replaces it. Each property stays null until Init or an Update method assigns it.
        /// </summary>
        private GarbageTypesViewModel _garbageTypesVM;
        public GarbageTypesViewModel GarbageTypesVM{get{return _garbageTypesVM;}set{_garbageTypesVM = value;OnPropertyChanged(nameof(GarbageTypesVM));}}

        private ContainerTypesViewModel _containerTypesVM;
        public ContainerTypesViewModel ContainerTypesVM{get{return _containerTypesVM;}set{_containerTypesVM = value;OnPropertyChanged(nameof(ContainerTypesVM));}}

        private ChipTypesViewModel _chipTypesVM;
        public ChipTypesViewModel ChipTypesVM { get { return _chipTypesVM; } set { _chipTypesVM = value; OnPropertyChanged(nameof(ChipTypesVM)); } }
        
        private UserTypesViewModel _userTypesVM;
        public UserTypesViewModel UserTypesVM { get { return _userTypesVM; } set { _userTypesVM = value; OnPropertyChanged(nameof(UserTypesVM)); } }
        
        private ProductsViewModel _productsVM;
        public ProductsViewModel ProductsVM { get { return _productsVM; } set { _productsVM = value; OnPropertyChanged(nameof(ProductsVM)); } }
        
        private AddressesViewModel _addressesVM;
        public AddressesViewModel AddressesVM { get { return _addressesVM; } set { _addressesVM = value; OnPropertyChanged(nameof(AddressesVM)); } }

        private ChipLinksViewModel _chipLinksVM;
        public ChipLinksViewModel ChipLinksVM { get { return _chipLinksVM; } set { _chipLinksVM = value; OnPropertyChanged(nameof(ChipLinksVM)); } }
        private ChipsViewModel _chipsVM;
        public ChipsViewModel ChipsVM { get { return _chipsVM; } set { _chipsVM = value; OnPropertyChanged(nameof(ChipsVM)); } }
        private MeasuresViewModel _measuresVM;
        public MeasuresViewModel MeasuresVM { get { return _measuresVM; } set { _measuresVM = value; OnPropertyChanged(nameof(MeasuresVM)); } }
        private EventsViewModel _eventsVM;
        public EventsViewModel EventsVM { get { return _eventsVM; } set { _eventsVM = value; OnPropertyChanged(nameof(EventsVM)); } }
        private UsersViewModel _usersVM;
        public UsersViewModel UsersVM { get { return _usersVM; } set { _usersVM = value; OnPropertyChanged(nameof(UsersVM)); } }
        private UserAccessesViewModel _userAccessesVM;
        public UserAccessesViewModel UserAccessesVM { get { return _userAccessesVM; } set { _userAccessesVM = value; OnPropertyChanged(nameof(UserAccessesVM)); } }
        private BlacksViewModel _blacksVM;
        public BlacksViewModel BlacksVM { get { return _blacksVM; } set { _blacksVM = value; OnPropertyChanged(nameof(BlacksVM)); } }
        private VehiclesViewModel _vehiclesVM;
        public VehiclesViewModel VehiclesVM { get { return _vehiclesVM; } set { _vehiclesVM = value; OnPropertyChanged(nameof(VehiclesVM)); } }
        private CustomVehicleTypesViewModel _customVehicleTypesVM;
        public CustomVehicleTypesViewModel CustomVehicleTypesVM { get { return _customVehicleTypesVM; } set { _customVehicleTypesVM = value; OnPropertyChanged(nameof(CustomVehicleTypesVM)); } }
        private CustomDeliveryPointTypesViewModel _customDeliveryPointTypesVM;
        public CustomDeliveryPointTypesViewModel CustomDeliveryPointTypesVM { get { return _customDeliveryPointTypesVM; } set { _customDeliveryPointTypesVM = value; OnPropertyChanged(nameof(CustomDeliveryPointTypesVM)); } }
        private DeliveryPointsViewModel _deliveryPointsVM;
        public DeliveryPointsViewModel DeliveryPointsVM { get { return _deliveryPointsVM; } set { _deliveryPointsVM = value; OnPropertyChanged(nameof(DeliveryPointsVM)); } }
        private DeliveryPointFillingsViewModel _deliveryPointFillingsVM;
        public DeliveryPointFillingsViewModel DeliveryPointFillingsVM { get { return _deliveryPointFillingsVM; } set { _deliveryPointFillingsVM = value; OnPropertyChanged(nameof(DeliveryPointFillingsVM)); } }
        private OrdersViewModel _ordersVM;
        public OrdersViewModel OrdersVM { get { return _ordersVM; } set { _ordersVM = value; OnPropertyChanged(nameof(OrdersVM)); } }
        private MeteorologicalStationsViewModel _meteorologicalStationsVM;
        public MeteorologicalStationsViewModel MeteorologicalStationsVM { get { return _meteorologicalStationsVM; } set { _meteorologicalStationsVM = value; OnPropertyChanged(nameof(MeteorologicalStationsVM)); } }

        private WashesViewModel _washesVM;
        public WashesViewModel WashesVM { get { return _washesVM; } set { _washesVM = value; OnPropertyChanged(nameof(WashesVM)); } }

        private RincesViewModel _rincesVM;
        public RincesViewModel RincesVM { get { return _rincesVM; } set { _rincesVM = value; OnPropertyChanged(nameof(RincesVM)); } }
        private AddAMeasureViewModel _addAMeasureVM;
        public AddAMeasureViewModel AddAMeasureVM { get { return _addAMeasureVM; } set { _addAMeasureVM = value; OnPropertyChanged(nameof(AddAMeasureVM)); } }

        private ManageBlacksViewModel _manageBlacksVM;
        public ManageBlacksViewModel ManageBlacksVM { get { return _manageBlacksVM; } set { _manageBlacksVM = value; OnPropertyChanged(nameof(ManageBlacksVM)); } }

        private BlacksHistoryViewModel _blacksHistoryVM;
        public BlacksHistoryViewModel BlacksHistoryVM { get { return _blacksHistoryVM; } set { _blacksHistoryVM = value; OnPropertyChanged(nameof(BlacksHistoryVM)); } }

        private ManageWashesViewModel _manageWashesVM;
        public ManageWashesViewModel ManageWashesVM { get { return _manageWashesVM; } set { _manageWashesVM = value; OnPropertyChanged(nameof(ManageWashesVM)); } }


        private ManageRincesViewModel _manageRincesVM;
        public ManageRincesViewModel ManageRincesVM { get { return _manageRincesVM; } set { _manageRincesVM = value; OnPropertyChanged(nameof(ManageRincesVM)); } }
        private WashesHistoryViewModel _washesHistoryVM;
        public WashesHistoryViewModel WashesHistoryVM { get { return _washesHistoryVM; } set { _washesHistoryVM = value; OnPropertyChanged(nameof(WashesHistoryVM)); } }
        private RincesHistoryViewModel _rincesHistoryVM;
        public RincesHistoryViewModel RincesHistoryVM { get { return _rincesHistoryVM; } set { _rincesHistoryVM = value; OnPropertyChanged(nameof(RincesHistoryVM)); } }

        private CreateTourViewModel _createTourVM;
        public CreateTourViewModel CreateTourVM { get { return _createTourVM; } set { _createTourVM = value; OnPropertyChanged(nameof(CreateTourVM)); } }


        private EventCodesViewModel _eventCodesVM;
        public EventCodesViewModel EventCodesVM { get { return _eventCodesVM; } set { _eventCodesVM = value; OnPropertyChanged(nameof(EventCodesVM)); } }

        /// <summary>
        /// The factories are stored only to be passed to child screens. Rince, wash and black
        /// factories go to each of the three manage screens built in Init.
        /// </summary>
        private readonly ICustomVehicleTypeFactory _customVehicleTypeFactory;

        private readonly ICustomDeliveryPointTypeFactory _customDeliveryPointTypeFactory;

        private readonly IDeliveryPointFactory _deliveryPointFactory;

        private readonly IDeliveryPointFillingFactory _deliveryPointFillingFactory;

        private readonly IOrderFactory _orderFactory;

        private readonly IRinceFactory _rinceFactory;

        private readonly IWashFactory _washFactory;

        private readonly IBlackFactory _blackFactory;

        private string _textError = "";
        /// <summary>
        /// Starts as an empty string, so bindings show nothing until a failure or SetTextError
        /// assigns a message.
        /// </summary>
        public string TextError { get{ return _textError;} set{_textError = value; OnPropertyChanged("TextError");} }

        /// <summary>
        /// Sets TextError to the name of T, then " : ", then the text. For example,
        /// SetTextError&lt;OrdersViewModel&gt;("timeout") gives "OrdersViewModel : timeout". An
        /// empty string clears the message instead. A null text is not equal to "", so it takes the
        /// first branch; concatenation turns null into nothing, leaving "OrdersViewModel : ".
        /// </summary>
        public void SetTextError<T>(string text)
        {
            if(text != "")
            {
                // Writes the message that is about to be replaced, not the new one, to the
                // console.
                Console.WriteLine(TextError);
                TextError = typeof(T).Name + " : " + text;
            }
            else
            {
                TextError = "";
            }
        }
        
        /// <summary>
        /// Init is async void and is not awaited, so the constructor returns once Init reaches its
        /// first await. Callers may see every screen property still null right after construction.
        /// </summary>
        public MainViewModel(Dispatcher dispatcher
                                        , ICustomVehicleTypeFactory customVehicleTypeFactory
                                        , ICustomDeliveryPointTypeFactory customDeliveryPointTypeFactory
                                        , IDeliveryPointFactory deliveryPointFactory
                                        , IOrderFactory orderFactory
                                        , IRinceFactory rinceFactory
                                        , IWashFactory washFactory
                                        , IBlackFactory blackFactory
                                        , IDeliveryPointFillingFactory deliveryPointFillingFactory)
        {
            this.dispatcher = dispatcher;

            _customVehicleTypeFactory = customVehicleTypeFactory;
            _customDeliveryPointTypeFactory = customDeliveryPointTypeFactory;
            _deliveryPointFactory = deliveryPointFactory;
            _orderFactory = orderFactory;
            _rinceFactory = rinceFactory;
            _washFactory = washFactory;
            _blackFactory = blackFactory;
            _deliveryPointFillingFactory = deliveryPointFillingFactory;

            // Factories must be stored before this call, because the lambdas in Init read those
            // fields.
            Init();
        }

        /// <summary>
        /// Each screen is built inside Task.Run and awaited before the next one starts, so
        /// construction is sequential, not parallel. After each await the property is set on the
        /// captured synchronization context, if the caller had one. An exception at any step skips
        /// every later screen; screens already assigned are kept, and the message goes to
        /// TextError.
        /// </summary>
        public async void Init()
        {
            try
            {
                GarbageTypesVM = await Task.Run(() => new GarbageTypesViewModel(this));
                ContainerTypesVM = await Task.Run(() => new ContainerTypesViewModel(this));
                ChipTypesVM = await Task.Run(() => new ChipTypesViewModel(this));
                UserTypesVM = await Task.Run(() => new UserTypesViewModel(this));
                ProductsVM = await Task.Run(() => new ProductsViewModel(this));
                // UsersVM is assigned inside the background lambda, so its change notification is
                // raised from a thread-pool thread rather than after the await.
                AddressesVM = await Task.Run(() => {UsersVM = new UsersViewModel(this); return new AddressesViewModel(this);});
                UserAccessesVM = await Task.Run(() => new UserAccessesViewModel(this));

                // ChipsVM is created and UpdateBlacks runs on the thread-pool thread before the
                // manage screen is built. UpdateBlacks catches its own errors, so a failure there
                // does not stop Init.
                ManageBlacksVM = await Task.Run(() => {ChipsVM = new ChipsViewModel(this); UpdateBlacks(); return new ManageBlacksViewModel(this, _rinceFactory, _washFactory, _blackFactory);});
                ChipLinksVM = await Task.Run(() => new ChipLinksViewModel(this));
                VehiclesVM = await Task.Run(() => new VehiclesViewModel(this));
                CustomVehicleTypesVM = await Task.Run(() => new CustomVehicleTypesViewModel(this, dispatcher, _customVehicleTypeFactory));
                CustomDeliveryPointTypesVM = await Task.Run(() => new CustomDeliveryPointTypesViewModel(this, dispatcher, _customDeliveryPointTypeFactory));

                // UpdateWashes fills WashesVM and WashesHistoryVM on the background thread before
                // the manage screen is created. The same holds for UpdateRinces on the next line.
                ManageWashesVM = await Task.Run(() => { UpdateWashes(); return new ManageWashesViewModel(this, _rinceFactory, _washFactory, _blackFactory); });
                ManageRincesVM = await Task.Run(() => { UpdateRinces(); return new ManageRincesViewModel(this, _rinceFactory, _washFactory, _blackFactory); });

                // Both screens receive the clock time at which their own step runs, so their two
                // timestamps can differ slightly.
                MeasuresVM = await Task.Run(() => new MeasuresViewModel(this, DateTime.Now));
                EventsVM = await Task.Run(()=> new EventsViewModel(this, DateTime.Now));

                AddAMeasureVM = await Task.Run(() => new AddAMeasureViewModel(this, dispatcher));

                CreateTourVM = await Task.Run(() => new CreateTourViewModel(this, dispatcher));

                EventCodesVM = await Task.Run(() => new EventCodesViewModel(this));

                MeteorologicalStationsVM = await Task.Run(() => new MeteorologicalStationsViewModel(this));

                // Built before the lookup below, which reads DeliveryPointsVM.Entities.
                DeliveryPointsVM = await Task.Run(() => new DeliveryPointsViewModel(this, dispatcher, _deliveryPointFactory));
                // Depends on UserAccessesVM being built earlier in Init. If no access has the id
                // held by RESTHandler.UserAccessId, FirstOrDefault returns null and reading UserId
                // throws. The catch then records the message, and the fillings and orders screens
                // are not built.
                UserAccessViewModel userAccess = UserAccessesVM.UserAccesses.FirstOrDefault(o => o.Id == RESTHandler.UserAccessId);
                int userId = userAccess.UserId;
                // When the signed-in user has no delivery point as customer, the fillings screen
                // stays null and the orders screen is still built. When several points share that
                // customer id, only the first in list order is used.
                long deliveryPointId = DeliveryPointsVM.Entities.FirstOrDefault(deliveryPoint => deliveryPoint.CustomerId == userId)?.Id ?? 0;
                if (deliveryPointId != 0)
                    DeliveryPointFillingsVM = await Task.Run(() => new DeliveryPointFillingsViewModel(this, dispatcher, deliveryPointId, _deliveryPointFillingFactory));
                // Built whether or not a delivery point was found for the user.
                OrdersVM = await Task.Run(() => new OrdersViewModel(this, dispatcher, _orderFactory));

            }
            catch(Exception e)
            {
                // Only the message is kept, so the exception type and stack trace are lost.
                TextError = e.Message;
            }
        }

        /// <summary>
        /// Rebuilds BlacksVM and BlacksHistoryVM and carries over the chip selected in the old
        /// history screen. For example, if the history had chip 42 selected, the new history is
        /// created with 42. With no history screen or no selection, 0 is passed. If BlacksViewModel
        /// throws, neither property changes. If only the history constructor throws, BlacksVM is
        /// already replaced while the old history stays.
        /// </summary>
        public void UpdateBlacks()
        {
            try
            {
                long selectedId = 0;

                // On the first call from Init the history screen is still null, so the id stays 0.
                if (BlacksHistoryVM != null)
                {
                    if (BlacksHistoryVM.SelectedChip != null)
                    {
                        selectedId = BlacksHistoryVM.SelectedChip.Id;
                    }
                }

                // The selected id is read before the history property is replaced, so it must come
                // from the old instance.
                BlacksVM = new BlacksViewModel(this);
                BlacksHistoryVM = new BlacksHistoryViewModel(this, selectedId);
            }
            catch (Exception e)
            {
                TextError = e.Message;
            }
        }

        /// <summary>
        /// Works like UpdateBlacks for washes: the selected chip id from the old WashesHistoryVM,
        /// or 0 when there is none, is passed to the rebuilt history screen.
        /// </summary>
        public void UpdateWashes()
        {
            try
            {
                long selectedId = 0;

                if (WashesHistoryVM != null)
                {
                    if (WashesHistoryVM.SelectedChip != null)
                    {
                        selectedId = WashesHistoryVM.SelectedChip.Id;
                    }
                }

                // If this constructor throws, both wash properties keep their previous instances
                // and only TextError changes.
                WashesVM = new WashesViewModel(this);
                WashesHistoryVM = new WashesHistoryViewModel(this, selectedId);
            }
            catch (Exception e)
            {
                TextError = e.Message;
            }
        }

        /// <summary>
        /// Works like UpdateBlacks for rinces: the selected chip id from the old RincesHistoryVM,
        /// or 0 when there is none, is passed to the rebuilt history screen.
        /// </summary>
        public void UpdateRinces()
        {
            try
            {
                long selectedId = 0;

                if (RincesHistoryVM != null)
                {
                    if (RincesHistoryVM.SelectedChip != null)
                    {
                        selectedId = RincesHistoryVM.SelectedChip.Id;
                    }
                }

                // If this constructor throws, both rince properties keep their previous instances
                // and only TextError changes.
                RincesVM = new RincesViewModel(this);
                RincesHistoryVM = new RincesHistoryViewModel(this, selectedId);
            }
            catch (Exception e)
            {
                TextError = e.Message;
            }
        }
    }
}
