/*
 * Builds and posts a demo tour of weighing measures when its command runs. The command is created
 * on first read and calls DoCreateTour. DoCreateTour disables the button and builds four customer
 * measures plus one tour-end measure from the users and vehicles already loaded in the main view
 * model. It posts each one through MeasureService and reports the outcome in TextError. If every
 * post succeeds, it reloads the measures list on the dispatcher and switches the view. The button
 * is re-enabled afterwards whether or not anything failed.
 */
using Demo_API_TalraLor.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Windows.Threading;
using TalraLor.JallaNo.Data.BusinessModels;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace Demo_API_TalraLor.ViewModels
{
    public class CreateTourViewModel : AbstractPropertyChangedViewModel
    {
        private readonly MainViewModel _mainViewModel;
        private readonly Dispatcher _dispatcher;
        private ICommand _createTour;
        private bool _buttonEnabled;
        /// <summary>
        /// Created by this class in the constructor and used only by DoCreateTour to post each
        /// generated measure.
        /// </summary>
        private readonly MeasureService _measureService;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="mainViewModel">The main view model</param>
        /// <param name="dispatcher"></param>
        public CreateTourViewModel(MainViewModel mainViewModel, Dispatcher dispatcher)
        {
            _mainViewModel = mainViewModel;
            _dispatcher = dispatcher;
            _measureService = new MeasureService();

            ButtonEnabled = true;
        }

        /// <summary>
        /// Public Measurement's Command Handler
        /// </summary>
        public ICommand CMD_CreateTour
        {
            get
            {
                // Built lazily on first read and cached, so every binding shares one handler that
                // runs DoCreateTour.
                return _createTour ?? (_createTour = new CommandHandler(DoCreateTour, true, _dispatcher));
            }
        }

        /// <summary>
        /// Public property for the button enabled
        /// </summary>
        public bool ButtonEnabled
        {
            get { return _buttonEnabled; }
            set
            {
                _buttonEnabled = value;
                OnPropertyChanged("ButtonEnabled");
            }
        }

        /// <summary>
        /// To post a measurement
        /// </summary>
        private void DoCreateTour()
        {
            // Turned off before any work starts and turned back on at the end of the method, after
            // both the success and the error paths.
            ButtonEnabled = false;

            try
            {
                var measures = new List<Measure>();
                // Keeps at most the first four user ids in list order, cast to int for use as
                // CustomerNumber.
                var customerIds = _mainViewModel.UsersVM.Users.Select(o => o.Id).Take(4).Select(c => (int)c).ToArray();

                // With zero users the thrown exception lands in the outer catch and nothing is
                // posted. With one to three users the array grows to four, and slots 1 to 3 all
                // take the first id. For example, users [7, 9] give [7, 7, 7, 7], so 9 is dropped.
                if (customerIds.Length < 4)
                {
                    if (customerIds.Length == 0)
                    {
                        throw new Exception("No customer exists, impossible to create measures");
                    }

                    Array.Resize(ref customerIds, 4);
                    customerIds[1] = customerIds[0];
                    customerIds[2] = customerIds[0];
                    customerIds[3] = customerIds[0];
                }

                // Gross weights are fixed, and GenerateMeasure subtracts a tare of 85, so 3754
                // gives a NetWeight of 3669 and 6786 gives 6701.
                measures.Add(GenerateMeasure(customerIds[0], 3754));
                measures.Add(GenerateMeasure(customerIds[1], 4400));
                measures.Add(GenerateMeasure(customerIds[2], 7920));
                measures.Add(GenerateMeasure(customerIds[3], 6786));
            
                // Added last so the tour-end measure is posted after the four weighings.
                measures.Add(GenerateTourEnd());

                // Posting goes on past failures. Each measure adds at most one, whether it
                // returned null or threw, so the count runs from 0 to 5.
                var errorCount = 0;

                foreach (var m in measures)
                {
                    try
                    {
                        var createdMeasure = _measureService.PostMeasure(m);

                        if (createdMeasure == null)
                            errorCount++;
                    }
                    catch (Exception)
                    {
                        errorCount++;
                    }
                }

                if (errorCount == 0)
                {
                    _mainViewModel.TextError = "All Measures have been sent successfully";
                    // Runs only when all five posts succeeded. The list is cleared and then
                    // reloaded on the dispatcher's thread, and then the view index is changed.
                    _dispatcher.Invoke(() =>
                    {
                        _mainViewModel.MeasuresVM.Measures.Clear();
                        _mainViewModel.MeasuresVM.GetMeasures();
                        _mainViewModel.SelectedIndex = 8; // on the View
                    });
                }
                else
                {
                    // For example, two failures give "2 Measure(s) couldn't be sent". Measures
                    // that did post stay posted, and the measures list is not reloaded.
                    _mainViewModel.TextError = errorCount + " Measure(s) couldn't be sent";
                }
            }
            catch (Exception e)
            {
                // A measure cannot be built, for example when there are no users or no vehicle.
                _mainViewModel.TextError = e.Message;
            }

            ButtonEnabled = true;
        }

        /// <summary>
        /// generate a new measure with a specific customerNumber and weight
        /// other attribute will be generated randomly
        /// </summary>
        /// <param name="customerNumber"></param>
        /// <param name="weight"></param>
        private Measure GenerateMeasure(int customerNumber, int weight)
        {
            // Every measure uses the first loaded vehicle. If there is none, the exception message
            // is shown through DoCreateTour's outer catch.
            var vehicle = _mainViewModel.VehiclesVM.Vehicles.FirstOrDefault();

            if (vehicle == null)
            {
                throw new Exception("No vehicle exists, impossible to create measures");
            }

            // Id 0 marks a new measure. Only the customer number, weight and timestamps vary
            // between calls; distances, receipt number and flags are fixed.
            var measure = new Measure
            {
                Id = 0,
                VehicleId = vehicle.Id,

                Gross = weight, // gross is in kg
                Tare = 85, // tare should be also in kg
                CustomerNumber = customerNumber,
                DateAndTimeAtStart = DateTime.Now,
                DateAndTimeAtEnd = DateTime.Now.AddMinutes(31),
                KmAtStart = 255,
                KmAtEnd = 261,
                ReceiptNumber = 9845,
                LatitudeAtMeasureStart = 0,
                LongitudeAtMeasureStart = 0,
                LatitudeAtMeasureEnd = 0,
                LongitudeAtMeasureEnd = 0,
                MeasureType = MesureType.Tare, // here it's a pesée tare

                Deleted = false,
                SlaveId = 1,
                TobeInvoicedSeparately = false,
                IsBalance1 = true,
                IsBalance2 = false,
                IsContainer = false,
                IsBigContainer = false,
                IsBlack = false,
                IsWhite = false,
                IsRealMeters = false,
                ChipKey1 = "",
                ChipKey2 = ""
            };

            // NetWeight should be gross - tare. Here the unit is also kg
            measure.NetWeight = measure.Gross - measure.Tare;

            return measure;
        }

        /// <summary>
        /// generate the measure that indicate the end of a tour
        /// </summary>
        private Measure GenerateTourEnd()
        {
            var vehicle = _mainViewModel.VehiclesVM.Vehicles.FirstOrDefault();

            if (vehicle == null)
            {
                throw new Exception("No vehicle exists, impossible to create measures");
            }

            // Besides having all weights, distances and the customer number at zero, this measure
            // carries EventCode 28. GenerateMeasure leaves EventCode unset.
            var measure = new Measure
            {
                Id = 0,
                VehicleId = vehicle.Id,

                Gross = 0,
                Tare = 0,
                NetWeight = 0,
                CustomerNumber = 0,
                DateAndTimeAtStart = DateTime.Now,
                DateAndTimeAtEnd = DateTime.Now,
                KmAtStart = 0,
                KmAtEnd = 0,
                ReceiptNumber = 0,
                LatitudeAtMeasureStart = 0,
                LongitudeAtMeasureStart = 0,
                LatitudeAtMeasureEnd = 0,
                LongitudeAtMeasureEnd = 0,
                MeasureType = MesureType.Tare, // here it's a pesée tare

                Deleted = false,
                SlaveId = 1,
                TobeInvoicedSeparately = false,
                IsBalance1 = true,
                IsBalance2 = false,
                IsContainer = false,
                IsBigContainer = false,
                IsBlack = false,
                IsWhite = false,
                IsRealMeters = false,
                ChipKey1 = "",
                ChipKey2 = "",

                EventCode = 28
            };

            return measure;
        }
    }
}
