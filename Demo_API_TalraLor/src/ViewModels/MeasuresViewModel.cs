/*
 * Fetches measures, either all of them or one day's, and fills in vehicle short names and English
 * product names from MainViewModel's vehicle and product lists. The date passed in picks the
 * route, and setting SelectedDate reloads that day. AddAMeasureViewModel clears the list and calls
 * GetMeasures(null) after a successful post. Any failure reports the error and leaves an empty
 * list.
 */
using Demo_API_TalraLor.ViewModels.Data;
using TalraLor.JallaNo.Data.BusinessModels;
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Linq;


namespace Demo_API_TalraLor.ViewModels
{
    public class MeasuresViewModel : AbstractPropertyChangedViewModel
    {

        ObservableCollection<MeasureViewModel> _measures;

        public ObservableCollection<MeasureViewModel> Measures
        {
            get { return _measures; }
            set
            {
                _measures = value;
                OnPropertyChanged("Measures");
            }
        }


        DateTime _selectedDate;

        public DateTime SelectedDate
        {
            get { return _selectedDate; }
            // Assigning reloads at once through the date route, because the value can never be
            // null.
            set
            {
                _selectedDate = value;
                RefreshMeasures();
            }
        }


        public MeasuresViewModel(MainViewModel vm, DateTime? date)
        {
            this.Vm = vm;

            GetMeasures(date);
        }


        public void GetMeasures(DateTime? date = null)
        {
            string json;
            try
            {
                // Null, the default, requests every measure; any date requests only that day's
                // measures.
                if (date == null)
                {
                    json = RESTHandler.GetResult("/Measures");
                }
                else
                {
                    // yyyyMMdd gives eight zero-padded digits, year then month then day. For
                    // example, month 3 is written as 03.
                    string d = ((DateTime)date).ToString("yyyyMMdd");
                    json = RESTHandler.GetResult("/Measures/date/" + d);
                }

                // Assigning a new collection raises the change notification, so views bound to
                // Measures rebind to it.
                Measures = JsonConvert.DeserializeObject<ObservableCollection<MeasureViewModel>>(json);

                FixMeasuresForeignKeys();
            }
            catch (Exception ex)
            {
                Vm.SetTextError<MeasuresViewModel>(ex.ToString());
                Measures = new ObservableCollection<MeasureViewModel>();
            }
        }

        /// <summary>
        /// Needs Vm.VehiclesVM and Vm.ProductsVM to be loaded first. If either is null, the
        /// exception reaches the catch in GetMeasures and the list becomes empty.
        /// </summary>
        void FixMeasuresForeignKeys()
        {
            foreach (MeasureViewModel m in Measures)
            {
                Vehicle v = Vm.VehiclesVM.Vehicles.FirstOrDefault(o => o.Id == m.VehicleId);
                // A measure whose VehicleId matches no vehicle keeps its deserialized Vehicle
                // text, and the same holds for products below.
                if (v != null) m.Vehicle = v.ShortName;

                Product p = Vm.ProductsVM.Products.FirstOrDefault(o => o.ProductNo == m.ProductNumber);
                if (p != null)
                {
                    m.ProductName = p.ProductEnglish;
                }

            }
        }

        public void RefreshMeasures()
        {
            GetMeasures(SelectedDate);
        }
    }
}
