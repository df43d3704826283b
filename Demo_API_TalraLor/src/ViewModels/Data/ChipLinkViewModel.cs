/*
 * Chip link with display names added for its customer, chip, container type, addresses and garbage
 * type.
 */
using TalraLor.JallaNo.Data.BusinessModels;

namespace Demo_API_TalraLor.ViewModels.Data
{
    public class ChipLinkViewModel : ChipLink
    {
        public string Customer { set; get; }
        public string Chip { set; get; }
        public string ContainerType { set; get; }
        public string InvoiceAddress { set; get; }
        public string LocationAddress { set; get; }
        public string GarbageType { set; get; }
    }
}
