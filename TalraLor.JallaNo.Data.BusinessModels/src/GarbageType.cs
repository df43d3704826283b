/*
 * Describes a garbage type with a long Id, a GarbageCode text and names in French, German, English
 * and Italian.
 */
namespace TalraLor.JallaNo.Data.BusinessModels
{
    using TalraLor.JallaNo.Data.BusinessModels.Contracts;

    [SystemInterface.Attributes.GenerateFactory(typeof(Factories.Contracts.IGarbageTypeFactory))]
    public class GarbageType : SerializableEntity, IGarbageType
    {
        /// <summary>
        /// Unlike ContainerType and EventCode, this leaves every string null, so readers must
        /// handle a null code and null names.
        /// </summary>
        public GarbageType()
        {
        }

        /// <summary>
        /// Arguments follow the property order, and GarbageTypeFactory passes them the same way;
        /// each value is stored unchanged.
        /// </summary>
        public GarbageType(long id, string garbageCode, string nameFrench, string nameGerman, string nameEnglish, string nameItalian)
        {
            this.Id = id;
            this.GarbageCode = garbageCode;
            this.NameFrench = nameFrench;
            this.NameGerman = nameGerman;
            this.NameEnglish = nameEnglish;
            this.NameItalian = nameItalian;
        }
        public long Id
        {
            get;
            set;
        }
        public string GarbageCode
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
