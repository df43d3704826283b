/*
 * Supplies create, edit and find steps for the fillings of a single delivery point. That point's
 * id is built into the path "DeliveryPointFillings/{id}" given to AbstractCrudViewModel, and it is
 * also stamped on each new filling. Creation goes through the injected factory, and editing
 * overwrites percentage, capacity and date.
 */
using System;
using System.Linq;
using System.Windows.Threading;
using TalraLor.JallaNo.Data.BusinessModels.Orders;
using TalraLor.JallaNo.Data.BusinessModels.Orders.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Orders.Factories.Contracts;

namespace Demo_API_TalraLor.ViewModels
{
    public class DeliveryPointFillingsViewModel :
        AbstractCrudViewModel<DeliveryPointFilling, IDeliveryPointFilling>
    {
        /// <summary>
        /// Fixed for the life of this view model, so every filling it creates belongs to the same
        /// delivery point as its path.
        /// </summary>
        private readonly long _deliveryPointId;
        private readonly IDeliveryPointFillingFactory _deliveryPointFillingFactory;

        public DeliveryPointFillingsViewModel(MainViewModel vm, Dispatcher dispatcher, long deliveryPointId, IDeliveryPointFillingFactory deliveryPointFillingFactory) : base(vm, dispatcher, $"DeliveryPointFillings/{deliveryPointId}", 200)
        {
            _deliveryPointId = deliveryPointId;
            _deliveryPointFillingFactory = deliveryPointFillingFactory;
        }

        protected override IDeliveryPointFilling CreateNewEntity(int userId)
        {
            var fillingDate = DateTime.Now;
            var percentage = 100;
            var capacity = 5000;
            byte source = 1;
            // A new filling is set to 100 percent of a 5000 capacity, source 1, dated now; an id of
            // 0 is passed for the new entity.
            return _deliveryPointFillingFactory.Create(0, _deliveryPointId, fillingDate, percentage, capacity, source, userId);
        }

        protected override IDeliveryPointFilling EditExistingEntity(IDeliveryPointFilling existingEntity)
        {
            // Sets fixed values instead of deriving them from the old ones. Repeated edits
            // therefore leave 50, 3000 and the day before the latest edit.
            existingEntity.Percentage = 50;
            existingEntity.Capacity = 3000;
            existingEntity.FillingDate = DateTime.Now.AddDays(-1);
            return existingEntity;
        }

        protected override IDeliveryPointFilling FindExistingEntity()
        {
            // No marker identifies test fillings, so the first loaded filling is used, or null
            // when the list is empty.
            return Entities.FirstOrDefault();
        }
    }
}
