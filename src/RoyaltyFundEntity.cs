/*
 * Holds one royalty fund record per article: a snapshot of the article's fields, royalty totals,
 * status and free-form metadata, mapped with data annotations. Authors, status and metadata each
 * pair an unmapped typed property with a persisted string or integer property. The author list and
 * status keep their value in the typed property and convert when accessed. Metadata keeps its
 * value in the string and rebuilds the list each time it is read.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace SERP.RoyaltyFundsMng.Entities
{

    public class RoyaltyFundEntity : Framework.Entities.BaseEntity, Framework.Entities.Interfaces.IIdEntity, Framework.Entities.Interfaces.IStatusObjectEntity
    {

        /// <summary>
        /// The key is marked as database-generated, so it is expected to come from the store on
        /// insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid Id { get; set; }
        public Guid ArticleId { get; set; }
        public string ArticleTitle { get; set; }
        public Guid? ArticleMainCategoryId { get; set; }
        public string ArticleMainCategoryName { get; set; }
        public Guid? ArticleStorylineTypeId { get; set; }
        public string ArticleStorylineTypeName { get; set; }

        public string? ArticleAuthorJsons { get
            {
                // A null list yields a null column rather than the text "null".
                if (ArticleAuthors != null)
                {
                    return System.Text.Json.JsonSerializer.Serialize(ArticleAuthors);
                }
                return null;
            }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    ArticleAuthors = null;
                    return;
                }
                try
                {
                    ArticleAuthors = System.Text.Json.JsonSerializer.Deserialize<List<SERP.Portal.Common.Author>>(value);
                }
                catch (Exception)
                {
                    // On bad JSON the raw text is printed and ArticleAuthors keeps its previous
                    // value.
                    Console.WriteLine(value);
                }
            }
        }
        [NotMapped]
        public List<SERP.Portal.Common.Author> ArticleAuthors
        {
            get;set;
        }



        public bool? ArticleIsPublish { get; set; }
        public DateTime? ArticlePublishStartDate { get; set; }
        public DateTime? ArticlePublishEndDate { get; set; }
        public DateTime? ArticlePublishOnDate { get; set; }
        public double? TotalRoyaltyCoefficient { get; set; }
        public double? TotalAmount { get; set; }

        public string? ArticleType { get; set; }
        public string? ArticleLabelsObj { get; set; }

        public int Status {
            get
            {
                // The integer is derived from StatusObj. Any int assigned is cast straight to the
                // enum, so undefined numbers keep their value.
                return (int)StatusObj;
            }
            set
            {
                try
                {
                    StatusObj = (SERP.Framework.Entities.Enums.StatusEnum)value;
                }
                catch (Exception)
                {
                    StatusObj = SERP.Framework.Entities.Enums.StatusEnum.NONE;
                }
            }
        }

        [NotMapped]
        public SERP.Framework.Entities.Enums.StatusEnum StatusObj { get; set; }





        [NotMapped]
        public List<SERP.Framework.Entities.Metadata.MetaField> MetadataContentObjs
        {
            // Each read deserializes a new list, so edits to the returned list are lost unless the
            // list is assigned back.
            get
            {
                try
                {
                    if (!string.IsNullOrWhiteSpace( MetadataContent))
                    {
                        return System.Text.Json.JsonSerializer.Deserialize<List<SERP.Framework.Entities.Metadata.MetaField>>(MetadataContent);
                    }
                    return null;
                }
                catch (Exception)
                {
                    if (!string.IsNullOrWhiteSpace(MetadataContent))
                    { 
                        // Text that is not valid JSON is wrapped as a single BigString field named
                        // "none" holding the raw content. For example, "plain note" becomes one
                        // field with that value.
                        return new() { new SERP.Framework.Entities.Metadata.MetaField(name: "none", value: MetadataContent, type: SERP.Framework.Entities.Metadata.Enums.MetafieldTypeEnum.BigString) };
                    }
                    return null;
                }
            }
            set {

                // Assigning null stores the JSON text "null", which the getter turns back into
                // null.
                MetadataContent = System.Text.Json.JsonSerializer.Serialize(value);
            }
        }
        public string? MetadataContent { get; set; }

        public string? MetaContentType { get; set; }


    }
}
