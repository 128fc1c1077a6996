using System;

namespace SERP.Portal.Common
{
    /// <summary>
    /// An article's author.
    /// </summary>
    public class Author
    {
        public Guid Id { get; set; }

        public string Name { get; set; }
    }
}
