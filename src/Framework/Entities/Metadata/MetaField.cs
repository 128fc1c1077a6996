using SERP.Framework.Entities.Metadata.Enums;

namespace SERP.Framework.Entities.Metadata
{
    /// <summary>
    /// One named metadata value. System.Text.Json builds it through the constructor, whose
    /// parameters match the properties by name.
    /// </summary>
    public class MetaField
    {
        public MetaField(string name, string value, MetafieldTypeEnum type)
        {
            Name = name;
            Value = value;
            Type = type;
        }

        public string Name { get; set; }

        public string Value { get; set; }

        public MetafieldTypeEnum Type { get; set; }
    }
}
