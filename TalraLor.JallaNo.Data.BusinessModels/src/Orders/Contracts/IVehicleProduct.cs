/*
 * Declares a vehicle's capacity for one product; among the base contracts it extends only
 * ITimestampedEntity.
 */
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels.Orders.Contracts
{
    public interface IVehicleProduct : ITimestampedEntity
    {
        long VehicleId { get; set; }
        long ProductId { get; set; }
        double Capacity { get; set; }
    }
}
