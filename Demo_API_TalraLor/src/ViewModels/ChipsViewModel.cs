/*
 * Loads all chips from /Chips and sets each chip's ChipType and Customer text from the chip types
 * and users already loaded in MainViewModel. If the request, parsing or lookup throws, the
 * exception text goes to this view model's error text and Chips becomes an empty collection.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Demo_API_TalraLor.ViewModels.Data;
using Newtonsoft.Json;

namespace Demo_API_TalraLor.ViewModels
{
    public class ChipsViewModel : AbstractPropertyChangedViewModel {
        private ObservableCollection<ChipViewModel> _chips;

        public ObservableCollection<ChipViewModel> Chips {
            get { return _chips; }
            set {
                _chips = value;
                OnPropertyChanged("Chips");
            }
        }

        public ChipsViewModel(MainViewModel vm) {
            Vm = vm;
            GetChips();
        }

        public void GetChips() {
            try
            {
                string result = RESTHandler.GetResult("/Chips");
                Chips = JsonConvert.DeserializeObject<ObservableCollection<ChipViewModel>>(result);
                FixChipsForeignKeys();
            }
            catch (Exception ex)
            {
                Vm.SetTextError<ChipsViewModel>(ex.ToString());
                Chips = new ObservableCollection<ChipViewModel>();
            }
        }

        private void FixChipsForeignKeys() {
            foreach (var chip in Chips) {
                // ChipTypesVM and UsersVM must be filled before this view model is built; ids
                // without a match leave the field as it came from the JSON.
                var chipType = Vm.ChipTypesVM.ChipTypes.FirstOrDefault(o => o.Id == chip.ChipTypeId);
                if (chipType != null) chip.ChipType = chipType.Name;

                var customer = Vm.UsersVM.Users.FirstOrDefault(o => o.Id == chip.CustomerId);
                if (customer != null) chip.Customer = customer.Name;
            }
        }
    }
}
