/*
 * Loads event codes and their icons from the REST API, then copies each matching icon's image onto
 * its event code. Icons are fetched first into a dictionary keyed by id. Codes are then fetched
 * and joined against that dictionary. If a request or parse fails, each loader reports the error
 * through MainViewModel and puts an empty collection in place.
 */
using Demo_API_TalraLor.ViewModels.Data;
using TalraLor.JallaNo.Data.BusinessModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;


namespace Demo_API_TalraLor.ViewModels
{
    public class EventCodesViewModel : AbstractPropertyChangedViewModel
    {

        /// <summary>
        /// This lookup is keyed by icon Id and must be filled before FixEventCodesForeignKeys reads
        /// it.
        /// </summary>
        Dictionary<long, EventCodeIcon> _eventCodeIcons;
        ObservableCollection<EventCodeViewModel> _eventCodes;

        public ObservableCollection<EventCodeViewModel> EventCodes
        {
            get { return _eventCodes; }
            set
            {
                _eventCodes = value;
                OnPropertyChanged("EventCodes");
            }
        }


        public EventCodesViewModel(MainViewModel vm)
        {
            this.Vm = vm;
            // Order matters here. The join reads _eventCodeIcons, so loading icons second would
            // leave it null. The join would then throw, and the catch would replace the codes with
            // an empty list.
            GetEventCodeIcons();
            GetEventCodes();


        }

        public void GetEventCodeIcons()
        {
            string json;
            try
            {
                json = RESTHandler.GetResult("/EventCodeIcons");
                List<EventCodeIcon> icons = JsonConvert.DeserializeObject<List<EventCodeIcon>>(json);
                // ToDictionary throws on a repeated Id. The catch then leaves an empty lookup, so
                // codes still load but get no images.
                _eventCodeIcons = icons.ToDictionary(o => o.Id);
            }
            catch (Exception ex)
            {
                Vm.SetTextError<EventCodesViewModel>(ex.ToString());
                _eventCodeIcons = new Dictionary<long, EventCodeIcon>();
            }

        }


        public void GetEventCodes()
        {
            string json;
            try
            {
                json = RESTHandler.GetResult("/EventCodes");
                EventCodes = JsonConvert.DeserializeObject<ObservableCollection<EventCodeViewModel>>(json);

                FixEventCodesForeignKeys();
            }
            catch (Exception ex)
            {
                Vm.SetTextError<EventCodesViewModel>(ex.ToString());
                EventCodes = new ObservableCollection<EventCodeViewModel>();
            }

        }

        void FixEventCodesForeignKeys()
        {
            foreach (EventCodeViewModel ec in EventCodes)
            {
                // A code with IconId 3 takes the image of the icon with key 3. When no key
                // matches, icon is null and Icon keeps its deserialized value.
                EventCodeIcon icon = _eventCodeIcons.Where(o => o.Key == ec.IconId).Select(o => o.Value).FirstOrDefault();
                if (icon != null)
                {
                    ec.Icon = icon.Image;
                }
            }
        }
    }
}
