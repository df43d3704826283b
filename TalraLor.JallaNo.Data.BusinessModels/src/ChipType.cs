/*
 * Pairs an int Id with a Name for a chip type; it carries no timestamp or customer id, since it
 * derives only from SerializableEntity.
 */
namespace TalraLor.JallaNo.Data.BusinessModels
{
    using TalraLor.JallaNo.Data.BusinessModels.Contracts;

    [SystemInterface.Attributes.GenerateFactory(typeof(Factories.Contracts.IChipTypeFactory))]
    public class ChipType : SerializableEntity, IChipType
    {
        public ChipType()
        {
            // Name starts as empty text rather than null.
            this.Name = string.Empty;
        }

        public ChipType(int id, string name)
        {   
            this.Id = id;
            this.Name = name;
        }
        public int Id
        {
            get;
            set;
        }
        public string Name
        {
            get;
            set;
        }
    }
}
