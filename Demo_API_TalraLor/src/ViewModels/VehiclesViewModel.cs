/*
 * Loads all vehicles from the server when it is constructed and exposes them for binding. A failed
 * request or parse shows the error text through the main view model and leaves an empty
 * collection, never null.
 */
using System;
using System.Collections.ObjectModel;
using TalraLor.JallaNo.Data.BusinessModels;
using Newtonsoft.Json;

namespace Demo_API_TalraLor.ViewModels
{
    public class VehiclesViewModel : AbstractPropertyChangedViewModel
    {

        private ObservableCollection<Vehicle> _vehicles;

        public ObservableCollection<Vehicle> Vehicles
        {
            get { return _vehicles; }
            set { _vehicles = value; OnPropertyChanged("Vehicles"); } 
        }

        public VehiclesViewModel(MainViewModel vm)
        {
            Vm = vm;
            GetVehicles();
        }

        public void GetVehicles()
        {
            
            try
            {
                var r = RESTHandler.GetResult("/Vehicles");
                // The setter raises a change notification, so calling GetVehicles again refreshes
                // any bound views.
                Vehicles = JsonConvert.DeserializeObject<ObservableCollection<Vehicle>>(r);
            }
            catch (Exception ex)
            {
                Vm.SetTextError<VehiclesViewModel>(ex.ToString());
                Vehicles = new ObservableCollection<Vehicle>();
            }

        }

    }
}
