using System.Collections.ObjectModel;
using System.Linq;
using Demo_API_TalraLor.ViewModels.Data;
using Newtonsoft.Json;
using TalraLor.JallaNo.Data.BusinessModels;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using Xunit;

namespace Demo_API_TalraLor.Tests
{
    public class UserTests
    {
        [Fact]
        public void UsersFromServerJsonGetTheirAccessesAsUserAccessItems()
        {
            string json = "[{\"Id\":1,\"Name\":\"Demo\",\"Accesses\":[{\"Id\":11,\"UserId\":1,\"FirstName\":\"Ada\",\"LastName\":\"Lind\"}]}]";

            var users = JsonConvert.DeserializeObject<ObservableCollection<UserViewModel>>(json);

            Assert.IsType<UserAccess>(users.Single().Accesses.Single());
            Assert.Equal("1 - Lind Ada", users.Single().DisplayedAccesses);
            Assert.Equal(DateExtensions.Never, users.Single().Accesses.Single().AccessTo);
        }
    }
}
