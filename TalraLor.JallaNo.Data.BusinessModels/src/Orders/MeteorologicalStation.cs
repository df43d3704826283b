/*
 * Models a weather station with an id, name, altitude, coordinates and string code, and requests
 * factory generation for IMeteorologicalStationFactory. Unlike the other order models, it has no
 * base class, owner or timestamp.
 */
namespace TalraLor.JallaNo.Data.BusinessModels.Orders
{
    using TalraLor.JallaNo.Data.BusinessModels.Orders.Contracts;
    using TalraLor.JallaNo.Data.BusinessModels.Orders.Factories.Contracts;
    using SystemInterface.Attributes;

    [GenerateFactory(typeof(IMeteorologicalStationFactory))]
    public class MeteorologicalStation : IMeteorologicalStation
    {
        public long Id { get; set; }

        public string Name { get; set; }

        public double Altitude { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public string Code { get; set; }

        public MeteorologicalStation()
        {
        }

        /// <summary>
        /// Stores the six values as given; MeteorologicalStationFactory.Create passes them in this
        /// order.
        /// </summary>
        public MeteorologicalStation(
            long id,
            string name,
            double altitude,
            double latitude,
            double longitude,
            string code)
        {
            Id = id;
            Name = name;
            Altitude = altitude;
            Latitude = latitude;
            Longitude = longitude;
            Code = code;
        }
    }
}
