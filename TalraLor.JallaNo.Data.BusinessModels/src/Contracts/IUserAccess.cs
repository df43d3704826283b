/*
 * Declares one person's access to a user account: email, first and last name, language, an owner
 * flag, an AccessFrom to AccessTo date window and one boolean for each management or module right.
 */
namespace TalraLor.JallaNo.Data.BusinessModels.Contracts
{
    using System;

    public interface IUserAccess : IIdentifiableEntity, ITimestampedEntity, IOwnedEntity, ISerializableEntity
    {
        string Email { get; set; }
        string Language { get; set; }
        bool IsOwner { get; set; }
        DateTime AccessFrom { get; set; }
        DateTime AccessTo { get; set; }
        bool AccessToUserManagement { get; set; }
        bool AccessToChipManagement { get; set; }
        bool AccessToAddressManagement { get; set; }
        bool AccessToProductManagement { get; set; }
        bool AccessToMeasuresImportation { get; set; }
        bool AccessToMeasureEdition { get; set; }
        bool AccessToMeasureInsertion { get; set; }
        bool AccessToModuleGeo { get; set; }
        /// <summary>
        /// UserId is an int while the inherited Id and IUser's Id are longs, so linking an access
        /// to a user narrows the type.
        /// </summary>
        int UserId { get; set; }
        string FirstName { get; set; }
        string LastName { get; set; }
    }
}
