namespace TalraLor.JallaNo.Data.BusinessModels.Orders
{
    using TalraLor.JallaNo.Data.BusinessModels.Orders.Contracts;
    using TalraLor.JallaNo.Data.BusinessModels.Orders.Factories.Contracts;
    using System.CodeDom.Compiler;
    using System.Diagnostics;

    [GeneratedCode("DeveloperInTheFlow.FactoryGenerator", "1.0")]
    [DebuggerNonUserCode]
    public class MeteorologicalStationFactory : IMeteorologicalStationFactory
    {
        /// <summary>
        /// Creates a new MeteorologicalStation
        /// </summary>
        public IMeteorologicalStation Create(
    long id,
    string name,
    double altitude,
    double latitude,
    double longitude,
    string code)
        {
            return new MeteorologicalStation(
                        id,
                        name,
                        altitude,
                        latitude,
                        longitude,
                        code);
        }
    }
}
