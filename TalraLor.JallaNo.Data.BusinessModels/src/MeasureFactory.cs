using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels
{
    [GeneratedCode("DeveloperInTheFlow.FactoryGenerator", "1.0")]
    [DebuggerNonUserCode]
    public class MeasureFactory : IMeasureFactory
    {
    	public IMeasure Create(long id, long vehicleId, decimal netWeight, int productNumber, int customerNumber, string chipKey1, DateTime dateAndTimeAtStart, DateTime dateAndTimeAtEnd, decimal kmAtStart, decimal kmAtEnd, int receiptNumber, double latitudeAtMeasureStart, double longitudeAtMeasureStart, string chipKey2, decimal gross, decimal tare, double latitudeAtMeasureEnd, double longitudeAtMeasureEnd, byte eventCode, long eventMeasureReceiptNumber, string comment, bool tobeInvoicedSeparately, byte sequenceCode, bool isBalance1, bool isBalance2, bool isBigContainer, bool isBlack, bool isWhite, bool isContainer, bool isRealMeters, Quality quality, byte slaveId, MesureType measureType, long customerId)
    	{
    		return new Measure(id, vehicleId, netWeight, productNumber, customerNumber, chipKey1, dateAndTimeAtStart, dateAndTimeAtEnd, kmAtStart, kmAtEnd, receiptNumber, latitudeAtMeasureStart, longitudeAtMeasureStart, chipKey2, gross, tare, latitudeAtMeasureEnd, longitudeAtMeasureEnd, eventCode, eventMeasureReceiptNumber, comment, tobeInvoicedSeparately, sequenceCode, isBalance1, isBalance2, isBigContainer, isBlack, isWhite, isContainer, isRealMeters, quality, slaveId, measureType, customerId);
    	}

    	public IMeasure Create(long id, long vehicleId, DateTime receivedOnServerAt, decimal netWeight, int productNumber, int customerNumber, string chipKey1, DateTime dateAndTimeAtStart, DateTime dateAndTimeAtEnd, decimal kmAtStart, decimal kmAtEnd, int receiptNumber, double latitudeAtMeasureStart, double longitudeAtMeasureStart, string chipKey2, bool deleted, decimal gross, decimal tare, double latitudeAtMeasureEnd, double longitudeAtMeasureEnd, byte eventCode, long eventMeasureReceiptNumber, string comment, bool tobeInvoicedSeparately, byte sequenceCode, bool isBalance1, bool isBalance2, bool isBigContainer, bool isBlack, bool isWhite, bool isContainer, bool isRealMeters, Quality quality, byte slaveId, MesureType measureType, DateTime timestamp, long customerId)
    	{
    		return new Measure(id, vehicleId, receivedOnServerAt, netWeight, productNumber, customerNumber, chipKey1, dateAndTimeAtStart, dateAndTimeAtEnd, kmAtStart, kmAtEnd, receiptNumber, latitudeAtMeasureStart, longitudeAtMeasureStart, chipKey2, deleted, gross, tare, latitudeAtMeasureEnd, longitudeAtMeasureEnd, eventCode, eventMeasureReceiptNumber, comment, tobeInvoicedSeparately, sequenceCode, isBalance1, isBalance2, isBigContainer, isBlack, isWhite, isContainer, isRealMeters, quality, slaveId, measureType, timestamp, customerId);
    	}
    }
}
