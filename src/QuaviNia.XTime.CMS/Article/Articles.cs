/*
 * An article row that holds only its Guid key, mapped to CMSArticles.
 */
using System;

namespace QuaviNia.XTime.CMS.Article;

public class Articles
{
    public Guid Id { get; set; }
}
