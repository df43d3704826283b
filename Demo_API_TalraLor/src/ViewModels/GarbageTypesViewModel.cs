/*
 * Loads the garbage type list from the REST API into a bindable collection when the view model is
 * constructed, and reloads it whenever GetGarbageTypes is called again. On failure it falls back
 * to an empty collection and an error text.
 */
using TalraLor.JallaNo.Data.BusinessModels;
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;


namespace Demo_API_TalraLor.ViewModels
{
    public class GarbageTypesViewModel : AbstractPropertyChangedViewModel
    {
        ObservableCollection<GarbageType> _garbageTypes;

        public ObservableCollection<GarbageType> GarbageTypes
        {
            get { return _garbageTypes; }
            set
            {
                _garbageTypes = value;
                OnPropertyChanged("GarbageTypes");
            }
        }
        

        public GarbageTypesViewModel(MainViewModel vm)
        {
            this.Vm = vm;
            GetGarbageTypes();

        }


        public void GetGarbageTypes()
        {
            string json;
            try
            {
                json = RESTHandler.GetResult("/GarbageTypes");
                // Assigning through the property raises the change notification, so bound views
                // pick up the new collection.
                GarbageTypes = JsonConvert.DeserializeObject<ObservableCollection<GarbageType>>(json);
            }
            catch (Exception ex)
            {
                Vm.SetTextError<GarbageTypesViewModel>(ex.ToString());
                // The empty collection keeps the bound list non-null after a failed request or
                // parse.
                GarbageTypes = new ObservableCollection<GarbageType>();
            }

        }
    }
}
