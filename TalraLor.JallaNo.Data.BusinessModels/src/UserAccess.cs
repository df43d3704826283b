using System;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts;
using SystemInterface.Attributes;

namespace TalraLor.JallaNo.Data.BusinessModels
{
    /// <summary>
    /// Represents an access for an email to a user.
    /// </summary>
	[GenerateFactory(typeof(IUserAccessFactory))]
	public class UserAccess : TimestampedEntity, IUserAccess
    {
	    /// <summary>
	    /// AccessTo defaults to DateExtensions.Never, so an access built this way does not expire
	    /// unless AccessTo is set.
	    /// </summary>
	    public UserAccess()
	    {
		    Language = string.Empty;

		    AccessFrom = DateTime.Now;
		    AccessTo = DateExtensions.Never;
	    }

	    /// <summary>
	    /// A null accessTo is stored as DateExtensions.Never, so a missing end date means the
	    /// access does not expire.
	    /// </summary>
	    public UserAccess(long id, string email, string language, bool isOwner, DateTime accessFrom, DateTime? accessTo, bool accessToUserManagement, bool accessToChipManagement, bool accessToAddressManagement, bool accessToProductManagement, bool accessToMeasuresImportation, bool accessToMeasureEdition, bool accessToMeasureInsertion, bool accessToModuleGeo, int userId, string firstName, string lastName, DateTime timestamp, long customerId = 0) 
			:
			base(timestamp, customerId)
	    {
		    Id = id;
		    Email = email;
			Language = language;
			IsOwner = isOwner;
			AccessFrom = accessFrom;
			// AccessTo is not nullable, so the null case must be mapped to a sentinel date here.
			AccessTo = accessTo ?? DateExtensions.Never;
		    AccessToUserManagement = accessToUserManagement;
		    AccessToChipManagement = accessToChipManagement;
		    AccessToAddressManagement = accessToAddressManagement;
		    AccessToProductManagement = accessToProductManagement;
		    AccessToMeasuresImportation = accessToMeasuresImportation;
		    AccessToMeasureEdition = accessToMeasureEdition;
		    AccessToMeasureInsertion = accessToMeasureInsertion;
		    AccessToModuleGeo = accessToModuleGeo;
		    // UserId is an int while User.Id is a long, so user ids above int.MaxValue cannot be
		    // linked.
		    UserId = userId;
		    FirstName = firstName;
		    LastName = lastName;
	    }
		
		/// <summary>
        /// Gets or sets the value that uniquely identifies the current instance.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Gets or sets the email associated to the current instance.
        /// </summary>
		public string Email { get; set; }

        /// <summary>
        /// Gets or sets the language code of the current instance.
        /// </summary>
        public string Language { get; set; }

        /// <summary>
        /// Gets or sets is the email is the owner of the account.
        /// </summary>
        public bool IsOwner { get; set; }

        /// <summary>
        /// Gets or sets the date from which the current should have access.
        /// </summary>
        public DateTime AccessFrom { get; set; }

        /// <summary>
        /// Gets or sets the date until which the current email should have access (never by default).
        /// </summary>
        public DateTime AccessTo { get; set; }

        /// <summary>
        /// Gets or sets a value that indicates if the current instance has access to users management.
        /// </summary>
        public bool AccessToUserManagement { get; set; }

        /// <summary>
        /// Gets or sets the a value that indicates if the current instance has access to chips management.
        /// </summary>
		public bool AccessToChipManagement { get; set; }

        /// <summary>
        /// Gets or sets the a value that indicates if the current instance has access to addresses management.
        /// </summary>
		public bool AccessToAddressManagement { get; set; }

        /// <summary>
        /// Gets or sets the a value that indicates if the current instance has access to products management.
        /// </summary>
		public bool AccessToProductManagement { get; set; }

        /// <summary>
        /// Gets or sets the a value that indicates if the current instance has access to measures imports.
        /// </summary>
		public bool AccessToMeasuresImportation { get; set; }

        /// <summary>
        /// Gets or sets the a value that indicates if the current instance has access to measures edition.
        /// </summary>
		public bool AccessToMeasureEdition { get; set; }

        /// <summary>
        /// Gets or sets the a value that indicates if the current instance has access to measures insertion.
        /// </summary>
		public bool AccessToMeasureInsertion { get; set; }

        /// <summary>
        /// Gets or sets the a value that indicates if the current instance has access to consult vehicles on a map.
        /// </summary>
		public bool AccessToModuleGeo { get; set; }

        /// <summary>
        /// Gets or sets the a value that indicates the user to which the current instance is connected to.
        /// </summary>
		public int UserId { get; set; }

        /// <summary>
        /// Gets or sets the first name of the user.
        /// </summary>
		public string FirstName { get; set; }

        /// <summary>
        /// Gets or sets the last name of the user.
        /// </summary>
        public string LastName { get; set; }
    }
}
