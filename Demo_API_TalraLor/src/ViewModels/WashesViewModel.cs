/*
 * Loads all wash records from the server as soon as it is constructed. It then fills in each
 * record's customer name and chip number from the users and chips already held by the main view
 * model. The name-filling step is public because the wash history view reuses it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Demo_API_TalraLor.ViewModels.Data;
using TalraLor.JallaNo.Data.BusinessModels;
using Newtonsoft.Json;

namespace Demo_API_TalraLor.ViewModels
{
    public class WashesViewModel : AbstractPropertyChangedViewModel
    {

        private ObservableCollection<WashViewModel> _washes;

        public ObservableCollection<WashViewModel> Washes
        {
            get { return _washes; }
            // Replacing the whole collection raises a change notification, so bindings pick up
            // reloads.
            set { _washes = value; OnPropertyChanged("Washes"); } 
        }

        public WashesViewModel(MainViewModel vm)
        {
            Vm = vm;
            GetWashes();
        }
        
        public void GetWashes()
        {
            try
            {
                var r = RESTHandler.GetResult("/Washes");
                Washes = JsonConvert.DeserializeObject<ObservableCollection<WashViewModel>>(r);
                // A failure while filling names is caught below, and the loaded list is then
                // replaced by an empty one.
                FixWashesForeignKeys(Washes);
            }
            catch (Exception ex)
            {
                Vm.SetTextError<WashesViewModel>(ex.ToString());
                // An empty collection instead of null keeps bindings working after a failed load.
                Washes = new ObservableCollection<WashViewModel>();
            }

        }

        /// <summary>
        /// Updates the records in place: Customer takes the name of the user whose Id equals
        /// CustomerId, and Chip takes the ChipNumber of the matching chip. When no match is found,
        /// the field keeps its current value.
        /// </summary>
        public void FixWashesForeignKeys(IEnumerable<WashViewModel> list)
        {
            foreach (var w in list)
            {
                var user = Vm.UsersVM.Users.FirstOrDefault(o => o.Id == w.CustomerId);
                if (user != null)
                {
                    w.Customer = user.Name;
                }
                var chip = Vm.ChipsVM.Chips.FirstOrDefault(o => o.Id == w.ChipId);
                if (chip != null)
                {
                    w.Chip = chip.ChipNumber;
                }
            }
        }
    }
}
