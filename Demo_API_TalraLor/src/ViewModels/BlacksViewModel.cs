/*
 * Loads every black record from /Blacks into a bindable collection. It replaces customer and chip
 * ids with readable names taken from the users and chips already loaded in MainViewModel. On any
 * failure, including a lookup failure, the error text is set and the list is emptied.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Demo_API_TalraLor.ViewModels.Data;
using TalraLor.JallaNo.Data.BusinessModels;
using Newtonsoft.Json;

namespace Demo_API_TalraLor.ViewModels {
    public class BlacksViewModel : AbstractPropertyChangedViewModel {
        private ObservableCollection<BlackViewModel> _blacks;

        public ObservableCollection<BlackViewModel> Blacks {
            get { return _blacks; }
            set {
                _blacks = value;
                OnPropertyChanged("Blacks");
            }
        }

        public BlacksViewModel(MainViewModel vm) {
            Vm = vm;
            GetBlacks();
        }

        public void GetBlacks() {
            try
            {
                string result = RESTHandler.GetResult("/Blacks");
                Blacks = JsonConvert.DeserializeObject<ObservableCollection<BlackViewModel>>(result);
                FixBlacksForeignKeys(Blacks);
            }
            catch (Exception ex)
            {
                Vm.SetTextError<BlacksViewModel>(ex.ToString());
                Blacks = new ObservableCollection<BlackViewModel>();
            }
        }

        /// <summary>
        /// Public so BlacksHistoryViewModel can reuse it. It changes the passed items in place,
        /// setting Customer to the user's Name and Chip to the chip's ChipNumber, and leaves fields
        /// whose id has no match as they were.
        /// </summary>
        public void FixBlacksForeignKeys(IEnumerable<BlackViewModel> list) {
            foreach (var black in list) {
                var customer = Vm.UsersVM.Users.FirstOrDefault(o => o.Id == black.CustomerId);
                if (customer != null) {
                    black.Customer = customer.Name;
                }

                var chip = Vm.ChipsVM.Chips.FirstOrDefault(o => o.Id == black.ChipId);
                if (chip != null) {
                    black.Chip = chip.ChipNumber;
                }
            }
        }
    }
}
