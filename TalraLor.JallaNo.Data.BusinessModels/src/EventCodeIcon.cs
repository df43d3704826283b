/*
 * Holds an icon with a long Id, a Name, raw Image bytes and a Ts_uid value.
 */
namespace TalraLor.JallaNo.Data.BusinessModels
{
    using TalraLor.JallaNo.Data.BusinessModels.Contracts;

    [SystemInterface.Attributes.GenerateFactory(typeof(Factories.Contracts.IEventCodeIconFactory))]
    public class EventCodeIcon : SerializableEntity, IEventCodeIcon
    {
        /// <summary>
        /// Nothing is set, so Name and Image stay null and the numbers 0.
        /// </summary>
        public EventCodeIcon()
        {
            
        }

        public EventCodeIcon(long id, string name, byte[] image, long tsUid)
        {
            Id= id;
            Name = name;
            // Keeps the caller's array reference, so later changes to that array show through
            // Image.
            Image = image;
            Ts_uid = tsUid;
        }

        public long Id
        {
            get;
            set;
        }
        public string Name
        {
            get;
            set;
        }

        public byte[] Image
        {
            get;
            set;
        }

        public long Ts_uid
        {
            get;
            set;
        }
    }
}
