/*
 * A site category row that holds only its Guid key.
 */
using System;

namespace QuaviNia.XTime.Site.Site;

public class Categories
{
    public Guid Id { get; set; }
}
