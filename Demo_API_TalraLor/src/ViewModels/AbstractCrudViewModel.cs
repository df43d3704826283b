/*
 * Generic base for list view models that read and change one kind of entity through the REST
 * service under a resource path. Six commands, each created on first use and run through the
 * shared Dispatcher, call the Do methods. Reads replace Entities with the deserialized response,
 * while create, edit and delete send one request and then reload through GetEntities. Subclasses
 * supply how an entity is built, edited and picked. Every action first clears this type's error
 * text in MainViewModel and writes the full exception text there on failure.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Windows.Threading;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using Newtonsoft.Json;

namespace Demo_API_TalraLor.ViewModels
{
    /// <summary>
    /// TC is the concrete type deserialized from JSON and shown in the list. TI is the interface
    /// the abstract methods work with, and its Id goes into the edit and delete requests.
    /// </summary>
    public abstract class AbstractCrudViewModel<TC, TI> : AbstractPropertyChangedViewModel where TC : class, TI, new() where TI : IIdentifiableEntity
    {
        /// <summary>
        /// Sent as the take query value on list requests; 200 unless the subclass passes another
        /// count.
        /// </summary>
        protected readonly long TakenEntitiesCount;
        protected readonly Dispatcher Dispatcher;
        protected readonly string Path;
        private ICommand _createNew;
        private ICommand _deleteExisting;
        private ICommand _editExisting;
        private ObservableCollection<TC> _entities;

        private ICommand _getAll;
        private ICommand _getFromId;
        private ICommand _getFromTimestamp;
        private string _id;
        /// <summary>
        /// Kept as a yyyyMMddHHmmss string because it is inserted directly into the /ts/ request
        /// URL.
        /// </summary>
        private string _timestamp;

        protected DateTime Never { get; } = new DateTime(1800, 1, 1);


        public ICommand CmdGetAll
        {
            get { return _getAll ?? (_getAll = new CommandHandler(DoGetAll, true, Dispatcher)); }
        }

        public ICommand CmdGetFromTimestamp
        {
            get { return _getFromTimestamp ?? (_getFromTimestamp = new CommandHandler(DoGetFromTimestamp, true, Dispatcher)); }
        }

        public ICommand CmdGetFromId
        {
            get { return _getFromId ?? (_getFromId = new CommandHandler(DoGetFromId, true, Dispatcher)); }
        }

        public ICommand CmdCreateNew
        {
            get { return _createNew ?? (_createNew = new CommandHandler(DoCreateNew, true, Dispatcher)); }
        }

        public ICommand CmdEditExisting
        {
            get { return _editExisting ?? (_editExisting = new CommandHandler(DoEditExisting, true, Dispatcher)); }
        }

        public ICommand CmdDeleteExisting
        {
            get { return _deleteExisting ?? (_deleteExisting = new CommandHandler(DoDeleteExisting, true, Dispatcher)); }
        }

        public ObservableCollection<TC> Entities
        {
            get { return _entities; }
            set
            {
                _entities = value;
                this.OnPropertyChanged("Entities");
            }
        }

        public string Timestamp
        {
            get { return _timestamp; }
            set
            {
                _timestamp = value;
                OnPropertyChanged("Timestamp");
            }
        }


        public string Id
        {
            get { return _id; }
            set
            {
                _id = value;
                OnPropertyChanged("Id");
            }
        }


        /// <summary>
        /// Order matters: Path and TakenEntitiesCount must be set before GetEntities builds a URL.
        /// Because Timestamp is still null here, the first load always goes through DoGetAll.
        /// </summary>
        protected AbstractCrudViewModel(MainViewModel vm, Dispatcher dispatcher, string path, long takenEntitiesCount = 200) : base() {
            Vm = vm;
            Vm.SetTextError<TC>(string.Empty);

            Dispatcher = dispatcher;
            TakenEntitiesCount = takenEntitiesCount;
            Path = path;
            GetEntities();
            // For timestamped entity interfaces with at least one loaded row, the starting
            // timestamp is one minute before the newest entity. For example, a newest stamp at
            // 14:05:30 gives a string ending 140430. Otherwise the current local time is used.
            Timestamp = typeof(TI).GetInterfaces().Contains(typeof(ITimestampedEntity)) && Entities.Any()
                ? Entities.Select(e => (ITimestampedEntity) e)
                    .Max(e => e.Timestamp)
                    .AddMinutes(-1).ToString("yyyyMMddHHmmss")
                : DateTime.Now.ToString("yyyyMMddHHmmss");
        }

        protected abstract TI CreateNewEntity(int userId);
        protected abstract TI EditExistingEntity(TI existingEntity);
        protected abstract TI FindExistingEntity();


        protected void DoGetFromTimestamp() {
            // Set to empty to avoid clearing existing text with a 'no error' message:
            Vm.SetTextError<TC>(string.Empty);

            try {
                // Requests /{Path}/ts/{Timestamp}?take=N; a failure leaves an empty list rather
                // than the previous rows.
                string result = RESTHandler.GetResult($"/{Path}/ts/{Timestamp}?take={TakenEntitiesCount}");
                Entities = JsonConvert.DeserializeObject<ObservableCollection<TC>>(result);
            }
            catch (Exception ex) {
                Vm.SetTextError<TC>(ex.ToString());
                Entities = new ObservableCollection<TC>();
            }
        }


        protected void DoGetAll() {
            // Set to empty to avoid clearing existing text with a 'no error' message:
            Vm.SetTextError<TC>(string.Empty);

            try {
                string result = RESTHandler.GetResult($"/{Path}?take={TakenEntitiesCount}");
                Entities = JsonConvert.DeserializeObject<ObservableCollection<TC>>(result);
            }
            catch (Exception ex) {
                Vm.SetTextError<TC>(ex.ToString());
                Entities = new ObservableCollection<TC>();
            }
        }

        protected void DoGetFromId() {
            // Set to empty to avoid clearing existing text with a 'no error' message:
            Vm.SetTextError<TC>(string.Empty);

            try {
                string result = RESTHandler.GetResult($"/{Path}/{Id}");
                // The service answers with the literal text null when no entity has this Id, which
                // becomes an empty list instead of a list holding one null item.
                if (result != "null")
                    Entities = new ObservableCollection<TC>(new[] {JsonConvert.DeserializeObject<TC>(result)});
                else
                    Entities = new ObservableCollection<TC>();
            }
            catch (Exception ex) {
                Vm.SetTextError<TC>(ex.ToString());
                Entities = new ObservableCollection<TC>();
            }
        }


        protected void DoCreateNew() {
            Vm.SetTextError<TC>("");

            try {
                // The user id for the new entity comes from the UserAccesses row whose Id matches
                // the access id entered at login; without such a row nothing is posted.
                var ua = Vm.UserAccessesVM.UserAccesses.FirstOrDefault(o => o.Id == RESTHandler.UserAccessId);
                if (ua != null)
                {
                    int userId = ua.UserId;
                    var newEntity = CreateNewEntity(userId);
                    RESTHandler.PostObject($"{Path}/", newEntity);
                }
                else
                    Vm.SetTextError<TC>($"No user Access for {RESTHandler.UserAccessId}!");



                // Reloads even when nothing was posted; a failure while building or posting leaves
                // the current Entities untouched, unlike the read methods.
                GetEntities();
            }
            catch (Exception ex) {
                Vm.SetTextError<TC>(ex.ToString());
            }
        }


        protected void GetEntities() {
            // Uses the /ts/ endpoint only after the constructor has set Timestamp and only when
            // TI's interfaces include ITimestampedEntity; every other case fetches the first N
            // entities.
            if (Timestamp != null && typeof(TI).GetInterfaces().Contains(typeof(ITimestampedEntity)))
                DoGetFromTimestamp();
            else
                DoGetAll();
        }

        protected void DoEditExisting() {
            Vm.SetTextError<TC>("");

            try {
                TI existingEntity = FindExistingEntity();
                // A null result from FindExistingEntity means no request is sent, but the list is
                // still refreshed.
                if (existingEntity != null) {
                    existingEntity = EditExistingEntity(existingEntity);
                    RESTHandler.PutObject($"{Path}/", existingEntity.Id, existingEntity);
                }
                GetEntities();
            }
            catch (Exception ex) {
                Vm.SetTextError<TC>(ex.ToString());
            }
        }

        protected void DoDeleteExisting() {
            Vm.SetTextError<TC>("");

            try {
                TI existingEntity = FindExistingEntity();
                if (existingEntity != null)
                    RESTHandler.DeleteObject($"{Path}/", existingEntity.Id);
                GetEntities();
            }
            catch (Exception ex) {
                Vm.SetTextError<TC>(ex.ToString());
            }
        }
    }
}
