/*
 * Models one filling reading for a delivery point: the point's id, the reading date, a percentage,
 * a capacity and a byte source code, and requests factory generation for
 * IDeliveryPointFillingFactory. Its two value constructors assign the same six fields and differ
 * only in the timestamp given to TimestampedEntity.
 */
using System;

namespace TalraLor.JallaNo.Data.BusinessModels.Orders
{
    using TalraLor.JallaNo.Data.BusinessModels.Orders.Contracts;
    using TalraLor.JallaNo.Data.BusinessModels.Orders.Factories.Contracts;
    using SystemInterface.Attributes;

    [GenerateFactory(typeof(IDeliveryPointFillingFactory))]
    public class DeliveryPointFilling : TimestampedEntity, IDeliveryPointFilling
    {
        public long Id { get; set; }

        public long DeliveryPointId { get; set; }

        public DateTime FillingDate { get; set; }

        /// <summary>
        /// Percentage and Capacity are separate doubles, and no filled volume is computed from them
        /// here.
        /// </summary>
        public double Percentage { get; set; }

        public double Capacity { get; set; }

        public byte Source { get; set; }

        public DeliveryPointFilling()
        {
        }

        public DeliveryPointFilling(
            long id,
            long deliveryPointId,
            DateTime fillingDate,
            double percentage,
            double capacity,
            byte source,
            long customerId = 0)
            : base(customerId)
        {
            Id = id;
            DeliveryPointId = deliveryPointId;
            FillingDate = fillingDate;
            Percentage = percentage;
            Capacity = capacity;
            Source = source;
        }

        /// <summary>
        /// Adds timestamp before customerId and forwards both to the base; otherwise it is
        /// identical to the constructor above.
        /// </summary>
        public DeliveryPointFilling(
            long id,
            long deliveryPointId,
            DateTime fillingDate,
            double percentage,
            double capacity,
            byte source,
            DateTime timestamp,
            long customerId = 0)
            : base(timestamp, customerId)
        {
            Id = id;
            DeliveryPointId = deliveryPointId;
            FillingDate = fillingDate;
            Percentage = percentage;
            Capacity = capacity;
            Source = source;
        }
    }
}
