/// <summary>
/// Makes every member optional for Newtonsoft.Json: after the default contract is built, Required
/// is reset to Default, overriding attribute settings, so missing JSON members don't throw.
/// </summary>
internal sealed class OptionalPropertyResolver : Newtonsoft.Json.Serialization.DefaultContractResolver
{
    public OptionalPropertyResolver()
    {
    }
    
    protected override Newtonsoft.Json.Serialization.JsonProperty CreateProperty(System.Reflection.MemberInfo member, Newtonsoft.Json.MemberSerialization memberSerialization)
    {
        var property = base.CreateProperty(member, memberSerialization);

        property.Required = Newtonsoft.Json.Required.Default;
        return property;
    }
}
