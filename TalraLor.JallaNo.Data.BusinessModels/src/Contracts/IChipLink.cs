/*
 * Declares a dated link from a chip to a location address and an invoice address, with garbage
 * type, container type and container number; LinkedTo is nullable and LinkedFrom is not.
 */
namespace TalraLor.JallaNo.Data.BusinessModels.Contracts
{
    using System;

    public interface IChipLink : ITimestampedEntity, IOwnedEntity, IIdentifiableEntity, ISerializableEntity
    {
        long ChipId { get; set; }
        long LocationAddressId { get; set; }
        long InvoiceAddressId { get; set; }
        DateTime LinkedFrom { get; set; }
        DateTime? LinkedTo { get; set; }
        bool Deleted { get; set; }
        int GarbageTypeId { get; set; }
        int ContainerTypeId { get; set; }
        string ContainerNumber { get; set; }
    }
}
