using System;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using TalraLor.JallaNo.Data.BusinessModels;

namespace Demo_API_TalraLor.ViewModels
{
    /// <summary>
    /// Holds the container types read from the web service; the list is loaded once, in the
    /// constructor.
    /// </summary>
    public class ContainerTypesViewModel : AbstractPropertyChangedViewModel
    {
        private ObservableCollection<ContainerType> _containerTypes;

        /// <summary>
        /// Public property for containerTypes
        /// </summary>
        public ObservableCollection<ContainerType> ContainerTypes
        {
            get { return _containerTypes; }
            set
            {
                _containerTypes = value;
                OnPropertyChanged("ContainerTypes");
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="vm">view model of the program</param>
        public ContainerTypesViewModel(MainViewModel vm)
        {
            this.Vm = vm;

            // Loading here means the list is filled or empty before the constructor returns.
            GetContainerTypes();
        }


        /// <summary>
        /// Access the webservice to get the list of containerTypes
        /// </summary>
        public void GetContainerTypes()
        {
            try
            {
                string result = RESTHandler.GetResult("/ContainerTypes");

                // Replacing the whole collection goes through the setter, which raises
                // "ContainerTypes" for bound views.
                ContainerTypes = JsonConvert.DeserializeObject<ObservableCollection<ContainerType>>(result);
            }
            catch (Exception e)
            {
                // On any failure the exception text is shown and the list becomes empty, not null.
                Vm.SetTextError<ContainerTypesViewModel>(e.ToString());

                // Set containerTypes to empty list
                ContainerTypes = new ObservableCollection<ContainerType>();
            }
        }
    }
}
