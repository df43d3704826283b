/*
 * Contract for a user type: an int id, a code and a name in each of four languages, extending
 * ISerializableEntity.
 */
namespace TalraLor.JallaNo.Data.BusinessModels.Contracts
{
    public interface IUserType : ISerializableEntity
    {
        int Id { get; set; }
        string Code { get; set; }
        string NameFrench { get; set; }
        string NameGerman { get; set; }
        string NameEnglish { get; set; }
        string NameItalian { get; set; }
    }
}
