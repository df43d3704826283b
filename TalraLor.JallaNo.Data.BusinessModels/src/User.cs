using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts;
using SystemInterface.Attributes;

namespace TalraLor.JallaNo.Data.BusinessModels
{
	/// <summary>
	/// Represents a user (of Talralor).
	/// </summary>
	[GenerateFactory(typeof(IUserFactory))]
	public class User : TimestampedEntity, IUser
	{
		/// <summary>
		/// Leaves Accesses null until a serializer or caller sets it.
		/// </summary>
		public User()
		{}

		/// <summary>
		/// Accesses is set to an empty array so callers can enumerate it without a null check.
		/// Timestamp stays at DateTime.MinValue and the module flags stay false.
		/// </summary>
		public User(long id, long parentUserId, string name, UserTypes userType, int customerNumber, string language, long customerId = 0) 
			:
			base(customerId)
		{
			Id = id;
			ParentUserId = parentUserId;
			Name = name;
			UserType = userType;
			CustomerNumber = customerNumber;
			Language = language;
			Accesses = new IUserAccess[0];
		}

		/// <summary>
		/// The accesses sequence is kept as passed, not copied, so later changes to the caller's
		/// list show here. A null stays null.
		/// </summary>
		public User(long id, long parentUserId, string name, UserTypes userType, int customerNumber, string language, bool hasMessagingModule, bool hasOrdersModule, bool hasTalraLorModule, bool hasKollYtrackModule, bool hasRoadbookModule, bool hasEventModule, IEnumerable<UserAccess> accesses, DateTime timestamp, long customerId = 0) 
			:
			base(timestamp, customerId)
		{
			Id = id;
			ParentUserId = parentUserId;
			Name = name;
			UserType = userType;
			CustomerNumber = customerNumber;
			Language = language;
			HasMessagingModule = hasMessagingModule;
			HasOrdersModule = hasOrdersModule;
			HasTalraLorModule = hasTalraLorModule;
			HasFenvaZaModule = hasKollYtrackModule;
			HasRoadbookModule = hasRoadbookModule;
			HasEventModule = hasEventModule;
			Accesses = accesses;
		}

		/// <summary>
		/// Gets or sets the value that uniquely identifies a user.
		/// </summary>
		public long Id { get; set; }

		/// <summary>
		/// Gets or sets the value that uniquely identifies the parent of a user.
		/// </summary>
		public long ParentUserId { get; set; }

		/// <summary>
		/// Gets or sets the user's name.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Gets or sets the userType of a user.
		/// </summary>
		public UserTypes UserType { get; set; }

		/// <summary>
		/// Gets or sets the value that identifies which customer a user is connected to.
		/// </summary>
		public int CustomerNumber { get; set; }

		/// <summary>
		/// Gets or sets the language code of a user.
		/// </summary>
		public string Language { get; set; }

		/// <summary>
		/// Gets or sets a value that whether the current instance has the messaging module or not.
		/// </summary>
		public bool HasMessagingModule { get; set; }

		/// <summary>
		/// Gets or sets a value that whether the current instance has the orders module or not.
		/// </summary>
		public bool HasOrdersModule { get; set; }

		/// <summary>
		/// Gets or sets a value that whether the current instance has the TalraLor module or not.
		/// </summary>
		public bool HasTalraLorModule { get; set; }

		/// <summary>
		/// Gets or sets a value that whether the current instance has the FenvaZa module or not.
		/// </summary>
		public bool HasFenvaZaModule { get; set; }

		/// <summary>
		/// Gets or sets a value that whether the current instance has the roadbook module or not.
		/// </summary>
		public bool HasRoadbookModule { get; set; }

		/// <summary>
		/// Gets or sets a value that whether the current instance has the event module or not.
		/// </summary>
		public bool HasEventModule { get; set; }

		/// <summary>
		/// Gets or sets the access associated to the current instance.
		/// </summary>
        [JsonConverter(typeof(ConcreteTypeConverter<List<UserAccess>>))]
		public IEnumerable<IUserAccess> Accesses { get; set; }
	}
}
