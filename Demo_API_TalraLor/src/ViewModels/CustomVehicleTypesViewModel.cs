/*
 * Adds two things to the shared CRUD view model for custom vehicle types: a command that loads the
 * types at a given level, and the hooks the base class uses to create, edit and find a test
 * record. The command reads Level, queries the server, and replaces Entities with the result. If
 * the query fails, Entities becomes an empty collection and the error text is shown. The test
 * record is recognised by a fixed name prefix.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Windows.Threading;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Orders;
using TalraLor.JallaNo.Data.BusinessModels.Orders.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Orders.Factories;
using TalraLor.JallaNo.Data.BusinessModels.Orders.Factories.Contracts;
using Newtonsoft.Json;

namespace Demo_API_TalraLor.ViewModels
{
    public class CustomVehicleTypesViewModel : AbstractCrudViewModel<CustomVehicleType, ICustomVehicleType>
    {
        private readonly ICustomVehicleTypeFactory _customVehicleTypeFactory;
        private readonly string _customVehicleTypeName;

        private ICommand _getFromLevel;
        /// <summary>
        /// The command is built on first access and then reused; it runs DoGetFromLevel through the
        /// view model's Dispatcher.
        /// </summary>
        public ICommand CmdGetFromLevel => _getFromLevel ?? (_getFromLevel = new CommandHandler(DoGetFromLevel, true, Dispatcher));


        private string _level;
        public string Level
        {
            get { return _level; }
            set { _level = value; OnPropertyChanged("Level"); } }
         

        public CustomVehicleTypesViewModel(MainViewModel vm, Dispatcher dispatcher,
            ICustomVehicleTypeFactory customVehicleTypeFactory)
            : base(vm, dispatcher, "CustomVehicleTypes", 200)
        {
            _customVehicleTypeFactory = customVehicleTypeFactory;
            // Fixed name of the test record, used both to create it and to find it again.
            _customVehicleTypeName = "ZZZZ_CustomVehicleTypeNameTest";
        }

        private void DoGetFromLevel()
        {
            // Clears any earlier error first, so a stale message does not stay shown after a
            // successful load.
            Vm.SetTextError<CustomVehicleTypesViewModel>("");
            try
            {
                // With Path "CustomVehicleTypes" and Level "2" this requests
                // "/CustomVehicleTypes/fromLevel/2"; a null Level formats as empty, giving
                // "/CustomVehicleTypes/fromLevel/".
                var r = RESTHandler.GetResult(string.Format("/{0}/fromLevel/{1}", Path, Level));
                Entities = JsonConvert.DeserializeObject<ObservableCollection<CustomVehicleType>>(r);
            }
            catch (Exception ex)
            {
                Vm.SetTextError<CustomVehicleTypesViewModel>(ex.ToString());
                Entities = new ObservableCollection<CustomVehicleType>();
            }
        }
        
        protected override ICustomVehicleType CreateNewEntity(int userId)
        {
            // Id 0 is passed for a record that does not yet exist on the server.
            return _customVehicleTypeFactory.Create(0, _customVehicleTypeName, true, 3, DateExtensions.Never, userId);
        }

        protected override ICustomVehicleType EditExistingEntity(ICustomVehicleType existingEntity)
        {
            // Each edit appends the suffix again, so two edits give
            // "ZZZZ_CustomVehicleTypeNameTest (Modified) (Modified)".
            existingEntity.Name += " (Modified)";
            return existingEntity;
        }

        protected override ICustomVehicleType FindExistingEntity()
        {
            // Matches by prefix so that edited records, which carry the " (Modified)" suffix, are
            // still found; returns null when none match.
            return Entities.FirstOrDefault(cvt => cvt.Name.StartsWith(_customVehicleTypeName));
        }
    }
}
