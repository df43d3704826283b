/*
 * Declares two ways to build a user under a parent user, with a UserTypes value, customer number
 * and language.
 */
using System;
using System.Collections.Generic;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts
{
    public interface IUserFactory
    {
        IUser Create(long id, long parentUserId, string name, UserTypes userType, int customerNumber, string language, long customerId = 0);
        /// <summary>
        /// Extends the short overload with six module flags, a list of concrete UserAccess objects
        /// and a timestamp; customerId defaults to 0 in both.
        /// </summary>
        IUser Create(long id, long parentUserId, string name, UserTypes userType, int customerNumber, string language, bool hasMessagingModule, bool hasOrdersModule, bool hasTalraLorModule, bool hasKollYtrackModule, bool hasRoadbookModule, bool hasEventModule, List<UserAccess> accesses, DateTime timestamp, long customerId = 0);
    }
}
