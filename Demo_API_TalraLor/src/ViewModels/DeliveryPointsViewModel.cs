/*
 * Supplies create, edit and find steps for delivery points to AbstractCrudViewModel under the
 * "DeliveryPoints" path. A new point combines data other view models have already loaded (the
 * user's custom delivery point type and vehicle types, products, a meteorological station and
 * addresses) with fixed test values. It is tagged with an Info1 prefix that FindExistingEntity
 * later searches for.
 */
using System;
using System.Linq;
using System.Windows.Threading;
using TalraLor.JallaNo.Data.BusinessModels.Orders;
using TalraLor.JallaNo.Data.BusinessModels.Orders.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Orders.Factories.Contracts;

namespace Demo_API_TalraLor.ViewModels
{
    public class DeliveryPointsViewModel : AbstractCrudViewModel<DeliveryPoint, IDeliveryPoint>
    {
        private readonly string _customDeliveryPointInfo1;
        private readonly IDeliveryPointFactory _deliveryPointFactory;

        public DeliveryPointsViewModel(MainViewModel vm, Dispatcher dispatcher, IDeliveryPointFactory deliveryPointFactory) : base(vm, dispatcher, "DeliveryPoints", 200)
        {
            _deliveryPointFactory = deliveryPointFactory;
            _customDeliveryPointInfo1 = "ZZZZ_CustomDeliveryPointInfo1";
        }

        protected override IDeliveryPoint CreateNewEntity(int userId)
        {
            // First throws if the user has no custom delivery point type. The First and Last calls
            // below throw likewise on an empty station or address list, so all of these must be
            // loaded before creating.
            var typeId =
                Vm.CustomDeliveryPointTypesVM.Entities.First(deliveryPointType => deliveryPointType.CustomerId == userId)
                    .Id;
            // Keeps only odd ids; for example, ids 3, 4 and 5 become "3,5" after the join below.
            // The query is deferred, so the filtering runs at string.Join.
            var customVehicleTypeIds =
                Vm.CustomVehicleTypesVM.Entities.Where(customVehicleType => customVehicleType.CustomerId == userId)
                    .Select(customVehicleType => customVehicleType.Id)
                    .Where(id => id%2 == 1);
            // Uses the same odd filter on product numbers, so 10, 11 and 13 give "11,13". An empty
            // result joins to an empty string.
            var productNumbers = Vm.ProductsVM.Products.Select(product => product.ProductNo).Where(no => no%2 == 1);
            var meteorologicalStationId = Vm.MeteorologicalStationsVM.MeteorologicalStations.First().Id;
            var firstAddressId = Vm.AddressesVM.Addresses.First().Id;
            // Both address ids can be the same when only one address is loaded.
            var lastAddressId = Vm.AddressesVM.Addresses.Last().Id;

            var supportedProductNumbers = string.Join(",", productNumbers);
            var supportedVehicleTypeIds = string.Join(",", customVehicleTypeIds);
            return _deliveryPointFactory.Create(0, typeId, "EXTERNAL", _customDeliveryPointInfo1, "INFO2", "INFO3", "INFO4", 
                firstAddressId, lastAddressId, "officeRemark", "internalRemark", "reportRemark",
                98.435, 7.5436, 9.999, 8.888, supportedProductNumbers, supportedVehicleTypeIds, "4D", 4444, 90, 8000,
                new DateTime(2016, 5, 4), false, 100, 
                meteorologicalStationId, true, 66, Never, userId);
        }

        protected override IDeliveryPoint EditExistingEntity(IDeliveryPoint existingEntity)
        {
            existingEntity.Info1 += " (Modified)";
            return existingEntity;
        }

        protected override IDeliveryPoint FindExistingEntity()
        {
            // Matching by prefix keeps finding the point after edits append " (Modified)" to
            // Info1. Returns null if none matches.
            return Entities.FirstOrDefault(deliveryPoint => deliveryPoint.Info1.StartsWith(_customDeliveryPointInfo1));
        }
    }

}
