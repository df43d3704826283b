/*
 * Loads all addresses from /Addresses and fills each one's Customer display name by matching
 * CustomerId against the users already loaded in MainViewModel, so UsersVM must be populated
 * first.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Demo_API_TalraLor.ViewModels.Data;
using TalraLor.JallaNo.Data.BusinessModels;
using Newtonsoft.Json;

namespace Demo_API_TalraLor.ViewModels {
    public class AddressesViewModel : AbstractPropertyChangedViewModel {
        private ObservableCollection<AddressViewModel> _addresses;

        public ObservableCollection<AddressViewModel> Addresses {
            get { return _addresses; }
            set {
                _addresses = value;
                OnPropertyChanged("Addresses");
            }
        }

        public AddressesViewModel(MainViewModel vm) {
            Vm = vm;
            GetAddresses();
        }

        public void GetAddresses() {
            try
            {
                string result = RESTHandler.GetResult("/Addresses");
                Addresses = JsonConvert.DeserializeObject<ObservableCollection<AddressViewModel>>(result);
                // This runs inside the try, so an exception during the lookup, for example when
                // UsersVM is not yet set, discards the whole fetched list and leaves an empty one.
                this.FixAddressesForeignKeys();
            }
            catch (Exception ex)
            {
                Vm.SetTextError<AddressesViewModel>(ex.ToString());
                Addresses = new ObservableCollection<AddressViewModel>();
            }
        }

        private void FixAddressesForeignKeys() {
            foreach (var address in Addresses) {
                var customer = Vm.UsersVM.Users.FirstOrDefault(o => o.Id == address.CustomerId);
                // Addresses without a matching user keep whatever Customer value came from the
                // JSON.
                if (customer != null) {
                    address.Customer = customer.Name;
                }
            }
        }
    }
}
