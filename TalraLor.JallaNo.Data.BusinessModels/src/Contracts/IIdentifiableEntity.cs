/*
 * Declares the long Id shared by identifiable entities across these contracts.
 */
namespace TalraLor.JallaNo.Data.BusinessModels.Contracts
{
    public interface IIdentifiableEntity
    {
        long Id { get; set; }
    }
}
