/*
 * Declares an address contract made of string fields: name, contact details, postal parts,
 * language, country code and three custom slots. It also takes the identifier, owner customer,
 * timestamp and serialization members from the shared base contracts.
 */
namespace TalraLor.JallaNo.Data.BusinessModels.Contracts
{
    public interface IAddress : ITimestampedEntity, IOwnedEntity, IIdentifiableEntity, ISerializableEntity
    {
        string StreetNo { get; set; }
        string AdditionalAddressLine { get; set; }
        string Name { get; set; }
        string Email { get; set; }
        string Fax { get; set; }
        string Phone { get; set; }
        string ContactPerson { get; set; }
        string Remark { get; set; }
        string OldCustomerNumber { get; set; }
        string Street { get; set; }
        string Zip { get; set; }
        string City { get; set; }
        string Language { get; set; }
        string Custom1 { get; set; }
        string Custom2 { get; set; }
        string Custom3 { get; set; }
        string CountryCode { get; set; }
    }
}
