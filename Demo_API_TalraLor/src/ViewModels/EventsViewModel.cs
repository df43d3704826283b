/*
 * Fetches events, either all of them or one day's, as MeasureViewModel rows. It then fills in
 * vehicle short names and English product names from the vehicle and product lists held by
 * MainViewModel. Setting SelectedDate reloads the list for that day. Any failure reports the error
 * and leaves an empty list.
 */
using Demo_API_TalraLor.ViewModels.Data;
using TalraLor.JallaNo.Data.BusinessModels;
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Linq;


namespace Demo_API_TalraLor.ViewModels
{
    public class EventsViewModel : AbstractPropertyChangedViewModel
    {
        ObservableCollection<MeasureViewModel> _events;

        public EventsViewModel(MainViewModel vm, DateTime? date)
        {
            this.Vm = vm;

            GetEvents(date);
        }


        public void GetEvents(DateTime? date)
        {
            string json;
            try
            {
                if (date == null)
                {
                    json = RESTHandler.GetResult("/Events");
                }
                else
                {
                    // yyyyMMdd gives eight zero-padded digits, year then month then day, and these
                    // are appended to the date route.
                    string d = ((DateTime)date).ToString("yyyyMMdd");
                    json = RESTHandler.GetResult("/Events/date/" + d);
                }

                Events = JsonConvert.DeserializeObject<ObservableCollection<MeasureViewModel>>(json);

                FixEventsForeignKeys();
            }
            catch (Exception ex)
            {
                Vm.SetTextError<EventsViewModel>(ex.ToString());
                Events = new ObservableCollection<MeasureViewModel>();
            }

        }

        /// <summary>
        /// Needs Vm.VehiclesVM and Vm.ProductsVM to be loaded first. If either is null, the
        /// exception reaches the catch in GetEvents and the events are replaced by an empty list.
        /// </summary>
        void FixEventsForeignKeys()
        {
            foreach (MeasureViewModel m in Events)
            {
                Vehicle v = Vm.VehiclesVM.Vehicles.FirstOrDefault(o => o.Id == m.VehicleId);
                // Rows with no matching vehicle or product keep their deserialized text.
                if (v != null) m.Vehicle = v.ShortName;

                Product p = Vm.ProductsVM.Products.FirstOrDefault(o => o.ProductNo == m.ProductNumber);
                if (p != null)
                {
                    m.ProductName = p.ProductEnglish;
                }

            }
        }



        public ObservableCollection<MeasureViewModel> Events
        {
            get { return _events; }
            set
            {
                _events = value;
                OnPropertyChanged("Events");
            }
        }


        DateTime _selectedDate;

        public DateTime SelectedDate
        {
            get { return _selectedDate; }
            set
            {
                _selectedDate = value;
                // Every assignment reloads through the date route, because SelectedDate is a
                // non-nullable DateTime.
                RefreshEvents();
            }
        }

        public void RefreshEvents()
        {
            GetEvents(SelectedDate);
        }
    }
}
