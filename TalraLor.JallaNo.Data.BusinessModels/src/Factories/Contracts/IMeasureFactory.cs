/*
 * Declares two ways to build a measure record from weights, product and customer numbers, chip
 * keys, start and end times, odometer and GPS readings, event and sequence codes and
 * classification flags. The overloads differ in the server-side fields they accept.
 */
using System;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts
{
    public interface IMeasureFactory
    {
        /// <summary>
        /// This overload takes no receivedOnServerAt, deleted or timestamp, so those values are
        /// left to the implementation; customerId defaults to 0.
        /// </summary>
        IMeasure Create
            (long id, long vehicleId, decimal netWeight, int productNumber, int customerNumber, string chipKey1, DateTime dateAndTimeAtStart,
             DateTime dateAndTimeAtEnd, decimal kmAtStart, decimal kmAtEnd, int receiptNumber, double latitudeAtMeasureStart,
             double longitudeAtMeasureStart,
             string chipKey2, decimal gross, decimal tare, double latitudeAtMeasureEnd, double longitudeAtMeasureEnd, byte eventCode,
             long eventMeasureReceiptNumber,
             string comment, bool tobeInvoicedSeparately, byte sequenceCode, bool isBalance1, bool isBalance2, bool isBigContainer,
             bool isBlack, bool isWhite, bool isContainer, bool isRealMeters, Quality quality, byte slaveId, MesureType measureType, long customerId = 0);
        /// <summary>
        /// Takes the full set, adding receivedOnServerAt after vehicleId, deleted between chipKey2
        /// and gross, and timestamp before customerId, so positional calls shift at each of these
        /// points compared with the first overload.
        /// </summary>
        IMeasure Create
            (long id, long vehicleId, DateTime receivedOnServerAt, decimal netWeight, int productNumber, int customerNumber, string chipKey1,
             DateTime dateAndTimeAtStart,
             DateTime dateAndTimeAtEnd, decimal kmAtStart, decimal kmAtEnd, int receiptNumber, double latitudeAtMeasureStart,
             double longitudeAtMeasureStart,
             string chipKey2, bool deleted, decimal gross, decimal tare, double latitudeAtMeasureEnd, double longitudeAtMeasureEnd, byte eventCode,
             long eventMeasureReceiptNumber,
             string comment, bool tobeInvoicedSeparately, byte sequenceCode, bool isBalance1, bool isBalance2, bool isBigContainer,
             bool isBlack, bool isWhite, bool isContainer, bool isRealMeters, Quality quality, byte slaveId, MesureType measureType, DateTime timestamp, long customerId = 0);

    }
}
