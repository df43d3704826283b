/*
 * Holds one address record: a numeric Id, seventeen text fields such as street, zip, city and
 * contact data, plus the timestamp and customer id kept by the TimestampedEntity base. Objects are
 * built either empty through the parameterless constructor or filled through the full constructor,
 * which AddressFactory calls with its arguments in the same order.
 */
namespace TalraLor.JallaNo.Data.BusinessModels
{
    using TalraLor.JallaNo.Data.BusinessModels.Contracts;

    /// <summary>
    /// The attribute names IAddressFactory; AddressFactory implements it and only forwards its
    /// twenty arguments to the full constructor below, so a parameter added here must be added
    /// there in the same position.
    /// </summary>
    [SystemInterface.Attributes.GenerateFactory(typeof(Factories.Contracts.IAddressFactory))]
    public class Address : TimestampedEntity, IAddress
    {
        /// <summary>
        /// Sets each of the seventeen string properties to empty text so readers never meet null;
        /// Id stays 0 and the timestamp and customer id come from the base class's parameterless
        /// constructor.
        /// </summary>
        public Address()
        {
            this.StreetNo = string.Empty;
            this.AdditionalAddressLine = string.Empty;
            this.Name = string.Empty;
            this.Email = string.Empty;
            this.Fax = string.Empty;
            this.Phone = string.Empty;
            this.ContactPerson = string.Empty;
            this.Remark = string.Empty;
            this.OldCustomerNumber = string.Empty;
            this.Street = string.Empty;
            this.Zip = string.Empty;
            this.City = string.Empty;
            this.Language = string.Empty;
            this.Custom1 = string.Empty;
            this.Custom2 = string.Empty;
            this.Custom3 = string.Empty;
            this.CountryCode = string.Empty;
        }

        /// <summary>
        /// Passes timestamp and customerId to the base, with customerId 0 when omitted, and copies
        /// every other argument unchanged; a null string stays null here, unlike in the
        /// parameterless constructor.
        /// </summary>
        public Address(long id, string streetNo, string additionalAddressLine, string name, string email, string fax, string phone,
            string contactPerson, string remark, string oldCustomerNumber, string street, string zip, string city,
            string language, string custom1, string custom2, string custom3, string countryCode, System.DateTime timestamp, long customerId = 0)
            : base(timestamp, customerId)
        {
            // Id is not generated here; the caller supplies it, and 0 is what the parameterless
            // constructor leaves.
            this.Id = id;
            this.StreetNo = streetNo;
            this.AdditionalAddressLine = additionalAddressLine;
            this.Name = name;
            this.Email = email;
            this.Fax = fax;
            this.Phone = phone;
            this.ContactPerson = contactPerson;
            this.Remark = remark;
            this.OldCustomerNumber = oldCustomerNumber;
            this.Street = street;
            this.Zip = zip;
            this.City = city;
            this.Language = language;
            this.Custom1 = custom1;
            this.Custom2 = custom2;
            this.Custom3 = custom3;
            this.CountryCode = countryCode;
        }
        public long Id
        {
            get;
            set;
        }
        public string StreetNo
        {
            get;
            set;
        }
        public string AdditionalAddressLine
        {
            get;
            set;
        }
        public string Name
        {
            get;
            set;
        }
        public string Email
        {
            get;
            set;
        }
        public string Fax
        {
            get;
            set;
        }
        public string Phone
        {
            get;
            set;
        }
        public string ContactPerson
        {
            get;
            set;
        }
        public string Remark
        {
            get;
            set;
        }
        public string OldCustomerNumber
        {
            get;
            set;
        }
        public string Street
        {
            get;
            set;
        }
        public string Zip
        {
            get;
            set;
        }
        public string City
        {
            get;
            set;
        }
        public string Language
        {
            get;
            set;
        }
        public string Custom1
        {
            get;
            set;
        }
        public string Custom2
        {
            get;
            set;
        }
        public string Custom3
        {
            get;
            set;
        }
        public string CountryCode
        {
            get;
            set;
        }
    }
}
