/*
 * Defines status values; NONE, zero, is the only named member.
 */
namespace SERP.Framework.Entities.Enums
{
    public enum StatusEnum
    {
        NONE = 0
    }
}
