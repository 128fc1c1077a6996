/*
 * xUnit tests for RoyaltyFundEntity's three paired properties: ArticleAuthors with the text
 * ArticleAuthorJsons, StatusObj with the integer Status, and MetadataContentObjs with the text
 * MetadataContent. Most tests save through one side and load a second entity from the other, as a
 * row read would. The rest pin down edge cases: null, empty, blank and unparseable text, undefined
 * status integers, and plain text where metadata is expected.
 */
using System;
using System.Collections.Generic;
using SERP.Framework.Entities.Enums;
using SERP.Framework.Entities.Metadata;
using SERP.Framework.Entities.Metadata.Enums;
using SERP.Portal.Common;
using Xunit;

namespace SERP.RoyaltyFundsMng.Entities.Tests
{
    public class RoyaltyFundEntityTests
    {
        [Fact]
        public void ArticleAuthors_read_back_through_ArticleAuthorJsons()
        {
            var first = new Author { Id = Guid.NewGuid(), Name = "An" };
            var second = new Author { Id = Guid.NewGuid(), Name = "Binh" };
            var saved = new RoyaltyFundEntity { ArticleAuthors = new List<Author> { first, second } };

            // Only the text is copied, so count, order, Ids and Names must all survive the round
            // trip through ArticleAuthorJsons.
            var loaded = new RoyaltyFundEntity { ArticleAuthorJsons = saved.ArticleAuthorJsons };

            Assert.Equal(2, loaded.ArticleAuthors.Count);
            Assert.Equal(first.Id, loaded.ArticleAuthors[0].Id);
            Assert.Equal("An", loaded.ArticleAuthors[0].Name);
            Assert.Equal(second.Id, loaded.ArticleAuthors[1].Id);
            Assert.Equal("Binh", loaded.ArticleAuthors[1].Name);
        }

        [Fact]
        public void ArticleAuthorJsons_handles_null_empty_blank_and_bad_text()
        {
            var entity = new RoyaltyFundEntity();
            // With no authors ever set, the text form is null, not "[]".
            Assert.Null(entity.ArticleAuthorJsons);

            entity.ArticleAuthors = new List<Author>();
            // An empty list is different from null and gives the text "[]".
            Assert.Equal("[]", entity.ArticleAuthorJsons);

            entity.ArticleAuthors = new List<Author> { new Author { Name = "An" } };
            // Unparseable text is ignored here, leaving the one-author list unchanged.
            entity.ArticleAuthorJsons = "not json";
            Assert.Equal("An", Assert.Single(entity.ArticleAuthors).Name);

            // Whitespace-only text counts as blank and clears ArticleAuthors to null.
            entity.ArticleAuthorJsons = "  ";
            Assert.Null(entity.ArticleAuthors);
        }

        [Fact]
        public void Status_and_StatusObj_agree_both_ways()
        {
            var saved = new RoyaltyFundEntity { Status = 2 };
            // Setting StatusObj after Status wins: NONE overwrites the 2, so Status reads 0.
            saved.StatusObj = StatusEnum.NONE;
            Assert.Equal(0, saved.Status);

            var loaded = new RoyaltyFundEntity { StatusObj = (StatusEnum)2 };
            // Assigning Status 0 replaces the earlier (StatusEnum)2, giving NONE.
            loaded.Status = saved.Status;
            Assert.Equal(StatusEnum.NONE, loaded.StatusObj);
        }

        [Fact]
        public void Undefined_status_ints_are_kept()
        {
            // Integers outside the named enum values, such as 99 or -7, are kept unchanged in both
            // forms rather than being mapped to NONE.
            var fund = new RoyaltyFundEntity { Status = 99 };
            var detail = new RoyaltyFundDetailEntity { ParentStatus = -7 };

            Assert.Equal(99, fund.Status);
            Assert.Equal((StatusEnum)99, fund.StatusObj);
            Assert.Equal(-7, detail.ParentStatus);
            Assert.Equal((StatusEnum)(-7), detail.ParentStatusObj);
        }

        [Fact]
        public void MetadataContentObjs_read_back_through_MetadataContent()
        {
            var saved = new RoyaltyFundEntity
            {
                MetadataContentObjs = new List<MetaField>
                {
                    new MetaField(name: "source", value: "Newsroom", type: MetafieldTypeEnum.BigString),
                    new MetaField(name: "note", value: "Second print", type: MetafieldTypeEnum.BigString)
                }
            };

            // The loaded fields must keep list order, names, values and the BigString type read
            // back from MetadataContent.
            var loaded = new RoyaltyFundEntity { MetadataContent = saved.MetadataContent };

            var fields = loaded.MetadataContentObjs;
            Assert.Equal(2, fields.Count);
            Assert.Equal("source", fields[0].Name);
            Assert.Equal("Newsroom", fields[0].Value);
            Assert.Equal(MetafieldTypeEnum.BigString, fields[0].Type);
            Assert.Equal("note", fields[1].Name);
            Assert.Equal("Second print", fields[1].Value);
        }

        [Fact]
        public void MetadataContentObjs_wraps_other_text_and_stores_null_as_text()
        {
            // Text that is not a metadata list, such as "plain words", becomes a single BigString
            // field named "none" whose value is the whole text.
            var entity = new RoyaltyFundEntity { MetadataContent = "plain words" };
            var field = Assert.Single(entity.MetadataContentObjs);
            Assert.Equal("none", field.Name);
            Assert.Equal("plain words", field.Value);
            Assert.Equal(MetafieldTypeEnum.BigString, field.Type);

            // A null list is stored as the literal text "null", which reads back as a null list,
            // not as a "none" field.
            entity.MetadataContentObjs = null;
            Assert.Equal("null", entity.MetadataContent);
            Assert.Null(entity.MetadataContentObjs);
        }
    }
}
