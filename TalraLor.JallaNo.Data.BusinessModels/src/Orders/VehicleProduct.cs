/*
 * Models a capacity figure for one product on one vehicle, and requests factory generation for
 * IVehicleProductFactory.
 */
using System;

namespace TalraLor.JallaNo.Data.BusinessModels.Orders
{
    using TalraLor.JallaNo.Data.BusinessModels.Orders.Contracts;
    using TalraLor.JallaNo.Data.BusinessModels.Orders.Factories.Contracts;
    using SystemInterface.Attributes;

    [GenerateFactory(typeof(IVehicleProductFactory))]
    public class VehicleProduct : IVehicleProduct
    {
        public long VehicleId { get; set; }

        public long ProductId { get; set; }

        public double Capacity { get; set; }

        /// <summary>
        /// Holds its own Timestamp instead of deriving from TimestampedEntity and has no Id or
        /// CustomerId, so the VehicleId and ProductId pair is its only link to other records.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public VehicleProduct()
        {
        }

        public VehicleProduct(
            long vehicleId,
            long productId,
            double capacity,
            DateTime timestamp)
        {
            VehicleId = vehicleId;
            ProductId = productId;
            Capacity = capacity;
            Timestamp = timestamp;
        }
    }
}
