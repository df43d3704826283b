/*
 * Declares a vehicle entity on the timestamped, owned, identifiable and serializable base
 * contracts, with plate and short name, weighing resolution, language, two version stamps, last
 * contact and GPS fix, and rince and wash capabilities.
 */
using System;

namespace TalraLor.JallaNo.Data.BusinessModels.Contracts
{
    public interface IVehicle : ITimestampedEntity, IOwnedEntity, IIdentifiableEntity, ISerializableEntity
    {
        string PlateNumber { get; set; }
        string ShortName { get; set; }
        decimal KgResolution { get; set; }
        string Language { get; set; }
        DateTime LastOnlineContact { get; set; }
        string UtiVersion { get; set; }
        DateTime UtiVersionDate { get; set; }
        string LmuVersion { get; set; }
        DateTime LmuVersionDate { get; set; }
        double LastLatitude { get; set; }
        double LastLongitude { get; set; }
        DateTime LastGpsDate { get; set; }
        Boolean CanRince { get; set; }
        Boolean CanWash { get; set; }
        long CustomVehicleTypeId { get; set; }
        /// <summary>
        /// Supported product numbers are held as one string, not as a collection.
        /// </summary>
        string SupportedProductNumbers { get; set; }
    }
}
