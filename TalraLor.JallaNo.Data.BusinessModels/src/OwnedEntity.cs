using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels
{
	/// <summary>
	/// Represents an entity connected to an owner. Each Talralor account can have his owned data.
	/// </summary>
	public class OwnedEntity : SerializableEntity, IOwnedEntity
    {
		/// <summary>
		/// Keeps a parameterless constructor for serializers and factories; CustomerId stays 0
		/// until set.
		/// </summary>
		public OwnedEntity()
        { }

		/// <summary>
		/// A customerId of 0 means no owner was given.
		/// </summary>
		public OwnedEntity(long customerId = 0)
        {
	        CustomerId = customerId;
        }

		public long CustomerId { get; set; }
    }
}
