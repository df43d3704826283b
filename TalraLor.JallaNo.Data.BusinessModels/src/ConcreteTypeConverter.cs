/*
 * A Newtonsoft.Json converter that reads any value it is applied to as TConcrete, so a member
 * typed as an interface can be filled with a concrete class.
 */
namespace TalraLor.JallaNo.Data.BusinessModels
{
    using System;

    using Newtonsoft.Json;

    public class ConcreteTypeConverter<TConcrete> : JsonConverter
    {
        /// <summary>
        /// Returns true for every type, so where the converter is attached decides what it handles.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            return true;
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue,
            JsonSerializer serializer)
        {
            return serializer.Deserialize<TConcrete>(reader);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            serializer.Serialize(writer, value);
        }
    }

}
