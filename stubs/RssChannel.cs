// Stand-in for Raccoom.Xml's RssChannel and RssItem, a third-party RSS library that no registry
// serves: it loads the feed with System.Xml.Linq.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Raccoom.Xml
{
    public class RssChannel
    {
        /// <summary>Loads the feed at uri: an RssItem per item, in order.</summary>
        public RssChannel(Uri uri)
        {
            Items = XDocument.Load(uri.AbsoluteUri).Descendants("item")
                .Select(item => new RssItem { Title = (string)item.Element("title") })
                .ToList();
        }

        public List<RssItem> Items { get; }
    }

    public class RssItem
    {
        public string Title { get; set; }
    }
}
