/*
 * Holds one chip: its Id, its ChipNumber text and a ChipTypeId, plus the timestamp and customer id
 * kept by TimestampedEntity.
 */
namespace TalraLor.JallaNo.Data.BusinessModels
{
    using TalraLor.JallaNo.Data.BusinessModels.Contracts;

    [SystemInterface.Attributes.GenerateFactory(typeof(Factories.Contracts.IChipFactory))]
    public class Chip : TimestampedEntity, IChip
    {

        public Chip()
        {
            // Id and ChipTypeId stay 0, and ChipNumber gets empty text instead of null.
            this.ChipNumber = string.Empty;
        }

        /// <summary>
        /// customerId defaults to 0 when a caller omits it.
        /// </summary>
        public Chip(long id, string chipNumber, long chipTypeId, System.DateTime timestamp, long customerId = 0)
            : base(timestamp, customerId)  // Call base class constructor.
        {
            this.Id = id;
            this.ChipNumber = chipNumber;
            this.ChipTypeId = chipTypeId;
        }

        public long Id
        {
            get;
            set;
        }
        public string ChipNumber
        {
            get;
            set;
        }
        public long ChipTypeId
        {
            get;
            set;
        }
    }
}
