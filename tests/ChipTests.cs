using System.Linq;
using Demo_API_TalraLor.ViewModels;
using Demo_API_TalraLor.ViewModels.Data;
using Xunit;

namespace Demo_API_TalraLor.Tests
{
    public class ChipTests : IClassFixture<ApiFixture>
    {
        private readonly MainViewModel _vm;

        public ChipTests(ApiFixture api)
        {
            api.SignIn();
            _vm = api.LoadMainViewModel();
        }

        [Fact]
        public void MarkingAChipBlackPostsTheFlagAndListsTheChip()
        {
            ChipUI chip = _vm.ManageBlacksVM.ManagedChips.Single(c => c.Id == 3);
            Assert.False(chip.ChangeBlack);

            chip.ChangeBlack = true;

            BlackViewModel black = _vm.BlacksVM.Blacks.Single(b => b.ChipId == 3);
            Assert.Equal(("Green Waste Ltd", "E004010012345603"), (black.Customer, black.Chip));
            _vm.BlacksHistoryVM.SelectedChip = _vm.ChipsVM.Chips.Single(c => c.Id == 3);
            Assert.Equal(new[] { true, false, true }, _vm.BlacksHistoryVM.BlacksHistory.Select(b => b.black));

            chip.ChangeBlack = false;

            Assert.DoesNotContain(_vm.BlacksVM.Blacks, b => b.ChipId == 3);
        }

        [Fact]
        public void MarkingAChipToWashPostsTheFlagAndListsTheChip()
        {
            _vm.ManageWashesVM.ManagedChips.Single(c => c.Id == 1).ChangeWash = true;

            Assert.Equal("E004010012345601", _vm.WashesVM.Washes.Single(w => w.ChipId == 1).Chip);
            _vm.WashesHistoryVM.SelectedChip = _vm.ChipsVM.Chips.Single(c => c.Id == 1);
            Assert.True(_vm.WashesHistoryVM.WashesHistory.Single().ToWash);
        }

        [Fact]
        public void MarkingAChipToRinsePostsTheFlagAndListsTheChip()
        {
            _vm.ManageRincesVM.ManagedChips.Single(c => c.Id == 1).ChangeRince = true;

            Assert.Equal("E004010012345601", _vm.RincesVM.Rinces.Single(r => r.ChipId == 1).Chip);
            _vm.RincesHistoryVM.SelectedChip = _vm.ChipsVM.Chips.Single(c => c.Id == 1);
            Assert.True(_vm.RincesHistoryVM.RincesHistory.Single().ToRince);
        }
    }
}
