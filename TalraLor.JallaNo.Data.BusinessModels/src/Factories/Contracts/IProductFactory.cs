/*
 * Factory contract for products keyed by an int product number, with four names, a timestamp and
 * customerId defaulting to 0.
 */
using System;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts
{
    public interface IProductFactory
    {
        IProduct Create(int productNo, string productFrench, string productGerman, string productEnglish,
                              string productItalian, DateTime timestamp, long customerId = 0);
    }
}
