/*
 * Declares a meteorological station with name, code, altitude and coordinates, extending only
 * IIdentifiableEntity, with no timestamp, owner or serialization contract.
 */
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels.Orders.Contracts
{
    public interface IMeteorologicalStation : IIdentifiableEntity
    {
        string Name { get; set; }
        double Altitude { get; set; }
        double Latitude { get; set; }
        double Longitude { get; set; }
        string Code { get; set; }
    }
}
