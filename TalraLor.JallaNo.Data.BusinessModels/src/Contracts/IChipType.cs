/*
 * Declares a chip type with an int Id, not IIdentifiableEntity's long Id.
 */
namespace TalraLor.JallaNo.Data.BusinessModels.Contracts
{
    public interface IChipType : ISerializableEntity
    {
        int Id { get; set; }
        string Name { get; set; }
    }
}
