/*
 * Declares one dated filling reading for a delivery point, holding a percentage, a capacity and a
 * byte Source code, on the standard base contracts.
 */
using System;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels.Orders.Contracts
{
    public interface IDeliveryPointFilling : ITimestampedEntity, IIdentifiableEntity, IOwnedEntity, ISerializableEntity

    {
        long DeliveryPointId { get; set; }
        DateTime FillingDate { get; set; }
        double Percentage { get; set; }
        double Capacity { get; set; }
        byte Source { get; set; }
    }
}
