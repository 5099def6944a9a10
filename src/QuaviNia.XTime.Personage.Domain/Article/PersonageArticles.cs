/*
 * A link row joining a personage id to an article id.
 */
using System;

namespace QuaviNia.XTime.Personage.Article;

public class PersonageArticles
{
    public Guid PersonageId { get; set; }
    public Guid ArticleId { get; set; }
}
