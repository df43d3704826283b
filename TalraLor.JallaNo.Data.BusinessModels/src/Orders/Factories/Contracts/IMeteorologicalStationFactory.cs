/*
 * Factory contract for a meteorological station; it takes no timestamp or customerId.
 */
namespace TalraLor.JallaNo.Data.BusinessModels.Orders.Factories.Contracts
{
    public interface IMeteorologicalStationFactory
    {
        Orders.Contracts.IMeteorologicalStation Create(long id, string name, double altitude, double latitude, double longitude, string code);
    }
}
