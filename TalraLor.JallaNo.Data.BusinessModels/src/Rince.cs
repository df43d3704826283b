/*
 * Holds a ToRince flag and a FromWhen time for a chip id, owned by a customer through OwnedEntity.
 */
using System;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts;
using SystemInterface.Attributes;

namespace TalraLor.JallaNo.Data.BusinessModels
{
	[GenerateFactory(typeof(IRinceFactory))]
	public class Rince : OwnedEntity, IRince
    {
	    public Rince()
	    {
		    // Unlike Wash, the parameterless constructor sets FromWhen to the local current time
		    // instead of leaving it at DateTime.MinValue.
		    FromWhen = DateTime.Now;
	    }

		public Rince(long chipId, bool toRince, DateTime fromWhen, long customerId = 0) 
			:
			base(customerId)
        {
	        ChipId = chipId;
	        ToRince = toRince;
	        FromWhen = fromWhen;
        }
		
		public long ChipId { get; set; }
		 
		public bool ToRince { get; set; }
		 
		public DateTime FromWhen { get; set; }
    }
}
