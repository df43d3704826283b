/*
 * At construction, builds a bindable list with one ChipUI per chip held by MainViewModel. Each
 * entry is flagged for washing when the chip already appears among the washes. The chips and
 * washes lists on MainViewModel must be loaded before this constructor runs, and the list reflects
 * them as they were at that moment.
 */
using Demo_API_TalraLor.Services;
using Demo_API_TalraLor.ViewModels.Data;
using TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts;
using System.Collections.ObjectModel;
using System.Linq;


namespace Demo_API_TalraLor.ViewModels
{
    public class ManageWashesViewModel : AbstractPropertyChangedViewModel
    {
        ObservableCollection<ChipUI> _managedChips;

        public ObservableCollection<ChipUI> ManagedChips
        {
            get { return _managedChips; }
            set
            {
                _managedChips = value;
                OnPropertyChanged("ManagedChips");
            }
        }

        ChipUI _selectedManagedChip;

        public ChipUI SelectedManagedChip
        {
            get { return _selectedManagedChip; }
            set
            {
                _selectedManagedChip = value;
                OnPropertyChanged("SelectedManagedChip");
            }
        }

        public ManageWashesViewModel(MainViewModel vm,
                     IRinceFactory rinceFactory,
                     IWashFactory washFactory,
                     IBlackFactory blackFactory)
        {
            this.Vm = vm;

            ManagedChips = new ObservableCollection<ChipUI>();


            foreach (ChipViewModel chip in vm.ChipsVM.Chips)
            {
                // Each chip gets its own ChipService, built with the same three factories passed
                // to the constructor.
                ChipUI chipUI = new ChipUI(chip, vm, new ChipService(chip, rinceFactory, washFactory, blackFactory));

                // True when any wash entry has this chip's Id as its ChipId. Several matching
                // entries still give true.
                chipUI.ToWash = vm.WashesVM.Washes.Any(o => o.ChipId == chip.Id);

                ManagedChips.Add(chipUI);
            }



        }


    }
}
