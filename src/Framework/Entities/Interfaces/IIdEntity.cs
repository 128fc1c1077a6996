/*
 * Contract for entities identified by a settable Guid Id.
 */
using System;

namespace SERP.Framework.Entities.Interfaces
{
    public interface IIdEntity
    {
        Guid Id { get; set; }
    }
}
