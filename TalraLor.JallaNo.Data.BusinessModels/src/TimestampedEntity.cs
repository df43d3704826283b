using System;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels
{
    /// <summary>
    /// Represents an owned entity whose creation date is known.
    /// </summary>
    public class TimestampedEntity : OwnedEntity, ITimestampedEntity
    {
        public TimestampedEntity()
        { }

		/// <summary>
		/// Leaves Timestamp at DateTime.MinValue; only the timestamp overload sets it.
		/// </summary>
		public TimestampedEntity(long customerId = 0) 
			:
			base(customerId)
		{ }
		
		/// <summary>
		/// Used by every subclass constructor that receives a stored creation date.
		/// </summary>
		public TimestampedEntity(DateTime timestamp, long customerId = 0) 
			:
			base(customerId)
        {
            Timestamp = timestamp;
        }

        /// <summary>
        /// Gets or sets the creation date of the current instance.
        /// </summary>
        public DateTime Timestamp { get; set; }
    }
}
