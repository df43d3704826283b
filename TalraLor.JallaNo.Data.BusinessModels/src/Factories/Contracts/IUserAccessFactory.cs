/*
 * Contract for building a user access: login email, language, ownership, an access window and
 * per-module permission flags.
 */
using System;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts
{
    public interface IUserAccessFactory
    {
        /// <summary>
        /// accessTo is nullable while accessFrom is not; the eight accessTo flags are adjacent
        /// positional bools, so their order must match exactly.
        /// </summary>
        IUserAccess Create(long id, string email, string language, bool isOwner, DateTime accessFrom,
                           DateTime? accessTo, bool accessToUserManagement, bool accessToChipManagement, bool accessToAddressManagement, bool accessToProductManagement, bool accessToMeasuresImportation, bool accessToMeasureEdition, bool accessToMeasureInsertion, bool accessToModuleGeo, int userId, string firstName, string lastName,
                           DateTime timestamp, long customerId = 0);
    }
}
