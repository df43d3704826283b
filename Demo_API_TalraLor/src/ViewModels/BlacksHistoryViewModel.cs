/*
 * Shows the black records for one chip. Setting SelectedChip fetches that chip's history from the
 * Blacks endpoint and resolves customer and chip names through BlacksViewModel's lookup. The
 * constructor picks the chip from the loaded ChipsVM list, so an unknown id leaves SelectedChip
 * and BlacksHistory null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Demo_API_TalraLor.ViewModels.Data;
using TalraLor.JallaNo.Data.BusinessModels;
using Newtonsoft.Json;

namespace Demo_API_TalraLor.ViewModels {
    public class BlacksHistoryViewModel : AbstractPropertyChangedViewModel {
        private Chip _selectedChip;

        private ObservableCollection<BlackViewModel> _blacksHistory;

        public Chip SelectedChip {
            get { return _selectedChip; }
            set {
                _selectedChip = value;
                OnPropertyChanged("SelectedChip");
                // Errors while loading are caught here, and only the exception message is written
                // to this view model's error text.
                try
                {
                    if (_selectedChip != null)
                        InitializeBlacksHistory(SelectedChip.Id);
                }
                catch (Exception ex)
                {
                    Vm.SetTextError<BlacksHistoryViewModel>(ex.Message);
                }
            }
        }

        public ObservableCollection<BlackViewModel> BlacksHistory {
            get { return _blacksHistory; }
            set {
                _blacksHistory = value;
                OnPropertyChanged("BlacksHistory");
            }
        }

        public BlacksHistoryViewModel(MainViewModel vm, long selectedChipId) {
            Vm = vm;
            SelectedChip = vm.ChipsVM.Chips.FirstOrDefault(o => o.Id == selectedChipId);
        }

        public void InitializeBlacksHistory(long chipId) {
            BlacksHistory = new ObservableCollection<BlackViewModel>(GetBlacksHistory(chipId));
        }

        public List<BlackViewModel> GetBlacksHistory(long chipId) {
            string result = RESTHandler.GetResult($"Blacks/{chipId}");
            List<BlackViewModel> list = null;
            // Deserialization or name lookup failures are rethrown with the raw response as the
            // message, so a server error body reaches the user instead of a JSON parse error.
            // Errors from GetResult itself pass through unchanged.
            try {
                list = JsonConvert.DeserializeObject<List<BlackViewModel>>(result);
                Vm.BlacksVM.FixBlacksForeignKeys(list);
            }
            catch (Exception) {
                throw new Exception(result);
            }
            return list;
        }
    }
}
