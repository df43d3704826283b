/*
 * Declares a user with a parent user id, a user type, a customer number, a language and one flag
 * per module, plus the base id, owner and timestamp members.
 */
namespace TalraLor.JallaNo.Data.BusinessModels.Contracts
{
    using System.Collections.Generic;

    public interface IUser : IIdentifiableEntity, ITimestampedEntity, IOwnedEntity, ISerializableEntity
    {
        long ParentUserId { get; set; }
        string Name { get; set; }
        UserTypes UserType { get; set; }
        int CustomerNumber { get; set; }
        string Language { get; set; }
        bool HasMessagingModule { get; set; }
        bool HasOrdersModule { get; set; }
        bool HasTalraLorModule { get; set; }
        bool HasFenvaZaModule { get; set; }
        bool HasRoadbookModule { get; set; }
        bool HasEventModule { get; set; }

        /// <summary>
        /// This member has no setter here, so callers holding an IUser can only read the accesses.
        /// </summary>
        IEnumerable<IUserAccess> Accesses { get; }
    }
}
