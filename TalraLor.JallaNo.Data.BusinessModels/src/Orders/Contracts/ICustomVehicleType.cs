/*
 * Declares a named custom vehicle type with a numeric Level and a trailer flag, on the standard
 * base contracts.
 */
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels.Orders.Contracts
{
    public interface ICustomVehicleType : ITimestampedEntity, IIdentifiableEntity, IOwnedEntity, ISerializableEntity
    {
        long Level { get; set; }
        string Name { get; set; }
        bool IsTrailer { get; set; }
    }
}
