/*
 * Factory contract for a chip rince flag effective from a given time.
 */
using System;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts
{
    public interface IRinceFactory
    {
        IRince Create(long chipId,bool toRince,DateTime fromWhen, long customerId = 0);
    }
}
