/*
 * Declares a container type with an int Id, a capacity in liters and names in four languages.
 */
namespace TalraLor.JallaNo.Data.BusinessModels.Contracts
{
    public interface IContainerType : ISerializableEntity
    {
        int Id { get; set; }
        int CapacityLiters { get; set; }
        string NameFrench { get; set; }
        string NameGerman { get; set; }
        string NameEnglish { get; set; }
        string NameItalian { get; set; }
    }
}
