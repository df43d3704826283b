/*
 * Shows the wash history of one chip. Setting SelectedChip loads that chip's records from the
 * server into WashesHistory. Before display, WashesViewModel fills in each record's customer and
 * chip names. Errors go to the main view model's error text instead of being thrown.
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
    public class WashesHistoryViewModel : AbstractPropertyChangedViewModel
    {
    
        private Chip _selectedChip;
        private ObservableCollection<Wash> _washesHistory;
        public Chip SelectedChip
        {
            get {
                return _selectedChip; }
            set {
                _selectedChip = value;
                // The change is announced before the load, so the selection updates even when
                // loading fails.
                OnPropertyChanged("SelectedChip");
                try
                {
                    // A null selection keeps the previous history as it is.
                    if (_selectedChip != null)
                    {
                        InitializeWashesHistory(SelectedChip.Id);
                    }
                }
                catch (Exception ex)
                {
                    Vm.SetTextError<WashesHistoryViewModel>(ex.ToString());
                    
                }
            }
            
        }

        public ObservableCollection<Wash> WashesHistory
        {
            get { return _washesHistory; }
            set { _washesHistory = value; OnPropertyChanged("WashesHistory"); }
        }

        public WashesHistoryViewModel(MainViewModel vm, long selectedChipId)
        {
            // Vm must be set before SelectedChip, because loading and error reporting both go
            // through it.
            Vm = vm;
            // If no loaded chip has this id, the selection is null and WashesHistory stays unset.
            SelectedChip = Vm.ChipsVM.Chips.FirstOrDefault(o => o.Id == selectedChipId);
        }


        public void InitializeWashesHistory(long chipId)
        {
            // The items are WashViewModel instances held as Wash, so their added name fields still
            // exist on the objects. A failed load gives an empty history.
            WashesHistory = new ObservableCollection<Wash>(GetWashesHistory(chipId));
        }

        public List<WashViewModel> GetWashesHistory(long chipId)
        {
            try
            {
                // For chip 42 this requests "/Washes/42".
                var r = RESTHandler.GetResult("/Washes/" + chipId);
                var list = JsonConvert.DeserializeObject<List<WashViewModel>>(r);
                // Needs the users and chips lists already loaded in Vm; unmatched ids leave the
                // names unset.
                Vm.WashesVM.FixWashesForeignKeys(list);
                return list;
            }
            catch (Exception ex)
            {
                Vm.SetTextError<WashesHistoryViewModel>(ex.ToString());
                // A null list from the server, or a failure while fixing names, also ends here
                // with an empty result.
                return new List<WashViewModel>();
            }
        }
    }
}
