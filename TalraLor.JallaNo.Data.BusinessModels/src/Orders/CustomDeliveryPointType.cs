/*
 * Models a named delivery point type whose kind is a PointDeLivraisonChargementGenre value, and
 * requests factory generation for ICustomDeliveryPointTypeFactory. Both value constructors route
 * through Init and differ only in whether a timestamp reaches the base.
 */
namespace TalraLor.JallaNo.Data.BusinessModels.Orders
{
    using System;
    using TalraLor.JallaNo.Data.BusinessModels.Contracts;
    using TalraLor.JallaNo.Data.BusinessModels.Orders.Contracts;
    using TalraLor.JallaNo.Data.BusinessModels.Orders.Factories.Contracts;
    using SystemInterface.Attributes;

    [GenerateFactory(typeof(ICustomDeliveryPointTypeFactory))]
    public class CustomDeliveryPointType : TimestampedEntity, ICustomDeliveryPointType
    {
        public CustomDeliveryPointType(
            long id,
            string name,
            long kind,
            DateTime timestamp,
            long customerId = 0)
            : base(timestamp, customerId)
        {
            this.Init(id, name, kind);
        }

        public CustomDeliveryPointType(
            long id,
            string name,
            long kind,
            long customerId = 0)
            : base(customerId)
        {
            this.Init(id, name, kind);
        }

        /// <summary>
        /// Leaves Id at 0, Name null and Kind at its zero value.
        /// </summary>
        public CustomDeliveryPointType()
        {
        }

        public long Id { get; set; }

        public string Name { get; set; }

        public PointDeLivraisonChargementGenre Kind { get; set; }

        private void Init(long id, string name, long kind)
        {
            this.Id = id;
            this.Name = name;
            // The long is cast without a range check, so a kind not defined in the enum, such as
            // 99, is stored as (PointDeLivraisonChargementGenre)99.
            this.Kind = (PointDeLivraisonChargementGenre)kind;
        }
    }
}
