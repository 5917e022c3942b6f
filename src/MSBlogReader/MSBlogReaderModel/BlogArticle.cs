/*
 * Holds one feed entry's title, link, display date and an ID taken from its position in the feed.
 */
namespace MSBlogReader.MSBlogReaderModel
{
    public class BlogArticle
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string LinkToArticle { get; set; }
        public string PublishedDate { get; set; }
    }
}
