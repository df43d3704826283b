/*
 * Declares one measurement record from a vehicle: decimal weights, start and end dates, kilometre
 * readings and GPS positions, two chip keys, receipt and event numbers, and a set of boolean
 * flags. It also takes the id, owner, timestamp and serialization members from the base contracts.
 */
namespace TalraLor.JallaNo.Data.BusinessModels.Contracts
{
    using System;

    public interface IMeasure : IIdentifiableEntity, ITimestampedEntity, IOwnedEntity, ISerializableEntity
    {
        long VehicleId { get; set; }
        /// <summary>
        /// This date is kept apart from the Timestamp inherited from ITimestampedEntity, so each
        /// measure carries both dates.
        /// </summary>
        DateTime ReceivedOnServerAt { get; set; }
        decimal NetWeight { get; set; }
        int ProductNumber { get; set; }
        int CustomerNumber { get; set; }
        string ChipKey1 { get; set; }
        DateTime DateAndTimeAtStart { get; set; }
        DateTime DateAndTimeAtEnd { get; set; }
        decimal KmAtStart { get; set; }
        decimal KmAtEnd { get; set; }
        int ReceiptNumber { get; set; }
        double LatitudeAtMeasureStart { get; set; }
        double LongitudeAtMeasureStart { get; set; }
        string ChipKey2 { get; set; }
        bool Deleted { get; set; }
        decimal Gross { get; set; }
        decimal Tare { get; set; }
        double LatitudeAtMeasureEnd { get; set; }
        double LongitudeAtMeasureEnd { get; set; }
        byte EventCode { get; set; }
        /// <summary>
        /// EventMeasureReceiptNumber is a long while ReceiptNumber is an int, so copying one into
        /// the other needs a range check toward int.
        /// </summary>
        long EventMeasureReceiptNumber { get; set; }
        string Comment { get; set; }
        bool TobeInvoicedSeparately { get; set; }
        byte SequenceCode { get; set; }
        bool IsBalance1 { get; set; }
        bool IsBalance2 { get; set; }
        bool IsBigContainer { get; set; }
        bool IsBlack { get; set; }
        bool IsWhite { get; set; }
        bool IsContainer { get; set; }
        bool IsRealMeters { get; set; }
        Quality Quality { get; set; }
        byte SlaveId { get; set; }
        MesureType MeasureType { get; set; }
    }
}
