/*
 * Declares two factories for a delivery point filling reading, differing only by a timestamp
 * argument.
 */
using System;

namespace TalraLor.JallaNo.Data.BusinessModels.Orders.Factories.Contracts
{
    public interface IDeliveryPointFillingFactory
    {
        Orders.Contracts.IDeliveryPointFilling Create(long id, long deliveryPointId, DateTime fillingDate, double percentage,
                                                              double capacity, byte source, long customerId = 0);

        /// <summary>
        /// timestamp sits after source and before customerId, so a seventh argument of type
        /// DateTime selects this overload, while a long there binds to the first one's customerId.
        /// </summary>
        Orders.Contracts.IDeliveryPointFilling Create(long id, long deliveryPointId, DateTime fillingDate, double percentage,
                                                              double capacity, byte source, DateTime timestamp,
                                                              long customerId = 0);
    }
}
