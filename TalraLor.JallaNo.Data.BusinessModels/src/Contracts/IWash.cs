/*
 * Declares an owned, serializable wash flag for one chip, effective from a given time.
 */
using System;

namespace TalraLor.JallaNo.Data.BusinessModels.Contracts
{
    public interface IWash : IOwnedEntity, ISerializableEntity
    {
        long ChipId { get; set; }
        bool ToWash { get; set; }
        DateTime FromWhen { get; set; }
    }
}
