/*
 * Loads users from the REST API and resolves two references for each user. The user type name
 * comes from MainViewModel's user type list, and the parent user's name comes from this same list.
 * A failure reports the error and leaves an empty list.
 */
using Demo_API_TalraLor.ViewModels.Data;
using TalraLor.JallaNo.Data.BusinessModels;
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Linq;


namespace Demo_API_TalraLor.ViewModels
{
    public class UsersViewModel : AbstractPropertyChangedViewModel
    {
        ObservableCollection<UserViewModel> _users;

        public ObservableCollection<UserViewModel> Users
        {
            get { return _users; }
            set
            {
                _users = value;
                OnPropertyChanged("Users");
            }
        }


        public UsersViewModel(MainViewModel vm)
        {
            this.Vm = vm;
            GetUsers();

        }


        public void GetUsers()
        {
            string json;
            try
            {
                json = RESTHandler.GetResult("/Users");
                Users = JsonConvert.DeserializeObject<ObservableCollection<UserViewModel>>(json);

                // Users must be assigned before this join, because parent lookups search Users
                // itself.
                FixUsersForeignKeys();
            }
            catch (Exception ex)
            {
                Vm.SetTextError<UsersViewModel>(ex.ToString());
                Users = new ObservableCollection<UserViewModel>();
            }

        }

        /// <summary>
        /// Needs Vm.UserTypesVM to be loaded first. Otherwise the exception is caught in GetUsers
        /// and the user list becomes empty.
        /// </summary>
        void FixUsersForeignKeys()
        {
            // The UserType value, converted to int, is matched against a UserType Id. For the
            // parent, a user with ParentUserId 2 gets the Name of the user whose Id is 2.
            foreach (UserViewModel u in Users)
            {
                // User Types
                UserType ut = Vm.UserTypesVM.UserTypes.FirstOrDefault(o => o.Id == (int)u.UserType);
                if (ut != null) u.UserTypeName = ut.NameEnglish;

                // parent user
                UserViewModel puser = Users.FirstOrDefault(o => o.Id == u.ParentUserId);
                // With no match, ParentUser keeps its deserialized value, and a missing user type
                // likewise leaves UserTypeName unchanged.
                if (puser != null) u.ParentUser = puser.Name;
            }

        }


    }
}
