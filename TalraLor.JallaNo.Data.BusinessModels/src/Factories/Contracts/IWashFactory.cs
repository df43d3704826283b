/*
 * Factory contract for a chip wash flag effective from a given time.
 */
using System;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts
{
    public interface IWashFactory
    {
        IWash Create(long chipId, bool toWash, DateTime fromWhen, long customerId = 0);
    }
}
