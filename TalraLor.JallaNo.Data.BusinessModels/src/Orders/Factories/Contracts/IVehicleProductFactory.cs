/*
 * Factory contract for a vehicle's capacity for one product, with a timestamp.
 */
using System;

namespace TalraLor.JallaNo.Data.BusinessModels.Orders.Factories.Contracts
{
    public interface IVehicleProductFactory
    {
        Orders.Contracts.IVehicleProduct Create(long vehicleId, long productId, double capacity, DateTime timestamp);
    }
}
