/*
 * A link row joining an article id to a category id; the pair is its key.
 */
using System;

namespace QuaviNia.XTime.CMS.Article;

public class ArticleCategories
{
    public Guid ArticleId { get; set; }
    public Guid CategoryId { get; set; }
}
