/*
 * Declares a garbage type with a long identifier, a string code and names in four languages.
 */
namespace TalraLor.JallaNo.Data.BusinessModels.Contracts
{
    public interface IGarbageType : IIdentifiableEntity, ISerializableEntity
    {
        string GarbageCode { get; set; }
        string NameFrench { get; set; }
        string NameGerman { get; set; }
        string NameEnglish { get; set; }
        string NameItalian { get; set; }
    }
}
