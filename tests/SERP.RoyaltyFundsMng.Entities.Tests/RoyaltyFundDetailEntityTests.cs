/*
 * xUnit tests for RoyaltyFundDetailEntity's paired properties: Author with its text form
 * AuthorJson, and ParentStatusObj with its integer ParentStatus. Each test sets one side and reads
 * the other, often through a second entity built only from the saved side.
 */
using System;
using SERP.Framework.Entities.Enums;
using SERP.Portal.Common;
using Xunit;

namespace SERP.RoyaltyFundsMng.Entities.Tests
{
    public class RoyaltyFundDetailEntityTests
    {
        [Fact]
        public void Author_reads_back_through_AuthorJson()
        {
            var author = new Author { Id = Guid.NewGuid(), Name = "An" };
            var saved = new RoyaltyFundDetailEntity { Author = author };

            // The second entity receives only the text, so Author must be rebuilt from AuthorJson
            // with the same Id and Name.
            var loaded = new RoyaltyFundDetailEntity { AuthorJson = saved.AuthorJson };

            Assert.Equal(author.Id, loaded.Author.Id);
            Assert.Equal("An", loaded.Author.Name);
        }

        [Fact]
        public void AuthorJson_clears_on_blank_and_keeps_author_on_bad_text()
        {
            var entity = new RoyaltyFundDetailEntity { Author = new Author { Name = "An" } };

            // Text that cannot be parsed leaves the earlier Author in place rather than clearing
            // it.
            entity.AuthorJson = "not json";
            Assert.Equal("An", entity.Author.Name);

            // An empty string clears Author, and AuthorJson then reads back null rather than
            // empty.
            entity.AuthorJson = "";
            Assert.Null(entity.Author);
            Assert.Null(entity.AuthorJson);
        }

        [Fact]
        public void ParentStatus_and_ParentStatusObj_agree_both_ways()
        {
            var saved = new RoyaltyFundDetailEntity { ParentStatus = 2 };
            // Setting ParentStatusObj last overwrites the earlier 2, so ParentStatus reads 0.
            saved.ParentStatusObj = StatusEnum.NONE;
            Assert.Equal(0, saved.ParentStatus);

            var loaded = new RoyaltyFundDetailEntity { ParentStatusObj = (StatusEnum)2 };
            loaded.ParentStatus = saved.ParentStatus;
            Assert.Equal(StatusEnum.NONE, loaded.ParentStatusObj);
        }
    }
}
