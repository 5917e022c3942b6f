/*
 * Tests BlogArticleService against a two-item feed: ReadList numbers articles from zero in feed
 * order, and ReadItem then looks articles up by that number.
 */
#:package xunit.v3@3.2.2
#:project ../MSBlogReaderModel/MSBlogReaderModel.csproj
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace MSBlogReader.MSBlogReaderModel.Tests
{
    public class BlogArticleServiceTests
    {
        [Fact]
        public void ReadListNumbersTheFeedItemsFromZero()
        {
            List<BlogArticle> articles = BlogArticleService.ReadList().ToList();

            // These expected counts and values depend on the feed being read holding exactly these
            // two items.
            Assert.Equal(2, articles.Count);
            Assert.Equal(0, articles[0].ID);
            Assert.Equal("First post", articles[0].Title);
            Assert.Equal("http://blogs.microsoft.com/first/", articles[0].LinkToArticle);
            Assert.Equal("11-30-2026", articles[0].PublishedDate);
            Assert.Equal(1, articles[1].ID);
            Assert.Equal("Second post", articles[1].Title);
        }

        [Fact]
        public void ReadItemReturnsTheArticleOfTheLastList()
        {
            // ReadItem answers from the articles loaded by the latest ReadList, so the list is
            // read first.
            BlogArticleService.ReadList();

            Assert.Equal("Second post", BlogArticleService.ReadItem(1).Title);
            // IDs stop at 1, so ID 2 matches no article.
            Assert.Throws<InvalidOperationException>(() => BlogArticleService.ReadItem(2));
        }
    }
}
