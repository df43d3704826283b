using System;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using TalraLor.JallaNo.Data.BusinessModels;

namespace Demo_API_TalraLor.ViewModels
{
    /// <summary>
    /// Holds the chip types read from the web service; the list is loaded once, in the constructor.
    /// </summary>
    public class ChipTypesViewModel : AbstractPropertyChangedViewModel
    {
        private ObservableCollection<ChipType> _chipTypes;

        /// <summary>
        /// Public property for chipTypes
        /// </summary>
        public ObservableCollection<ChipType> ChipTypes
        {
            get { return _chipTypes; }
            set
            {
                _chipTypes = value;
                OnPropertyChanged("ChipTypes");
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="vm">view model of the program</param>
        public ChipTypesViewModel(MainViewModel vm)
        {
            this.Vm = vm;

            // The list is loaded here, so it is filled or set to empty before the constructor
            // returns.
            GetChipTypes();
        }


        /// <summary>
        /// Access the webservice to get the list of chipTypes
        /// </summary>
        public void GetChipTypes()
        {
            try
            {
                string result = RESTHandler.GetResult("/ChipTypes");

                // The property setter raises "ChipTypes", so bound views refresh when the whole
                // collection is replaced.
                ChipTypes = JsonConvert.DeserializeObject<ObservableCollection<ChipType>>(result);
            }
            catch (Exception e)
            {
                // On any failure the full exception text is shown and the list becomes empty,
                // never null, so bindings still have a collection.
                Vm.SetTextError<ChipTypesViewModel>(e.ToString());

                // Set chipTypes to empty list
                ChipTypes = new ObservableCollection<ChipType>();
            }
        }
    }
}
