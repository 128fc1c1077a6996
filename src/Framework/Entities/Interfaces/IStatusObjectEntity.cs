/*
 * Contract for entities exposing status as a settable StatusEnum.
 */
using SERP.Framework.Entities.Enums;

namespace SERP.Framework.Entities.Interfaces
{
    public interface IStatusObjectEntity
    {
        StatusEnum StatusObj { get; set; }
    }
}
