/*
 * Factory contract for chips: id, chip number, chip type id and timestamp, with customerId
 * defaulting to 0.
 */
using System;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts
{
    public interface IChipFactory
    {
        IChip Create(long id, string chipNumber, long chipTypeId, DateTime timestamp, long customerId = 0);
    }
}
