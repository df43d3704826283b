/*
 * Links a chip id to a location address id and an invoice address id over a period from LinkedFrom
 * to an optional LinkedTo, with a Deleted flag, garbage and container type ids and a container
 * number. The timestamp and customer id live in TimestampedEntity, and ChipLinkFactory builds
 * objects through the full constructor.
 */
namespace TalraLor.JallaNo.Data.BusinessModels
{
    using TalraLor.JallaNo.Data.BusinessModels.Contracts;

    [SystemInterface.Attributes.GenerateFactory(typeof(Factories.Contracts.IChipLinkFactory))]
    public class ChipLink : TimestampedEntity, IChipLink
    {
        /// <summary>
        /// LinkedFrom starts at the local current time and ContainerNumber at empty text; LinkedTo
        /// stays null and Deleted false.
        /// </summary>
        public ChipLink()
            : base()
        {
            this.LinkedFrom = System.DateTime.Now;
            this.ContainerNumber = string.Empty;
        }

        /// <summary>
        /// Unlike the other models here, customerId has no default, so every caller must pass it.
        /// </summary>
        public ChipLink(long id, long chipId, long locationAddressId, long invoiceAddressId, System.DateTime linkedFrom, System.DateTime? linkedTo, bool deleted, int garbageTypeId, int containerTypeId, string containerNumber, System.DateTime timestamp, long customerId)
            : base(timestamp, customerId)
        {
            this.Id = id;
            this.ChipId = chipId;
            this.LocationAddressId = locationAddressId;
            this.InvoiceAddressId = invoiceAddressId;
            this.LinkedFrom = linkedFrom;
            // null is accepted and kept as is, leaving the link without an end time.
            this.LinkedTo = linkedTo;
            this.Deleted = deleted;
            this.GarbageTypeId = garbageTypeId;
            this.ContainerTypeId = containerTypeId;
            this.ContainerNumber = containerNumber;
        }

        public long Id
        {
            get;
            set;
        }

        public long ChipId
        {
            get;
            set;
        }
        public long LocationAddressId
        {
            get;
            set;
        }
        public long InvoiceAddressId
        {
            get;
            set;
        }
        public System.DateTime LinkedFrom
        {
            get;
            set;
        }
        public System.DateTime? LinkedTo
        {
            get;
            set;
        }
        public bool Deleted
        {
            get;
            set;
        }
        public int GarbageTypeId
        {
            get;
            set;
        }
        public int ContainerTypeId
        {
            get;
            set;
        }
        public string ContainerNumber
        {
            get;
            set;
        }
    }
}
