using TalraLor.JallaNo.Data.BusinessModels;
using Demo_API_TalraLor.Services;
using Demo_API_TalraLor.ViewModels.Data;
using System.ComponentModel;

namespace Demo_API_TalraLor.ViewModels
{
    /// <summary>
    /// Wraps a chip for the grid: each Change* setter changes the flag, reports it to the service
    /// and refreshes the main view model.
    /// </summary>
    public class ChipUI : ChipViewModel, INotifyPropertyChanged
    {
        private readonly MainViewModel _vm;
        private readonly ChipService _chipService;

        /// <summary>
        /// First Constructor
        /// </summary>
        /// <param name="vm">view model of program</param>
        public ChipUI(MainViewModel vm, ChipService chipService)
        {
            _vm = vm;
            _chipService = chipService;
            _chipService.Chip = this;
        }

        /// <summary>
        /// Second Constructor
        /// </summary>
        /// <param name="c">Chip</param>
        /// <param name="vm">view model of program</param>
        public ChipUI(ChipViewModel c, MainViewModel vm, ChipService chipService)
        {
            _vm = vm;
            _chipService = chipService;
            _chipService.Chip = this;
            // Copies every field of the given chip, so later flag edits change this wrapper and
            // not the source object.
            this.Id = c.Id;
            this.CustomerId = c.CustomerId;
            this.ChipTypeId = c.ChipTypeId;
            this.IsBlack = c.IsBlack;
            this.ToWash = c.ToWash;
            this.ToRince = c.ToRince;
            this.Customer = c.Customer;
            this.ChipType = c.ChipType;
            this.ChipNumber = c.ChipNumber;
        }

        /// <summary>
        /// Public property of bool ChangeBlack
        /// </summary>
        public bool ChangeBlack
        {
            get { return this.IsBlack; }
            set
            {
                // The flag is set before the service call, so the update reports the new value.
                this.IsBlack = value;
                //send that chip was modified to REST service
                _chipService.UpdateBlack();

                //to refresh GUI
                OnPropertyChanged("ChangeBlack");

                // Runs after the change notice so the main view model's black list reflects the
                // flag just changed.
                _vm.UpdateBlacks();
            }
        }

        /// <summary>
        /// Public property of bool ChangeWash
        /// </summary>
        public bool ChangeWash
        {
            get { return this.ToWash; }
            set
            {
                this.ToWash = value;
                //send that chip was modified to REST service
                _chipService.UpdateWash();

                //to refresh GUI
                OnPropertyChanged("ChangeWash");

                // Runs after the change notice so the main view model's wash list reflects the new
                // value.
                _vm.UpdateWashes();
            }
        }

        /// <summary>
        /// Public property of bool ChangeRince
        /// </summary>
        public bool ChangeRince
        {
            get { return this.ToRince; }
            set
            {
                this.ToRince = value;
                //send that chip was modified to REST service
                _chipService.UpdateRince();

                //to refresh GUI
                OnPropertyChanged("ChangeRince");

                // Runs after the change notice so the main view model's rince list reflects the
                // new value.
                _vm.UpdateRinces();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event
        /// </summary>
        /// <param name="name">name of the changed property</param>
        protected void OnPropertyChanged(string name)
        {
            // Copying the handler first keeps a subscriber that detaches between the null check
            // and the call from causing a null reference.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler == null) return;
            handler(this, new PropertyChangedEventArgs(name));
        }
    }
}
