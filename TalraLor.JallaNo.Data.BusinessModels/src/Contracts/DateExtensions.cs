/*
 * Holds Never, a settable shared sentinel date of 1800-01-01 01:00.
 */
namespace TalraLor.JallaNo.Data.BusinessModels.Contracts
{
    using System;

    public static class DateExtensions
    {
        public static DateTime Never { get; set; } = new DateTime(1800, 1, 1, 1, 0, 0);
    }
}
