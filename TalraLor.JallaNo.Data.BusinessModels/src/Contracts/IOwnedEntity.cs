/*
 * Declares the CustomerId that ties an entity to its owning customer.
 */
namespace TalraLor.JallaNo.Data.BusinessModels.Contracts
{
    public interface IOwnedEntity
    {
        long CustomerId { get; set; }
    }
}
