using System;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using TalraLor.JallaNo.Data.BusinessModels.Orders;

namespace Demo_API_TalraLor.ViewModels
{
    /// <summary>
    /// View model of meteorological station
    /// </summary>
    public class MeteorologicalStationsViewModel : AbstractPropertyChangedViewModel
    {
        private ObservableCollection<MeteorologicalStation> _meteorologicalStations;
        /// <summary>
        /// Public property for meteorologicalStation
        /// </summary>
        public ObservableCollection<MeteorologicalStation> MeteorologicalStations
        {
            get { return _meteorologicalStations; }
            set
            {
                _meteorologicalStations = value;
                OnPropertyChanged("MeteorologicalStations");
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="vm">view model of the program</param>
        public MeteorologicalStationsViewModel(MainViewModel vm)
        {
            this.Vm = vm;

            // Loading here means the list is filled or empty before the constructor returns.
            GetMeteorologicalStations();
        }

        /// <summary>
        /// Access the webservice to get the list of meteorologicalStations
        /// </summary>
        public void GetMeteorologicalStations()
        {
            try
            {
                string result = RESTHandler.GetResult("/MeteorologicalStations");

                // Replacing the whole collection goes through the setter, which raises the change
                // notice for bound views.
                MeteorologicalStations = JsonConvert.DeserializeObject<ObservableCollection<MeteorologicalStation>>(result);
            }
            catch (Exception e)
            {
                // On any failure the exception text is shown and the list becomes empty, not null,
                // so bound views still have a collection.
                Vm.SetTextError<MeteorologicalStationsViewModel>(e.ToString());
                MeteorologicalStations = new ObservableCollection<MeteorologicalStation>();
            }
        }
    }
}
