/*
 * Prints each article from BlogArticleService.ReadList on its own line, then the title of the
 * article with ID 0.
 */
#:project ../src/MSBlogReader/MSBlogReaderModel/MSBlogReaderModel.csproj
using System;
using MSBlogReader.MSBlogReaderModel;

foreach (BlogArticle article in BlogArticleService.ReadList())
{
    Console.WriteLine(article.ID + " " + article.PublishedDate + " " + article.Title + " " + article.LinkToArticle);
}
Console.WriteLine("ReadItem(0): " + BlogArticleService.ReadItem(0).Title);
