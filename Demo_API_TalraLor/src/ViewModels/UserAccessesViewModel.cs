/*
 * Loads user access records from the REST API and labels each one with its user's name, taken from
 * MainViewModel's user list. AddAMeasureViewModel later looks up the current access here to find a
 * user id. If a request or parse fails, the error is reported and the list is left empty.
 */
using Demo_API_TalraLor.ViewModels.Data;
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Linq;


namespace Demo_API_TalraLor.ViewModels
{
    public class UserAccessesViewModel : AbstractPropertyChangedViewModel
    {
        ObservableCollection<UserAccessViewModel> _userAccesses;

        public ObservableCollection<UserAccessViewModel> UserAccesses
        {
            get { return _userAccesses; }
            set
            {
                _userAccesses = value;
                OnPropertyChanged("UserAccesses");
            }
        }

        public UserAccessesViewModel(MainViewModel vm)
        {
            this.Vm = vm;
            GetUserAccesses();

        }

        public void GetUserAccesses()
        {
            string json;
            try
            {
                json = RESTHandler.GetResult("/UserAccesses");
                UserAccesses = JsonConvert.DeserializeObject<ObservableCollection<UserAccessViewModel>>(json);

                FixUserAccessesForeignKeys();

            }
            catch (Exception ex)
            {
                Vm.SetTextError<UserAccessesViewModel>(ex.ToString());
                UserAccesses = new ObservableCollection<UserAccessViewModel>();
            }
        }

        /// <summary>
        /// Needs Vm.UsersVM to be loaded first. Otherwise the null reference is caught in
        /// GetUserAccesses and the list ends up empty.
        /// </summary>
        void FixUserAccessesForeignKeys()
        {

            foreach (UserAccessViewModel ua in UserAccesses)
            {
                UserViewModel user = Vm.UsersVM.Users.FirstOrDefault(o => o.Id == ua.UserId);
                // Accesses whose UserId matches no user keep their deserialized User value.
                if (user != null)
                {
                    ua.User = user.Name;
                }
            }
        }
    }
}
