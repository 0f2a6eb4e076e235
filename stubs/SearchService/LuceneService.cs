// Stand-in for the unified search service: answers the library's ILuceneService from
// catalogue.xml beside it, one product an element, its fields as attributes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Selnotec.Search.Client.SearchWCFService;
using JsonHelper = Selnotec.Search.Client.LuceneSearch.JsonHelper;

namespace SearchService
{
    public class LuceneService : ILuceneService
    {
        private static readonly XElement Catalogue = XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.xml"));

        private static readonly IEnumerable<XElement> Products = Catalogue.Elements("product");

        /// <summary>
        /// Numbers compare as numbers, anything else as ordinal text.
        /// </summary>
        private static readonly Comparer<string> ValueOrder = Comparer<string>.Create((a, b) =>
        {
            decimal x, y;
            return decimal.TryParse(a, NumberStyles.Number, CultureInfo.InvariantCulture, out x) && decimal.TryParse(b, NumberStyles.Number, CultureInfo.InvariantCulture, out y)
                ? x.CompareTo(y) : string.CompareOrdinal(a, b);
        });

        public SearchResultInfo SearchResult(SearchRequestInfo requestInfo)
        {
            string key = requestInfo.KeyWord ?? "";
            IEnumerable<XElement> matches = Products.Where(p => ((string)p.Attribute("productname")).Contains(key)
                && (string.IsNullOrEmpty(requestInfo.CategoryId) || (string)p.Attribute("categoryid") == requestInfo.CategoryId)
                && (requestInfo.FilterQuery ?? new Dictionary<string, string>()).All(f => (string)p.Attribute(f.Key) == f.Value));
            // Sorting from the last key to the first with a stable sort orders by all of them.
            foreach (SortInfo sort in (requestInfo.SortInfoList ?? new List<SortInfo>()).Where(s => s.SortField != null).Reverse())
            {
                matches = sort.SortType == SortEnum.Descending
                    ? matches.OrderByDescending(p => (string)p.Attribute(sort.SortField), ValueOrder)
                    : matches.OrderBy(p => (string)p.Attribute(sort.SortField), ValueOrder);
            }
            List<XElement> found = matches.ToList();
            List<XElement> rows = requestInfo.BrowseType == BrowseEnum.Style
                ? found.GroupBy(p => (string)p.Attribute("styleid")).Select(g => g.First()).ToList() : found;
            int size = requestInfo.RowsCount > 0 ? requestInfo.RowsCount : 20;
            List<XElement> page = rows.Skip(requestInfo.Page * size).Take(size).ToList();
            bool mark = key != "" && requestInfo.HighlightFieldList != null && requestInfo.HighlightFieldList.Contains("productname");
            return new SearchResultInfo
            {
                ProductStyleResult = page.Select(ToProductStyle).ToList(),
                FilterResult = requestInfo.FacetOpen ? Facets(found, requestInfo.CategoryId) : null,
                SolrResult = new SolrSearchResultExtension
                {
                    ProductResults = new SolrSearchResult
                    {
                        TotalResults = rows.Count,
                        SearchRecords = page.Select(p => new SolrSearchRecord
                        {
                            ProductCode = (string)p.Attribute("productid"),
                            ProductName = mark ? ((string)p.Attribute("productname")).Replace(key, "<em>" + key + "</em>") : (string)p.Attribute("productname")
                        }).ToList()
                    }
                }
            };
        }

        public List<FilterInfo> SearchFilterInfoList(SearchRequestInfo requestInfo)
        {
            return SearchResult(requestInfo).FilterResult;
        }

        public string SearchResultJson(SearchRequestInfo requestInfo)
        {
            return JsonHelper.ObjectToJson(SearchResult(requestInfo));
        }

        public List<AutoCompleteInfo> SearchAutoCompleteResult(string searchkey)
        {
            string key = searchkey ?? "";
            return Catalogue.Elements("keyword")
                .Where(k => ((string)k.Attribute("text")).StartsWith(key, StringComparison.Ordinal) || ((string)k.Attribute("pinyin")).StartsWith(key, StringComparison.OrdinalIgnoreCase))
                .OrderByDescending(k => (long)k.Attribute("searchcount"))
                .Select(k => new AutoCompleteInfo
                {
                    SearchKey = (string)k.Attribute("text"),
                    PinYin = (string)k.Attribute("pinyin"),
                    ResultCount = Products.Count(p => ((string)p.Attribute("productname")).Contains((string)k.Attribute("text"))),
                    SearchCount = (long)k.Attribute("searchcount")
                }).ToList();
        }

        /// <summary>
        /// One filter an attribute field of the catalogue, each value among the matches with its count.
        /// </summary>
        private static List<FilterInfo> Facets(List<XElement> matches, string categoryId)
        {
            return Catalogue.Elements("filter").Select(f => new FilterInfo
            {
                CategoryId = categoryId,
                FliterId = (string)f.Attribute("field"),
                FliterName = (string)f.Attribute("name"),
                FliterType = FilterEnum.Value,
                FilterItemInfoList = matches.GroupBy(p => (string)p.Attribute((string)f.Attribute("field")))
                    .Select(g => new FilterItemInfo { FliterItemName = g.Key, FliterItemValue = g.Key, Count = g.Count() }).ToList()
            }).ToList();
        }

        private static ProductStyleInfo ToProductStyle(XElement p)
        {
            string id = (string)p.Attribute("productid");
            return new ProductStyleInfo
            {
                Product = new ProductInfo
                {
                    ProductId = (int)p.Attribute("productid"),
                    StyleId = (int)p.Attribute("styleid"),
                    ProductName = (string)p.Attribute("productname"),
                    SellPrice = (decimal)p.Attribute("sprice"),
                    SalesFlag = (int)p.Attribute("salesflag"),
                    IsDuanMa = (bool)p.Attribute("isduanma"),
                    IsOff = (bool)p.Attribute("productisoff"),
                    AddTime = (DateTime)p.Attribute("createtime"),
                    Sizes = new List<ProductSizeInfo> { new ProductSizeInfo { Name = (string)p.Attribute("size"), SKU = id + "-" + (string)p.Attribute("size") } },
                    Images = new List<ProductImageInfo> { new ProductImageInfo { ImageName = id + ".jpg" } }
                },
                Style = new StyleInfo
                {
                    Id = (int)p.Attribute("styleid"),
                    Name = (string)p.Attribute("productname"),
                    AssessStatistics = new AverageAssessInfo { Colligation = (decimal)p.Attribute("userrate") },
                    StyleColors = Products.Where(o => (string)o.Attribute("styleid") == (string)p.Attribute("styleid"))
                        .Select(o => new StyleColorInfo { Name = (string)o.Attribute("color"), ProductId = (int)o.Attribute("productid"), ColorPic = (string)o.Attribute("productid") + ".jpg" }).ToList(),
                    StyleAttributes = Catalogue.Elements("filter").Select((f, i) => new StyleAttributeInfo
                    {
                        Id = i + 1,
                        Name = (string)f.Attribute("name"),
                        AttributeValues = new List<AttributeValueDTO> { new AttributeValueDTO { Id = i + 1, Name = (string)p.Attribute((string)f.Attribute("field")) } }
                    }).ToList()
                }
            };
        }
    }
}
