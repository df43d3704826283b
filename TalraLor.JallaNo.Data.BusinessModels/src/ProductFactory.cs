using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels
{
    [GeneratedCode("DeveloperInTheFlow.FactoryGenerator", "1.0")]
    [DebuggerNonUserCode]
    public class ProductFactory : IProductFactory
    {
    	public IProduct Create(int productNo, string productFrench, string productGerman, string productEnglish, string productItalian, DateTime timestamp, long customerId)
    	{
    		return new Product(productNo, productFrench, productGerman, productEnglish, productItalian, timestamp, customerId);
    	}
    }
}
