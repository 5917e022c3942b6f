/*
 * Downloads the syndication feed, turns each item into a BlogArticle numbered by its position, and
 * caches the resulting list in a static field. ReadItem only searches that cache, so ReadList must
 * run first, and each ReadList call replaces what earlier calls stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Syndication;
using System.Xml;

namespace MSBlogReader.MSBlogReaderModel
{
    public class BlogArticleService
    {
        private const string FeedUrl = "http://blogs.microsoft.com/feed/";
        private const string DateDisplayFormat = "MM-dd-yyyy";

        /// <summary>
        /// Shared by all callers; empty until ReadList runs, then swapped for the new list on each
        /// call.
        /// </summary>
        private static List<BlogArticle> blogArticles = new List<BlogArticle>();
        public static IEnumerable<BlogArticle> ReadList()
        {
            // Feed Reader
            XmlReader reader = XmlReader.Create(FeedUrl);
            SyndicationFeed feed = SyndicationFeed.Load(reader);
            reader.Close();

            // iterate over feed items
            List<BlogArticle> articles = new List<BlogArticle>();
            // IDs follow feed order starting at zero, so the third item gets ID 2.
            int itemId = 0;
            foreach (SyndicationItem item in feed.Items)
            {
                BlogArticle blogArticle = new BlogArticle();
                blogArticle.ID = itemId;
                blogArticle.Title = item.Title.Text;
                blogArticle.LinkToArticle = item.Links[0].Uri.AbsoluteUri;
                // Drops the time of day and formats with the invariant culture, so the
                // month-day-year text does not change with the machine's locale.
                blogArticle.PublishedDate =  item.PublishDate.Date.ToString(DateDisplayFormat, System.Globalization.CultureInfo.InvariantCulture);

                articles.Add(blogArticle);

                itemId++;
            }
            blogArticles = articles;
            return blogArticles;
        }

        public static BlogArticle ReadItem(int id)
        {
            // First throws InvalidOperationException when no cached article has this ID, which
            // includes any call made before ReadList has filled the cache.
            return blogArticles.Where(m => m.ID == id).First();
        }
    }
}
