/*
 * Builds a royalty fund with two authors, a status and two metadata fields, plus a detail entity
 * holding the fund's first author and status, and prints the text and integer forms those objects
 * produce. It then builds fresh entities from only those printed values and prints the objects
 * read back from them. The output shows the two sides agreeing: author names, metadata names and
 * values, and NONE as both the status and the parent status.
 */
using System;
using System.Collections.Generic;
using SERP.Framework.Entities.Enums;
using SERP.Framework.Entities.Metadata;
using SERP.Framework.Entities.Metadata.Enums;
using SERP.Portal.Common;
using SERP.RoyaltyFundsMng.Entities;

var fund = new RoyaltyFundEntity
{
    ArticleAuthors = new List<Author>
    {
        new Author { Id = Guid.NewGuid(), Name = "Nguyen An" },
        new Author { Id = Guid.NewGuid(), Name = "Tran Binh" }
    },
    StatusObj = StatusEnum.NONE,
    MetadataContentObjs = new List<MetaField>
    {
        new MetaField(name: "source", value: "Newsroom", type: MetafieldTypeEnum.BigString),
        new MetaField(name: "note", value: "Second print", type: MetafieldTypeEnum.BigString)
    }
};
// The detail takes the fund's first author and copies the fund's StatusObj into ParentStatusObj,
// so both parent status forms should match the fund's.
var detail = new RoyaltyFundDetailEntity { Author = fund.ArticleAuthors[0], ParentStatusObj = fund.StatusObj };

// These lines print the stored forms: JSON-style text for the authors, metadata and detail author,
// and integers for the two statuses, NONE giving 0.
Console.WriteLine($"ArticleAuthorJsons: {fund.ArticleAuthorJsons}");
Console.WriteLine($"Status: {fund.Status}");
Console.WriteLine($"MetadataContent: {fund.MetadataContent}");
Console.WriteLine($"AuthorJson: {detail.AuthorJson}");
Console.WriteLine($"ParentStatus: {detail.ParentStatus}");

// Load the column values into fresh entities, as reading a row would.
var loadedFund = new RoyaltyFundEntity
{
    ArticleAuthorJsons = fund.ArticleAuthorJsons,
    Status = fund.Status,
    MetadataContent = fund.MetadataContent
};
// Only AuthorJson and ParentStatus are set here, so the Author and ParentStatusObj printed below
// come entirely from those values.
var loadedDetail = new RoyaltyFundDetailEntity { AuthorJson = detail.AuthorJson, ParentStatus = detail.ParentStatus };

// ArticleAuthors was never assigned on loadedFund, so each name printed here is read back from
// ArticleAuthorJsons.
foreach (var author in loadedFund.ArticleAuthors)
{
    Console.WriteLine($"Article author: {author.Name}");
}
// StatusObj comes from the integer Status, so 0 reads back as NONE.
Console.WriteLine($"StatusObj: {loadedFund.StatusObj}");
foreach (var field in loadedFund.MetadataContentObjs)
{
    Console.WriteLine($"Metadata {field.Name}: {field.Value}");
}
Console.WriteLine($"Detail author: {loadedDetail.Author.Name}");
Console.WriteLine($"ParentStatusObj: {loadedDetail.ParentStatusObj}");
