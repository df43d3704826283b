/*
 * Holds a customer-owned vehicle type with an id, a name, a trailer flag and a level.
 * TimestampedEntity supplies the timestamp and owner id. Both value constructors pass their share
 * to the base and then call Init, so a new field only needs wiring in there.
 * CustomVehicleTypeFactory mirrors both signatures.
 */
using System;
using TalraLor.JallaNo.Data.BusinessModels.Orders.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Orders.Factories.Contracts;
using SystemInterface.Attributes;

namespace TalraLor.JallaNo.Data.BusinessModels.Orders
{
	[GenerateFactory(typeof(ICustomVehicleTypeFactory))]
	public class CustomVehicleType : TimestampedEntity, ICustomVehicleType
	{
	    public CustomVehicleType()
	    { }

		public CustomVehicleType(long id, string name, bool isTrailer, long level, DateTime timestamp, long customerId = 0)
			: 
			base(timestamp, customerId)
	    {
		    Init(id, name, isTrailer, level);
	    }

		/// <summary>
		/// Without a timestamp, the base is built from the owner id alone, so Timestamp stays at
		/// DateTime.MinValue.
		/// </summary>
		public CustomVehicleType(long id, string name, bool isTrailer, long level, long customerId = 0)
			:
			base(customerId)
	    {
			Init(id, name, isTrailer, level);
		}

        public long Id { get; set; }
		public long Level { get; set; }

		public string Name { get; set; }
		 
		public bool IsTrailer { get; set; }

		private void Init(long id, string name, bool isTrailer, long level)
		{
			Id = id;
			Name = name;
			IsTrailer = isTrailer;
			Level = level;
		}
	}
}
