/*
 * A link row joining an article id to a tag id; the pair is its key.
 */
using System;

namespace QuaviNia.XTime.CMS.Article;

public class ArticleTags
{
    public Guid ArticleId { get; set; }
    public Guid TagId { get; set; }
}
