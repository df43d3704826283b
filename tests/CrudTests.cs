using System;
using System.Linq;
using System.Reflection;
using Demo_API_TalraLor.ViewModels;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using Xunit;

namespace Demo_API_TalraLor.Tests
{
    /// <summary>
    /// The commands' CommandHandler can't run under Mono, so each test calls the screen's own Do...
    /// method, as the command would.
    /// </summary>
    public class CrudTests : IClassFixture<ApiFixture>
    {
        private readonly MainViewModel _vm;

        public CrudTests(ApiFixture api)
        {
            api.SignIn();
            _vm = api.LoadMainViewModel();
        }

        private static void Call(object screen, string method)
        {
            screen.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, null);
        }

        private void Run(object screen, string method)
        {
            Call(screen, method);
            Assert.Equal("", _vm.TextError);
        }

        private void CreateEditDelete<TC, TI>(AbstractCrudViewModel<TC, TI> screen, Func<TC, string> text, string marker)
            where TC : class, TI, new() where TI : IIdentifiableEntity
        {
            Run(screen, "DoCreateNew");
            Assert.Contains(screen.Entities, e => text(e) == marker);

            Run(screen, "DoEditExisting");
            Assert.Contains(screen.Entities, e => text(e) == marker + " (Modified)");

            Run(screen, "DoDeleteExisting");
            Assert.DoesNotContain(screen.Entities, e => text(e)?.StartsWith(marker) == true);
        }

        [Fact]
        public void CustomVehicleTypesAreCreatedFoundEditedAndDeleted()
        {
            var screen = _vm.CustomVehicleTypesVM;
            const string name = "ZZZZ_CustomVehicleTypeNameTest";

            Run(screen, "DoCreateNew");
            var created = screen.Entities.Single(t => t.Name == name);
            Assert.Equal(1, created.CustomerId);
            screen.Level = "3";
            Run(screen, "DoGetFromLevel");
            Assert.Equal(created.Id, screen.Entities.Single().Id);

            Run(screen, "DoEditExisting");
            screen.Id = created.Id.ToString();
            Run(screen, "DoGetFromId");
            Assert.Equal(name + " (Modified)", screen.Entities.Single().Name);

            Run(screen, "DoDeleteExisting");
            Run(screen, "DoGetFromId");
            Assert.Empty(screen.Entities);

            screen.Level = "x";
            Call(screen, "DoGetFromLevel");
            Assert.StartsWith("CustomVehicleTypesViewModel : ", _vm.TextError);
        }

        [Fact]
        public void CustomDeliveryPointTypesAreCreatedEditedAndDeleted()
        {
            CreateEditDelete(_vm.CustomDeliveryPointTypesVM, t => t.Name, "ZZZZ_CustomDeliveryPointTypeNameTest");
        }

        [Fact]
        public void DeliveryPointsAreCreatedEditedAndDeleted()
        {
            CreateEditDelete(_vm.DeliveryPointsVM, p => p.Info1, "ZZZZ_CustomDeliveryPointInfo1");
        }

        [Fact]
        public void OrdersAreCreatedEditedAndDeleted()
        {
            CreateEditDelete(_vm.OrdersVM, o => o.InternalRemark, "ZZZZ_OrderInternalRemarkTest");
        }

        [Fact]
        public void TheFirstFillingOfTheUsersDeliveryPointIsEditedAndDeleted()
        {
            var screen = _vm.DeliveryPointFillingsVM;

            Run(screen, "DoCreateNew");
            Assert.Contains(screen.Entities, f => f.DeliveryPointId == 2 && f.Percentage == 100 && f.Capacity == 5000);

            long first = screen.Entities.First().Id;
            Run(screen, "DoEditExisting");
            Assert.Equal((50d, 3000d), (screen.Entities.Single(f => f.Id == first).Percentage, screen.Entities.Single(f => f.Id == first).Capacity));

            Run(screen, "DoDeleteExisting");
            Assert.DoesNotContain(screen.Entities, f => f.Id == first);
        }

        [Fact]
        public void OrdersToDoWithinDaysListTheOrderDueInAHundredDays()
        {
            var screen = _vm.OrdersVM;
            Run(screen, "DoCreateNew");

            screen.NbDays = "100";
            Run(screen, "DoGetFromNbDays");
            Assert.Contains(screen.Entities, o => o.InternalRemark == "ZZZZ_OrderInternalRemarkTest");
            screen.NbDays = "10";
            Run(screen, "DoGetFromNbDays");
            Assert.Empty(screen.Entities);
            Run(screen, "DoGetAll");
            Run(screen, "DoDeleteExisting");

            screen.NbDays = "x";
            Call(screen, "DoGetFromNbDays");
            Assert.Contains("'x' is not a number of days", _vm.TextError);
            Assert.Empty(screen.Entities);
        }

        [Fact]
        public void GetFromTimestampListsWhatChangedSinceTheNewestEntryLoaded()
        {
            var screen = _vm.CustomVehicleTypesVM;

            Run(screen, "DoGetFromTimestamp");

            Assert.Equal("Tank trailer", screen.Entities.Single().Name);
        }
    }
}
