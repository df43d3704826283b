/*
 * Supplies create, edit and find steps for orders to AbstractCrudViewModel under the "Orders" path
 * with 1000. It also adds a command that reloads Entities with only the orders due within NbDays
 * days. New orders point at the first loaded delivery point and product, so DeliveryPointsVM and
 * ProductsVM must each hold at least one item before creating.
 */
using Newtonsoft.Json;
using TalraLor.JallaNo.Data.BusinessModels.Orders;
using TalraLor.JallaNo.Data.BusinessModels.Orders.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Orders.Factories.Contracts;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Windows.Threading;

namespace Demo_API_TalraLor.ViewModels
{
    public class OrdersViewModel : AbstractCrudViewModel<Order, IOrder>
    {
        private readonly IOrderFactory _orderFactory;
        private readonly string _orderInternalRemark;

        private ICommand _getFromNbDays;
        public ICommand CmdGetFromNbDays {
            get
            {
                // Created on first read and cached, using the base class Dispatcher.
                return _getFromNbDays ?? (_getFromNbDays = new CommandHandler(DoGetFromNbDays, true, Dispatcher));
            }
        }

        private string _nbDays;
        /// <summary>
        /// Holds the text as typed and is inserted into the request path without being parsed here.
        /// </summary>
        public string NbDays
        {
            get { return _nbDays; }
            set
            {
                _nbDays = value;
                OnPropertyChanged("NbDays");
            }
        }
        /// <summary>
        /// Access the webservice to get the list of orders to be done in the given number of days
        /// </summary> 
        private void DoGetFromNbDays()
        {
            // Clears any earlier error first, so a successful reload leaves no old message behind.
            Vm.SetTextError<OrdersViewModel>(string.Empty);
            try
            {
                string result = RESTHandler.GetResult(string.Format("/{0}/TodoInDays/{1}?take={2}", Path, NbDays, TakenEntitiesCount));

                Entities = JsonConvert.DeserializeObject<ObservableCollection<Order>>(result);
            }
            catch (Exception e)
            {
                Vm.SetTextError<OrdersViewModel>(e.ToString());
                // An empty list replaces the previous one, so orders from an earlier load are not
                // shown after a failure.
                Entities = new ObservableCollection<Order>();
            }
        }

        public OrdersViewModel(MainViewModel vm, Dispatcher dispatcher, IOrderFactory orderFactory) : base(vm, dispatcher, "Orders", 1000)
        {
            _orderFactory = orderFactory;
            _orderInternalRemark = "ZZZZ_OrderInternalRemarkTest";
        }

        protected override IOrder CreateNewEntity(int userId)
        {
            // Sets the retrieval time 100 days after now.
            var retrievedTime = DateTime.Now.AddDays(100);

            var deliveryPointId = Vm.DeliveryPointsVM.Entities.First().Id;
            var productNo = Vm.ProductsVM.Products.First().ProductNo;

            return _orderFactory.Create(0, "ABC3453", deliveryPointId, 0, productNo, Never, 3000, _orderInternalRemark, "reportRemark", retrievedTime, "w", 0, userId);
        }

        protected override IOrder EditExistingEntity(IOrder existingEntity)
        {
            // Each edit appends again, so two edits give "... (Modified) (Modified)".
            // FindExistingEntity still matches that by prefix.
            existingEntity.InternalRemark += " (Modified)";
            return existingEntity;
        }

        protected override IOrder FindExistingEntity()
        {
            // Matches by prefix, so orders edited once or more are still found; a null remark never
            // matches.
            return Entities.FirstOrDefault(order => order.InternalRemark?.StartsWith(_orderInternalRemark) == true);
        }
    }
}
