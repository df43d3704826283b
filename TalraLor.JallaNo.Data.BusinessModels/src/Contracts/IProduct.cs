/*
 * Declares a customer-owned, timestamped product that is numbered by an int ProductNo and named in
 * four languages, without IIdentifiableEntity.
 */
namespace TalraLor.JallaNo.Data.BusinessModels.Contracts
{
    public interface IProduct : ITimestampedEntity, IOwnedEntity, ISerializableEntity
    {
        int ProductNo { get; set; }
        string ProductFrench { get; set; }
        string ProductGerman { get; set; }
        string ProductEnglish { get; set; }
        string ProductItalian { get; set; }
    }
}
