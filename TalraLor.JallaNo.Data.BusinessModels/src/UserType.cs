/*
 * Describes a user type by numeric id, code and a name in each of four languages. It derives
 * straight from SerializableEntity, so unlike the owned models here it has no CustomerId or
 * Timestamp.
 */
using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using SystemInterface.Attributes;

namespace TalraLor.JallaNo.Data.BusinessModels
{
    /// <summary>
	/// Represents a type of a user (of Talralor).
    /// </summary>
	[GenerateFactory(typeof(Factories.Contracts.IUserTypeFactory))]
	public class UserType : SerializableEntity, IUserType
    {
	    public UserType()
        {
            // A default instance gets empty strings instead of nulls, while the value constructor
            // stores its arguments exactly as given, null included.
            Code = string.Empty;

			NameFrench = string.Empty;
			NameGerman = string.Empty;
			NameEnglish = string.Empty;
			NameItalian = string.Empty;
	    }

        public UserType(int id, string code, string nameFrench, string nameGerman, string nameEnglish, string nameItalian) 
        {
            Id = id;
            Code = code;

			NameFrench = nameFrench;
			NameGerman = nameGerman;
			NameEnglish = nameEnglish;
			NameItalian = nameItalian;
        }

        public int Id { get; set; }
	    public string Code { get; set; }

	    public string NameFrench { get; set; }
	    public string NameGerman { get; set; }
	    public string NameEnglish { get; set; }
	    public string NameItalian { get; set; }
    }
}
