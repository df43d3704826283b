/*
 * Declares the single DateTime Timestamp shared by timestamped entities.
 */
namespace TalraLor.JallaNo.Data.BusinessModels.Contracts
{
    using System;

    public interface ITimestampedEntity
    {
        DateTime Timestamp { get; set; }
    }
}
