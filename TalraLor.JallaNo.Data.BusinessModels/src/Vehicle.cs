/*
 * Holds a customer's vehicle: plate and short name, KgResolution, language, and last online
 * contact and GPS fix. It also keeps the UtiVersion and LmuVersion strings with their dates, the
 * CanRince and CanWash flags, a CustomVehicleTypeId and SupportedProductNumbers. TimestampedEntity
 * adds the creation timestamp and owner id, which the value constructor passes to it before
 * setting the rest.
 */
using System;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts;
using SystemInterface.Attributes;

namespace TalraLor.JallaNo.Data.BusinessModels
{
	[GenerateFactory(typeof(IVehicleFactory))]
    public class Vehicle : TimestampedEntity, IVehicle
    {
		/// <summary>
		/// Only PlateNumber and ShortName become empty strings here. Language, both version strings
		/// and SupportedProductNumbers stay null, and every date, Timestamp included, stays
		/// DateTime.MinValue.
		/// </summary>
		public Vehicle()
        {
	        PlateNumber = string.Empty;
	        ShortName = string.Empty;
	    }

		/// <summary>
		/// VehicleFactory.Create passes all nineteen arguments by position, so any change to this
		/// order must be made there too. Values are stored without checks.
		/// </summary>
		public Vehicle(long id, string plateNumber, string shortName, decimal kgResolution, string language, DateTime lastOnlineContact, string utiVersion, DateTime utiVersionDate, string lmuVersion, DateTime lmuVersionDate, double lastLatitude, double lastLongitude, DateTime lastGpsDate, bool canRince, bool canWash, long customVehicleTypeId, string supportedProductNumbers, DateTime timestamp, long customerId = 0)
			:
			base(timestamp, customerId)
        {
	        Id = id;
	        PlateNumber = plateNumber;
	        ShortName = shortName;
	        KgResolution = kgResolution;
	        Language = language;
	        LastOnlineContact = lastOnlineContact;
	        UtiVersion = utiVersion;
	        UtiVersionDate = utiVersionDate;
	        LmuVersion = lmuVersion;
	        LmuVersionDate = lmuVersionDate;
	        LastLatitude = lastLatitude;
	        LastLongitude = lastLongitude;
	        LastGpsDate = lastGpsDate;
	        CanRince = canRince;
	        CanWash = canWash;
	        CustomVehicleTypeId = customVehicleTypeId;
	        SupportedProductNumbers = supportedProductNumbers;
	    }
		
		public long Id { get; set; }
        public string PlateNumber { get; set; }
        public string ShortName { get; set; }
		public decimal KgResolution { get; set; }
        public string Language { get; set; }
        public DateTime LastOnlineContact { get; set; }
        public string UtiVersion { get; set; }
        public DateTime UtiVersionDate { get; set; }
        public string LmuVersion { get; set; }
        public DateTime LmuVersionDate { get; set; }
        public double LastLatitude { get; set; }
        public double LastLongitude { get; set; }
        public DateTime LastGpsDate { get; set; }
        public bool CanRince { get; set; }
        public bool CanWash { get; set; }

        /// <summary>
        /// This is only an id, not a CustomVehicleType object, and nothing here checks that such a
        /// type exists.
        /// </summary>
        public long CustomVehicleTypeId { get; set; }

        /// <summary>
        /// This is kept as one string and is not split into product numbers in this class.
        /// </summary>
        public string SupportedProductNumbers { get; set; }
    }
}
