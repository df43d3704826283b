/*
 * Builds a manually entered measure from the form's bound strings and selections, posts it through
 * MeasureService, and reloads the shared measures list if the post succeeds. The command is
 * created lazily and runs DoPostMeasure. Validation, parsing, the user lookups and the post all
 * run inside one try, so any failure becomes an error text on MainViewModel and nothing is
 * refreshed.
 */
using Demo_API_TalraLor.Services;
using TalraLor.JallaNo.Data.BusinessModels;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using System;
using System.Linq;
using System.Windows.Input;
using System.Windows.Threading;


namespace Demo_API_TalraLor.ViewModels
{
    public class AddAMeasureViewModel : AbstractPropertyChangedViewModel
    {
        private readonly Dispatcher dispatcher;

        public string ChipKey1 { get; set; }
        public string ChipKey2 { get; set; }
        public string Weight { get; set; }
        public string LMUID { get; set; }
        public Product SelectedProduct { get; set; }
        public Vehicle SelectedVehicle { get; set; }

        public AddAMeasureViewModel(MainViewModel vm, Dispatcher dispatcher)
        {
            this.Vm = vm;
            this.dispatcher = dispatcher;
            // Starts at "0", so the field parses to slave id 0 unless the user changes it.
            LMUID = "0";
        }

        ICommand _postMeasure;
        public ICommand CMD_PostMeasure
        {
            get
            {
                // Created on first read and then kept, so every binding gets the same command
                // instance.
                return _postMeasure ?? (_postMeasure = new CommandHandler(() => DoPostMeasure(), true, dispatcher));
            }
        }

        void DoPostMeasure()
        {
            Measure measure = new Measure();
            try
            {
                measure.Id = 0;

                if (string.IsNullOrEmpty(ChipKey1)) throw new Exception("Chip key 1 is empty");
                measure.ChipKey1 = ChipKey1;

                if (string.IsNullOrEmpty(ChipKey2)) throw new Exception("Chip key 2 is empty");
                measure.ChipKey2 = ChipKey2;

                measure.ProductNumber = SelectedProduct.ProductNo;
                measure.MeasureType = MesureType.MANUALLY;
                measure.VehicleId = SelectedVehicle.Id;
                if (string.IsNullOrEmpty(Weight)) throw new Exception("Weight is empty");
                // decimal.Parse follows the current culture. Text that does not parse throws, and
                // the exception is shown as the error text.
                measure.NetWeight = decimal.Parse(Weight);
                if (LMUID == "") throw new Exception("LMU Id is empty");
                // byte.Parse accepts only 0 to 255. For example, "300" throws an overflow
                // exception, which the catch turns into an error message.
                measure.SlaveId = byte.Parse(LMUID);
                // The measure is stamped as a five-minute span that ends now. For example, an end
                // of 10:05 gives a start of 10:00.
                measure.DateAndTimeAtStart = DateTime.Now.AddMinutes(-5);
                measure.DateAndTimeAtEnd = DateTime.Now;
                // The customer number is found in two steps: the current access id gives a user
                // id, and that user id selects the user whose CustomerNumber is copied.
                int userId = Vm.UserAccessesVM.UserAccesses.FirstOrDefault(o => o.Id == RESTHandler.UserAccessId).UserId;
                measure.CustomerNumber = Vm.UsersVM.Users.FirstOrDefault(o => o.Id == userId).CustomerNumber;
                measure = new MeasureService().PostMeasure(measure);
            }
            catch (Exception ex)
            {
                // Only the message is shown here, while the list loaders pass the full ToString()
                // text.
                Vm.SetTextError<AddAMeasureViewModel>(ex.Message);
                return;
            }
            // A null result from the service skips the refresh and shows no error.
            if (measure != null)
            {
                // Need to invoke - because the measures list is binded to ui
                dispatcher.Invoke(() =>
                {
                    Vm.MeasuresVM.Measures.Clear();
                    // Passing null reloads every measure from the undated route, not only the
                    // selected day.
                    Vm.MeasuresVM.GetMeasures(null);
                    Vm.SelectedIndex = 8;
                });
            }
        }
    }
}
