/*
 * Supplies the type-specific create, edit and find steps to AbstractCrudViewModel, which is given
 * the "CustomDeliveryPointTypes" path and 200. New types are built by the injected factory under a
 * fixed test name. Edits append " (Modified)" to the name, and the existing type is found by that
 * name prefix.
 */
using System;
using System.Linq;
using System.Windows.Threading;
using TalraLor.JallaNo.Data.BusinessModels.Orders;
using TalraLor.JallaNo.Data.BusinessModels.Orders.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Orders.Factories.Contracts;

namespace Demo_API_TalraLor.ViewModels
{
    public class CustomDeliveryPointTypesViewModel : AbstractCrudViewModel<CustomDeliveryPointType, ICustomDeliveryPointType>
    {
        private readonly ICustomDeliveryPointTypeFactory _customDeliveryPointTypeFactory;
        private readonly string _customDeliveryPointTypeName;

        public CustomDeliveryPointTypesViewModel(MainViewModel vm, Dispatcher dispatcher, ICustomDeliveryPointTypeFactory customDeliveryPointTypeFactory) : base(vm, dispatcher, "CustomDeliveryPointTypes", 200)
        {
            _customDeliveryPointTypeFactory = customDeliveryPointTypeFactory;
            _customDeliveryPointTypeName = "ZZZZ_CustomDeliveryPointTypeNameTest";
        }

        protected override ICustomDeliveryPointType CreateNewEntity(int userId)
        {
            // Id 0 is passed for a new entity and the user id goes last. The values 1 and Never
            // are passed as they stand.
            return _customDeliveryPointTypeFactory.Create(0, _customDeliveryPointTypeName, 1, Never, userId);
        }

        protected override ICustomDeliveryPointType EditExistingEntity(ICustomDeliveryPointType existingEntity)
        {
            existingEntity.Name += " (Modified)";
            return existingEntity;
        }

        protected override ICustomDeliveryPointType FindExistingEntity()
        {
            // Matching by prefix means a type already renamed by EditExistingEntity is still
            // found. Returns null when no loaded type matches.
            return Entities.FirstOrDefault(deliveryPointType => deliveryPointType.Name.StartsWith(_customDeliveryPointTypeName));
        }
    }

}
