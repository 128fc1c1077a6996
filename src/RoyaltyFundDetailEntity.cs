/*
 * Describes one royalty line item for an article within a parent royalty fund, mapped with data
 * annotations. The status enum and the author object live in unmapped properties. The persisted
 * ParentStatus and AuthorJson properties convert to and from them on every access, so the column
 * value is always derived from the object view.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
#nullable disable

namespace SERP.RoyaltyFundsMng.Entities
{
    public class RoyaltyFundDetailEntity : Framework.Entities.BaseEntity, Framework.Entities.Interfaces.IDescriptionEntity
    {
        [Key]
        public Guid Id { get; set; }

        /// <summary>
        /// Mặc định là Id cua RoyaltyFund
        /// </summary>
        public Guid ParentId { get; set; }
        /// <summary>
        /// Mặc định là Status của RoyaltyFund
        /// </summary>
        public int ParentStatus {
            // The integer is read straight from ParentStatusObj, so the column has no backing
            // field of its own.
            get
            {
                return (int)ParentStatusObj;
            }
            set
            {
                try
                {
                    // An integer outside the enum's named members is still kept as that numeric
                    // value and comes back unchanged through the getter.
                    ParentStatusObj = (SERP.Framework.Entities.Enums.StatusEnum)value;
                }
                catch (Exception)
                {
                    ParentStatusObj = SERP.Framework.Entities.Enums.StatusEnum.NONE;
                }
            }
        }
        /// <summary>
        /// Excluded from mapping; it is persisted only through ParentStatus.
        /// </summary>
        [NotMapped]
        public SERP.Framework.Entities.Enums.StatusEnum ParentStatusObj { get; set; }



        public Guid ArticleId { get; set; }
        public string? ArticleTitle { get; set; }
        [MaxLength(255)]
        public string? ArticleType { get; set; }
        /// <summary>
        /// Mặc định là tác giả chính
        /// </summary>
        [NotMapped]
        public SERP.Portal.Common.Author? Author { get; set; }
        public string? AuthorJson
        {
            get
            {
                // The author is serialized afresh on each read, so edits to Author's fields appear
                // in the next save.
                if (Author != null)
                {
                    return System.Text.Json.JsonSerializer.Serialize(Author);
                }
                return null;
            }
            set
            {
                // Blank or whitespace text clears the author instead of being parsed.
                if (string.IsNullOrWhiteSpace(value))
                {
                    Author = null;
                    return;
                }
                try
                {
                    this.Author = System.Text.Json.JsonSerializer.Deserialize<SERP.Portal.Common.Author>(value);

                }
                catch (Exception)
                {
                    // Unparseable JSON is only written to the console, and Author keeps whatever
                    // value it had before.
                    Console.WriteLine(value);
                }
            }
        }

        public double RoyaltyCoefficient { get; set; }
        public double TotalAmount { get; set; }

        public Guid RoyaltyTypeId { get; set; }
        public string? RoyaltyTypeName { get; set; }
        public Guid StandardRoyaltyTypeId { get; set; }
        public string? StandardRoyaltyTypeName { get; set; }
        public Guid DepartmentGroupId { get; set; }
        public string DepartmentGroupName { get; set; }
        public Guid ApplicationId { get; set; }

        /// <summary>
        /// mặc định là false, nếu được set true thì đã chi trả nhuận bút
        /// </summary>
        public bool IsPaid { get; set; }

        public string Description { get; set; }
        public bool? IsAgain { get; set; }
        public string Ref { get; set; }

    }
}
