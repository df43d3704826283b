/*
 * Shows the rince history of one chip. Setting SelectedChip loads that chip's records from the
 * server into RincesHistory. Before display, RincesViewModel fills in each record's customer and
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
    public class RincesHistoryViewModel : AbstractPropertyChangedViewModel
    {
    
        private Chip _selectedChip;
        private ObservableCollection<RinceViewModel> _rincesHistory;
        public Chip SelectedChip
        {
            get {
                return _selectedChip; }
            // The change is announced before the load, so the selection updates even when loading
            // fails.
            set {
                _selectedChip = value;
                OnPropertyChanged("SelectedChip");
                try
                {
                    // A null selection keeps the previous history as it is.
                    if (_selectedChip != null)
                    {
                        InitializeRincesHistory(SelectedChip.Id);
                    }
                }
                catch (Exception ex)
                {
                    // Catches failures that GetRincesHistory does not absorb itself, for example
                    // when RincesHistory's change notification throws.
                    Vm.SetTextError<RincesHistoryViewModel>(ex.ToString());
                    
                }
            }
            
        }

        public ObservableCollection<RinceViewModel> RincesHistory
        {
            get { return _rincesHistory; }
            set { _rincesHistory = value; OnPropertyChanged("RincesHistory"); }
        }

        public RincesHistoryViewModel(MainViewModel vm, long selectedChipId)
        {
            // Vm must be set before SelectedChip, because loading and error reporting both go
            // through it.
            Vm = vm;
            // If no loaded chip has this id, the selection is null and RincesHistory stays unset.
            SelectedChip = Vm.ChipsVM.Chips.FirstOrDefault(o => o.Id == selectedChipId);
        }


        public void InitializeRincesHistory(long chipId)
        {
            // GetRincesHistory returns an empty list rather than throwing, so a failed load shows
            // an empty history.
            RincesHistory = new ObservableCollection<RinceViewModel>(GetRincesHistory(chipId));
        }

        public List<RinceViewModel> GetRincesHistory(long chipId)
        {
            try
            {
                // For chip 42 this requests "Rinces/42".
                var r = RESTHandler.GetResult("Rinces/" + chipId);
                var list = JsonConvert.DeserializeObject<List<RinceViewModel>>(r);
                // Needs the users and chips lists already loaded in Vm; unmatched ids leave the
                // names unset.
                Vm.RincesVM.FixRincesForeignKeys(list);
                return list;
            }
            catch (Exception ex)
            {
                Vm.SetTextError<RincesHistoryViewModel>(ex.ToString());
                // A null list from the server, or a failure while fixing names, also ends here
                // with an empty result.
                return new List<RinceViewModel>();
            }
        }
    }
}
