/*
 * Loads the user type list from the REST API into a bindable collection when the view model is
 * constructed, and reloads it whenever GetUserTypes is called. On failure it falls back to an
 * empty collection and an error text.
 */
using TalraLor.JallaNo.Data.BusinessModels;
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;


namespace Demo_API_TalraLor.ViewModels
{
    public class UserTypesViewModel : AbstractPropertyChangedViewModel
    {
        ObservableCollection<UserType> _userTypes;

        public ObservableCollection<UserType> UserTypes
        {
            get { return _userTypes; }
            set
            {
                _userTypes = value;
                OnPropertyChanged("UserTypes");
            }
        }

        public UserTypesViewModel(MainViewModel vm)
        {
            this.Vm = vm;
            GetUserTypes();

        }


        public void GetUserTypes()
        {
            string json;
            try
            {
                json = RESTHandler.GetResult("/UserTypes");
                // Setting the property raises the change notification, so bound views pick up the
                // new list.
                UserTypes = JsonConvert.DeserializeObject<ObservableCollection<UserType>>(json);
            }
            catch (Exception ex)
            {
                Vm.SetTextError<UserTypesViewModel>(ex.ToString());
                // An empty collection keeps the user type lookups made while loading users from
                // reading a null list.
                UserTypes = new ObservableCollection<UserType>();
            }

        }
    }
}
