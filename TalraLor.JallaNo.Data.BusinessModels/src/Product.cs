using System;
using Newtonsoft.Json;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts;
using SystemInterface.Attributes;

namespace TalraLor.JallaNo.Data.BusinessModels
{
    /// <summary>
    /// Represents a product that can be moved by a Vehicle.
    /// </summary>
    [GenerateFactory(typeof(IProductFactory))]
    public class Product : TimestampedEntity, IProduct
    {
        /// <summary>
        /// The names start empty rather than null, so a Product made this way can be read or
        /// serialized without null checks.
        /// </summary>
        public Product()
        {
            ProductFrench = string.Empty;
            ProductGerman = string.Empty;
            ProductEnglish = string.Empty;
            ProductItalian = string.Empty;
        }

		/// <summary>
		/// The names are stored as passed and may be null. ProductNo is not checked for uniqueness
		/// here.
		/// </summary>
		public Product(
			int productNo, 
			string productFrench, 
			string productGerman, 
			string productEnglish, 
			string productItalian, 
			DateTime timestamp,
			long customerId = 0)
			:
			base(timestamp, customerId)
        {
            ProductNo = productNo;
            ProductFrench = productFrench;
            ProductGerman = productGerman;
            ProductEnglish = productEnglish;
            ProductItalian = productItalian;
        }
		
        /// <summary>
        /// Gets or sets a number that uniquely identifies the current instance's product.
        /// </summary>
        public int ProductNo { get; set; }
        
        /// <summary>
        /// Gets or sets the name expressed in French.
        /// </summary>
        public string ProductFrench { get; set; }
        
        /// <summary>
        /// Gets or sets the name expressed in German.
        /// </summary>
        public string ProductGerman { get; set; }
        
        /// <summary>
        /// Gets or sets the name expressed in English.
        /// </summary>
        public string ProductEnglish { get; set; }
        
        /// <summary>
        /// Gets or sets the name expressed in Italian.
        /// </summary>
        public string ProductItalian { get; set; }
    }
}
