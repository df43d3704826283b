/*
 * Declares a per-chip ToRince flag with its start date, shaped like IBlack.
 */
namespace TalraLor.JallaNo.Data.BusinessModels.Contracts
{
    using System;

    public interface IRince : IOwnedEntity, ISerializableEntity
    {
        long ChipId { get; set; }
        bool ToRince { get; set; }
        DateTime FromWhen { get; set; }
    }
}
