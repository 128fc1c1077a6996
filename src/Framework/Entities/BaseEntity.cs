namespace SERP.Framework.Entities
{
    /// <summary>
    /// Base class of the module's entities.
    /// </summary>
    public abstract class BaseEntity
    {
    }
}
