/*
 * Describes a container type with an int Id, a capacity in litres and names in French, German,
 * English and Italian, without timestamp or customer id.
 */
namespace TalraLor.JallaNo.Data.BusinessModels
{
    using TalraLor.JallaNo.Data.BusinessModels.Contracts;

    [SystemInterface.Attributes.GenerateFactory(typeof(Factories.Contracts.IContainerTypeFactory))]
    public class ContainerType : SerializableEntity, IContainerType
    {
        /// <summary>
        /// The four names become empty text; Id and CapacityLiters stay 0.
        /// </summary>
        public ContainerType()
        {
            this.NameFrench = string.Empty;
            this.NameGerman = string.Empty;
            this.NameEnglish = string.Empty;
            this.NameItalian = string.Empty;
        }

        /// <summary>
        /// Arguments run Id, capacity, then French, German, English, Italian, the order
        /// ContainerTypeFactory passes them; the names are stored as given, null included.
        /// </summary>
        public ContainerType(int id, int capacityLiters, string nameFrench, string nameGerman, string nameEnglish, string nameItalian)
        {
            this.Id = id;
            this.CapacityLiters = capacityLiters;
            this.NameFrench = nameFrench;
            this.NameGerman = nameGerman;
            this.NameEnglish = nameEnglish;
            this.NameItalian = nameItalian;
        }

        public int Id
        {
            get;
            set;
        }
        /// <summary>
        /// Whole litres only, since the type is int.
        /// </summary>
        public int CapacityLiters
        {
            get;
            set;
        }
        public string NameFrench
        {
            get;
            set;
        }
        public string NameGerman
        {
            get;
            set;
        }
        public string NameEnglish
        {
            get;
            set;
        }
        public string NameItalian
        {
            get;
            set;
        }
    }
}
