/*
 * Holds a ToWash flag and a FromWhen time for a chip id, owned by a customer through OwnedEntity.
 */
using System;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts;
using SystemInterface.Attributes;

namespace TalraLor.JallaNo.Data.BusinessModels
{
	[GenerateFactory(typeof(IWashFactory))]
	public class Wash : OwnedEntity, IWash
    {
	    /// <summary>
	    /// FromWhen stays at DateTime.MinValue here, whereas Rince sets it to the current time.
	    /// </summary>
	    public Wash()
	    { }

		public Wash(long chipId, bool toWash, DateTime fromWhen, long customerId = 0) 
			:
			base(customerId)
        {
	        ChipId = chipId;
	        ToWash = toWash;
	        FromWhen = fromWhen;
        }
		
		public long ChipId { get; set; }
		 
		public bool ToWash { get; set; }
		 
		public DateTime FromWhen { get; set; }
    }
}
