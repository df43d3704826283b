/*
 * Declares a named custom delivery point type whose Kind is a PointDeLivraisonChargementGenre, on
 * the standard base contracts.
 */
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace  TalraLor.JallaNo.Data.BusinessModels.Orders.Contracts
{
    public interface ICustomDeliveryPointType : ITimestampedEntity, IIdentifiableEntity, IOwnedEntity, ISerializableEntity
    {
        string Name { get; set; }
        PointDeLivraisonChargementGenre Kind { get; set; }
    }
}
