/*
 * Loads chip links from /ChipLinks and fills their display fields from six lookups in
 * MainViewModel: chip number, customer name, location and invoice addresses, garbage type and
 * container type. Those view models must already hold their lists. An exception from any lookup is
 * caught in GetChipLinks, which then records the error and shows an empty list.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Demo_API_TalraLor.ViewModels.Data;
using Newtonsoft.Json;

namespace Demo_API_TalraLor.ViewModels
{
    public class ChipLinksViewModel : AbstractPropertyChangedViewModel {
        private ObservableCollection<ChipLinkViewModel> _chipLinks;

        public ObservableCollection<ChipLinkViewModel> ChipLinks {
            get { return _chipLinks; }
            set {
                _chipLinks = value;
                OnPropertyChanged("ChipLinks");
            }
        }

        public ChipLinksViewModel(MainViewModel vm) {
            Vm = vm;
            GetChipLinks();
        }


        public void GetChipLinks() {
            try
            {
                string result = RESTHandler.GetResult("/ChipLinks");
                ChipLinks = JsonConvert.DeserializeObject<ObservableCollection<ChipLinkViewModel>>(result);
                FixChipLinksForeignKeys();
            }
            catch (Exception ex)
            {
                Vm.SetTextError<ChipLinksViewModel>(ex.ToString());
                ChipLinks = new ObservableCollection<ChipLinkViewModel>();
            }
        }

        /// <summary>
        /// Each lookup is independent, so a link may end up with some names resolved and others
        /// left as deserialized when their ids match nothing.
        /// </summary>
        private void FixChipLinksForeignKeys() {
            foreach (var cl in ChipLinks) {
                var chip = Vm.ChipsVM.Chips.FirstOrDefault(o => o.Id == cl.ChipId);
                if (chip != null) {
                    cl.Chip = chip.ChipNumber;
                }

                var customer = Vm.UsersVM.Users.FirstOrDefault(o => o.Id == cl.CustomerId);
                if (customer != null) {
                    cl.Customer = customer.Name;
                }

                var location = Vm.AddressesVM.Addresses.FirstOrDefault(o => o.Id == cl.LocationAddressId);
                if (location != null) {
                    // Address parts are joined with a comma and a space, so Name Depot, Street
                    // Main, StreetNo 5 and Zip 1234 give "Depot, Main, 5, 1234"; the invoice
                    // address uses the same format.
                    cl.LocationAddress = location.Name + ", " + location.Street + ", " + location.StreetNo + ", " +
                                         location.Zip;
                }

                var invoice = Vm.AddressesVM.Addresses.FirstOrDefault(o => o.Id == cl.InvoiceAddressId);
                if (invoice != null) {
                    cl.InvoiceAddress = invoice.Name + ", " + invoice.Street + ", " + invoice.StreetNo + ", " +
                                        invoice.Zip;
                }

                var g = Vm.GarbageTypesVM.GarbageTypes.FirstOrDefault(o => o.Id == cl.GarbageTypeId);
                // Only the English name is shown for garbage and container types.
                if (g!=null) cl.GarbageType = g.NameEnglish;

                var c = Vm.ContainerTypesVM.ContainerTypes.FirstOrDefault(o => o.Id == cl.ContainerTypeId);
                if (c != null) cl.ContainerType = c.NameEnglish;
            }
        }
    }
}
