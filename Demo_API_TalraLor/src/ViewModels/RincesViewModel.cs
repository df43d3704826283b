/*
 * Loads all rince records from the server as soon as it is constructed. It then fills in each
 * record's customer name and chip number from the users and chips already held by the main view
 * model. The name-filling step is public because the rince history view reuses it.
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
    public class RincesViewModel : AbstractPropertyChangedViewModel
    {

        private ObservableCollection<RinceViewModel> _rinces;

        public ObservableCollection<RinceViewModel> Rinces
        {
            get { return _rinces; }
            // Replacing the whole collection raises a change notification, so bindings pick up
            // reloads.
            set { _rinces = value; OnPropertyChanged("Rinces"); } 
        }

        public RincesViewModel(MainViewModel vm)
        {
            Vm = vm;
            GetRinces();
        }

        public void GetRinces()
        {
            
            try
            {
                var r = RESTHandler.GetResult("/Rinces");
                Rinces = JsonConvert.DeserializeObject<ObservableCollection<RinceViewModel>>(r);
                // A failure while filling names is caught below, and the loaded list is then
                // replaced by an empty one.
                FixRincesForeignKeys(Rinces);
            }
            catch (Exception ex)
            {
                Vm.SetTextError<RincesViewModel>(ex.ToString());
                // An empty collection instead of null keeps bindings working after a failed load.
                Rinces = new ObservableCollection<RinceViewModel>();
            }

        }

        /// <summary>
        /// Updates the records in place: Customer takes the name of the user whose Id equals
        /// CustomerId, and Chip takes the ChipNumber of the matching chip. When no match is found,
        /// the field keeps its current value.
        /// </summary>
        public void FixRincesForeignKeys(IEnumerable<RinceViewModel> list)
        {
            foreach (var r in list)
            {
                var user = Vm.UsersVM.Users.FirstOrDefault(o => o.Id == r.CustomerId);
                if (user != null)
                {
                    r.Customer = user.Name;
                }
                var chip = Vm.ChipsVM.Chips.FirstOrDefault(o => o.Id == r.ChipId);
                if (chip != null)
                {
                    r.Chip = chip.ChipNumber;
                }
            }
        }
    }
}
