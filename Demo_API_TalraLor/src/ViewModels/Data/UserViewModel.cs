/*
 * User with parent-user and user-type names, plus a one-line text listing the user's accesses.
 */
using System.Linq;
using TalraLor.JallaNo.Data.BusinessModels;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace Demo_API_TalraLor.ViewModels.Data
{
    public class UserViewModel : User
    {
        public string ParentUser { set; get; }
        public string UserTypeName { set; get; }
        /// <summary>
        /// Entries are joined with ";", each as "UserId - LastName FirstName"; two accesses give "3
        /// - Last First;5 - Last First". Select throws if Accesses is null.
        /// </summary>
        public string DisplayedAccesses => string.Join(";", Accesses.Select(a => $"{a.UserId} - {a.LastName} {a.FirstName}"));
    }
}
