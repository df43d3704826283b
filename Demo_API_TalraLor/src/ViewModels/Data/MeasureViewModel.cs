/*
 * Measure with display names added for the vehicle and the product.
 */
using TalraLor.JallaNo.Data.BusinessModels;

namespace Demo_API_TalraLor.ViewModels.Data
{
    public class MeasureViewModel : Measure
    {
        public string Vehicle { set; get; }
        public string ProductName { set; get; }
    }
}
