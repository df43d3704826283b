/*
 * Contract for building a black flag on a chip, effective from a given time; customerId defaults
 * to 0.
 */
using System;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts
{
    public interface IBlackFactory
    {
        IBlack Create(
            long chipId,
            bool black,
            DateTime fromWhen,
            long customerId = 0);
    }
}
