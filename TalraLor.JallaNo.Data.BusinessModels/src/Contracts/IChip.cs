/*
 * Declares a chip as an owned, timestamped record with a number and a chip type id.
 */
namespace TalraLor.JallaNo.Data.BusinessModels.Contracts
{
    public interface IChip : ITimestampedEntity, IOwnedEntity, IIdentifiableEntity, ISerializableEntity
    {
        string ChipNumber { get; set; }
        long ChipTypeId { get; set; }
    }
}
