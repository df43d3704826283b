/*
 * Contract for building a link between a chip and its location and invoice addresses, garbage and
 * container types.
 */
using System;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts
{
    public interface IChipLinkFactory
    {
        /// <summary>
        /// linkedTo is nullable, and customerId has no default, unlike most factories here.
        /// </summary>
        IChipLink Create(long id, long chipId, long locationAddressId, long invoiceAddressId, DateTime linkedFrom,
                         DateTime? linkedTo, bool deleted, int garbageTypeId, int containerTypeId,
                         string containerNumber, DateTime timestamp, long customerId);
    }
}
