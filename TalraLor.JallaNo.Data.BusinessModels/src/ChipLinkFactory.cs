using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels
{

    [System.CodeDom.Compiler.GeneratedCode("DeveloperInTheFlow.FactoryGenerator", "1.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class ChipLinkFactory : IChipLinkFactory
    {
        public IChipLink Create(long id, long chipId, long locationAddressId, long invoiceAddressId, System.DateTime linkedFrom, System.DateTime? linkedTo,
            bool deleted, int garbageTypeId, int containerTypeId, string containerNumber, System.DateTime timestamp, long customerId)
        {
            return new ChipLink(id, chipId, locationAddressId, invoiceAddressId, linkedFrom, linkedTo,
                deleted, garbageTypeId, containerTypeId, containerNumber, timestamp, customerId);
        }
    }
}
