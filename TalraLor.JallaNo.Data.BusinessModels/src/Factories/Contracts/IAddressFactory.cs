/*
 * Contract for building an address from an id, contact fields, three custom fields, a country code
 * and a timestamp, all in one call.
 */
using System;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts
{
    public interface IAddressFactory
    {
        /// <summary>
        /// customerId defaults to 0 when omitted, so such callers create an address with owner 0.
        /// </summary>
        IAddress Create(
            long id,
            string streetNo, string additionalAddressLine, string name, string email, string fax,
            string phone, string contactPerson, string remark, string oldCustomerNumber, string street, string zip,
            string city, string language, string custom1, string custom2, string custom3, string countryCode,
            DateTime timestamp, long customerId = 0);
    }
}
