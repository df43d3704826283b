/*
 * Records a flag named black for one chip id, together with a FromWhen time and the customer id
 * kept by OwnedEntity.
 */
namespace TalraLor.JallaNo.Data.BusinessModels
{
    using System;
    using Contracts;

    [SystemInterface.Attributes.GenerateFactory(typeof(Factories.Contracts.IBlackFactory))]
    public class Black : OwnedEntity, IBlack
    {
        

        public Black()
        {
            // FromWhen starts at the local current time, not UTC.
            this.FromWhen = DateTime.Now;
        }

        public Black(long chipId, bool black, System.DateTime fromWhen, long customerId = 0)
            : base(customerId)  // Call base class constructor.
        {
            this.ChipId = chipId;
            // this. is needed because the parameter shares the property's name.
            this.black = black;
            this.FromWhen = fromWhen;
        }

        public long ChipId
        {   
            get;
            set;
        }
        public bool black
        {
            get;
            set;
        }
        public System.DateTime FromWhen
        {
            get;
            set;
        }
    }
}
