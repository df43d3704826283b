using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels
{

    [System.CodeDom.Compiler.GeneratedCode("DeveloperInTheFlow.FactoryGenerator", "1.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class AddressFactory : IAddressFactory
    {
        public IAddress Create(long id, string streetNo, string additionalAddressLine, string name, string email,
            string fax, string phone, string contactPerson, string remark, string oldCustomerNumber, string street,
            string zip, string city, string language, string custom1, string custom2, string custom3,
            string countryCode, System.DateTime timestamp, long customerId)
        {
            return new Address(id, streetNo, additionalAddressLine, name, email, fax, phone, contactPerson, remark, oldCustomerNumber,
                street, zip, city, language, custom1, custom2, custom3, countryCode, timestamp, customerId);
        }
    }
}
