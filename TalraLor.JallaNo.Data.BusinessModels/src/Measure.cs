/*
 * Holds one measurement record: vehicle, weights, chip keys, start and end times, odometer
 * readings and GPS positions, an event code, several flags, a Quality and a MesureType, with
 * timestamp and customer id in TimestampedEntity. Three constructors exist: an empty one with set
 * defaults, one without server-receipt time, Deleted flag or timestamp, and a full one taking all
 * three. Values pass straight into the properties with no checks or computation, so any rule
 * linking fields, such as weights or distances, is kept by callers.
 */
namespace TalraLor.JallaNo.Data.BusinessModels
{
    using TalraLor.JallaNo.Data.BusinessModels.Contracts;

    [SystemInterface.Attributes.GenerateFactory(typeof(Factories.Contracts.IMeasureFactory))]
    public class Measure : TimestampedEntity, IMeasure
    {
        /// <summary>
        /// Sets the three dates to Contracts.DateExtensions.Never, ProductNumber to 1, MeasureType
        /// to Transfer and the three strings to empty text; Quality and all other numbers keep
        /// their defaults and every flag is false.
        /// </summary>
        public Measure()
        {
            this.ReceivedOnServerAt = Contracts.DateExtensions.Never;
            this.DateAndTimeAtEnd = Contracts.DateExtensions.Never;
            this.DateAndTimeAtStart = Contracts.DateExtensions.Never;
            this.ProductNumber = 1;
            this.ChipKey1 = string.Empty;
            this.ChipKey2 = string.Empty;
            this.Comment = string.Empty;
            this.MeasureType = MesureType.Transfer;
        }
        /// <summary>
        /// Calls base(customerId) without a timestamp, so the base decides it, and does not chain
        /// to the parameterless constructor: ReceivedOnServerAt is left at DateTime.MinValue, not
        /// Never, and Deleted is false.
        /// </summary>
        public Measure(long id, long vehicleId, decimal netWeight, int productNumber, int customerNumber, string chipKey1,
            System.DateTime dateAndTimeAtStart, System.DateTime dateAndTimeAtEnd, decimal kmAtStart, decimal kmAtEnd, int receiptNumber,
            double latitudeAtMeasureStart, double longitudeAtMeasureStart, string chipKey2, decimal gross, decimal tare,
            double latitudeAtMeasureEnd, double longitudeAtMeasureEnd, byte eventCode, long eventMeasureReceiptNumber, string comment,
            bool tobeInvoicedSeparately, byte sequenceCode, bool isBalance1, bool isBalance2, bool isBigContainer, bool isBlack,
            bool isWhite, bool isContainer, bool isRealMeters, Quality quality, byte slaveId, MesureType measureType,
                long customerId = 0)
            : base(customerId)
        {
            this.Id = id;
            this.VehicleId = vehicleId;
            // NetWeight is stored as passed and not derived from Gross and Tare: gross 1200 and
            // tare 800 with net 0 are kept as 1200, 800 and 0.
            this.NetWeight = netWeight;
            this.ProductNumber = productNumber;
            this.CustomerNumber = customerNumber;
            this.ChipKey1 = chipKey1;
            this.DateAndTimeAtStart = dateAndTimeAtStart;
            this.DateAndTimeAtEnd = dateAndTimeAtEnd;
            // KmAtStart and KmAtEnd are kept apart; no distance is computed, so km 100.5 to 130
            // stays as two readings and the 29.5 difference is left to callers.
            this.KmAtStart = kmAtStart;
            this.KmAtEnd = kmAtEnd;
            this.ReceiptNumber = receiptNumber;
            // Coordinates are doubles stored without range checks, so values outside ±90 or ±180
            // are kept as given.
            this.LatitudeAtMeasureStart = latitudeAtMeasureStart;
            this.LongitudeAtMeasureStart = longitudeAtMeasureStart;
            this.ChipKey2 = chipKey2;
            this.Gross = gross;
            this.Tare = tare;
            this.LatitudeAtMeasureEnd = latitudeAtMeasureEnd;
            this.LongitudeAtMeasureEnd = longitudeAtMeasureEnd;
            this.EventCode = eventCode;
            this.EventMeasureReceiptNumber = eventMeasureReceiptNumber;
            // Stored as given, so passing null here undoes the empty-text default the
            // parameterless constructor gives.
            this.Comment = comment;
            this.TobeInvoicedSeparately = tobeInvoicedSeparately;
            this.SequenceCode = sequenceCode;
            this.IsBalance1 = isBalance1;
            this.IsBalance2 = isBalance2;
            this.IsBigContainer = isBigContainer;
            this.IsBlack = isBlack;
            this.IsWhite = isWhite;
            this.IsContainer = isContainer;
            this.IsRealMeters = isRealMeters;
            // Any value of the enum's underlying type is kept, including ones Quality does not
            // name.
            this.Quality = quality;
            this.SlaveId = slaveId;
            this.MeasureType = measureType;
        }
        /// <summary>
        /// The full constructor adds receivedOnServerAt, deleted and timestamp; deleted sits
        /// between chipKey2 and gross, and timestamp comes after measureType. Many neighbours share
        /// a type (latitude and longitude doubles, gross and tare decimals, a run of seven bools),
        /// so arguments swapped by position still compile and land in the wrong properties.
        /// </summary>
        public Measure(long id, long vehicleId, System.DateTime receivedOnServerAt, decimal netWeight,
            int productNumber, int customerNumber, string chipKey1, System.DateTime dateAndTimeAtStart,
            System.DateTime dateAndTimeAtEnd,
            decimal kmAtStart, decimal kmAtEnd, int receiptNumber, double latitudeAtMeasureStart, double longitudeAtMeasureStart,
            string chipKey2, bool deleted, decimal gross, decimal tare,
            double latitudeAtMeasureEnd, double longitudeAtMeasureEnd, byte eventCode,
            long eventMeasureReceiptNumber, string comment, bool tobeInvoicedSeparately, byte sequenceCode,
            bool isBalance1, bool isBalance2, bool isBigContainer, bool isBlack,
            bool isWhite, bool isContainer, bool isRealMeters, Quality quality, byte slaveId, MesureType measureType, System.DateTime timestamp,
            long customerId = 0)
            : base(timestamp, customerId)
        {
            this.Id = id;
            this.VehicleId = vehicleId;
            this.ReceivedOnServerAt = receivedOnServerAt;
            this.NetWeight = netWeight;
            this.ProductNumber = productNumber;
            this.CustomerNumber = customerNumber;
            this.ChipKey1 = chipKey1;
            this.DateAndTimeAtStart = dateAndTimeAtStart;
            this.DateAndTimeAtEnd = dateAndTimeAtEnd;
            this.KmAtStart = kmAtStart;
            this.KmAtEnd = kmAtEnd;
            this.ReceiptNumber = receiptNumber;
            this.LatitudeAtMeasureStart = latitudeAtMeasureStart;
            this.LongitudeAtMeasureStart = longitudeAtMeasureStart;
            this.ChipKey2 = chipKey2;
            this.Deleted = deleted;
            this.Gross = gross;
            this.Tare = tare;
            this.LatitudeAtMeasureEnd = latitudeAtMeasureEnd;
            this.LongitudeAtMeasureEnd = longitudeAtMeasureEnd;
            this.EventCode = eventCode;
            this.EventMeasureReceiptNumber = eventMeasureReceiptNumber;
            this.Comment = comment;
            this.TobeInvoicedSeparately = tobeInvoicedSeparately;
            this.SequenceCode = sequenceCode;
            this.IsBalance1 = isBalance1;
            this.IsBalance2 = isBalance2;
            this.IsBigContainer = isBigContainer;
            this.IsBlack = isBlack;
            this.IsWhite = isWhite;
            this.IsContainer = isContainer;
            this.IsRealMeters = isRealMeters;
            this.Quality = quality;
            this.SlaveId = slaveId;
            this.MeasureType = measureType;
        }
        public long Id
        {
            get;
            set;
        }
        public long VehicleId
        {
            get;
            set;
        }
        /// <summary>
        /// Set only by the full constructor or this setter; otherwise Never or DateTime.MinValue
        /// depending on the constructor used.
        /// </summary>
        public System.DateTime ReceivedOnServerAt
        {
            get;
            set;
        }
        public decimal NetWeight
        {
            get;
            set;
        }
        public int ProductNumber
        {
            get;
            set;
        }
        public int CustomerNumber
        {
            get;
            set;
        }
        public string ChipKey1
        {
            get;
            set;
        }
        public System.DateTime DateAndTimeAtStart
        {
            get;
            set;
        }
        public System.DateTime DateAndTimeAtEnd
        {
            get;
            set;
        }
        public decimal KmAtStart
        {
            get;
            set;
        }
        public decimal KmAtEnd
        {
            get;
            set;
        }
        /// <summary>
        /// int, while EventMeasureReceiptNumber is long, so a value over int.MaxValue fits only in
        /// the latter.
        /// </summary>
        public int ReceiptNumber
        {
            get;
            set;
        }
        public double LatitudeAtMeasureStart
        {
            get;
            set;
        }
        public double LongitudeAtMeasureStart
        {
            get;
            set;
        }
        public string ChipKey2
        {
            get;
            set;
        }
        /// <summary>
        /// Only the full constructor takes this flag; the other two leave it false until set.
        /// </summary>
        public bool Deleted
        {
            get;
            set;
        }
        public decimal Gross
        {
            get;
            set;
        }
        public decimal Tare
        {
            get;
            set;
        }
        public double LatitudeAtMeasureEnd
        {
            get;
            set;
        }
        public double LongitudeAtMeasureEnd
        {
            get;
            set;
        }
        /// <summary>
        /// A byte, the same type as Code in the EventCode model.
        /// </summary>
        public byte EventCode
        {
            get;
            set;
        }
        public long EventMeasureReceiptNumber
        {
            get;
            set;
        }
        public string Comment
        {
            get;
            set;
        }
        public bool TobeInvoicedSeparately
        {
            get;
            set;
        }
        public byte SequenceCode
        {
            get;
            set;
        }
        public bool IsBalance1
        {
            get;
            set;
        }
        public bool IsBalance2
        {
            get;
            set;
        }
        public bool IsBigContainer
        {
            get;
            set;
        }
        public bool IsBlack
        {
            get;
            set;
        }
        public bool IsWhite
        {
            get;
            set;
        }
        public bool IsContainer
        {
            get;
            set;
        }
        public bool IsRealMeters
        {
            get;
            set;
        }
        public Quality Quality
        {
            get;
            set;
        }
        /// <summary>
        /// A byte, so 0 to 255.
        /// </summary>
        public byte SlaveId
        {
            get;
            set;
        }
        /// <summary>
        /// The property is spelled MeasureType while its enum type is MesureType; both names are
        /// used as they stand.
        /// </summary>
        public MesureType MeasureType
        {
            get;
            set;
        }
    }
}
