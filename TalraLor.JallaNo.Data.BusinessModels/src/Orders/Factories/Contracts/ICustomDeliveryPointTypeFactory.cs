/*
 * Declares two factories for custom delivery point types, with and without a timestamp.
 */
using System;

namespace TalraLor.JallaNo.Data.BusinessModels.Orders.Factories.Contracts
{
    public interface ICustomDeliveryPointTypeFactory 
    {
        /// <summary>
        /// kind is passed as a long, while the built entity's Kind has type
        /// PointDeLivraisonChargementGenre.
        /// </summary>
        Orders.Contracts.ICustomDeliveryPointType Create(long id, string name, long kind, DateTime timestamp,
                                                              long customerId = 0);

        Orders.Contracts.ICustomDeliveryPointType Create(long id, string name, long kind, long customerId = 0);
    }
}
