/*
 * Metadata field kinds; BigString, zero, is the only member.
 */
namespace SERP.Framework.Entities.Metadata.Enums
{
    public enum MetafieldTypeEnum
    {
        BigString
    }
}
