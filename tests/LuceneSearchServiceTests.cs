/*
 * Drives the client's LuceneSearchService against the LuceneService hosted for the "search
 * service" collection, checking its four searches end to end: product ids and their order, totals,
 * filter counts, highlights and autocomplete suggestions. Requests come from the Request helper,
 * which takes "key=value" strings. Results are flattened to id arrays or "name count" strings, so
 * one Assert.Equal checks both order and content. Every expected value depends on the catalogue
 * the hosted service holds.
 */
using System.Collections.Generic;
using System.Linq;
using Selnotec.Search.Client.LuceneSearch;
using Xunit;

namespace Selnotec.Search.Client.Tests
{
    /// <summary>
    /// The four searches as a caller runs them, against the stand-in's catalogue.
    /// </summary>
    [Collection("search service")]
    public class LuceneSearchServiceTests
    {
        /// <summary>
        /// xUnit creates a new test-class instance for each test, so each test gets its own client
        /// and no client state carries over.
        /// </summary>
        private readonly ILuceneSearchService search = new LuceneSearchService();

        private static SearchParaInfo Request(string keyWord, params string[] filters)
        {
            // Each filter is split at '=': "color=白色" gives key "color" and value "白色", and
            // anything after a second '=' is dropped. A repeated key makes ToDictionary throw.
            // With no filters the dictionary is empty, not null, and that matters because a null
            // FilterQuery makes the searches return null.
            return new SearchParaInfo { KeyWord = keyWord, FilterQuery = filters.ToDictionary(f => f.Split('=')[0], f => f.Split('=')[1]) };
        }

        private static int[] Ids(SearchResultDTO result)
        {
            // Rows keep the service's order, so comparing these arrays checks ranking as well as
            // which products match.
            return result.ProductStyle.Select(r => r.Product.ProductId).ToArray();
        }

        private static string Items(List<FilterDTO> filters, string filterId)
        {
            // Single throws unless exactly one filter has this id. Items keep the service's order,
            // so a result reads like "黑色 3, 白色 2".
            return string.Join(", ", filters.Single(f => f.FilterId == filterId).FilterItemInfoList.Select(i => i.FilterItemName + " " + i.Count));
        }

        [Fact]
        public void SearchResultGivesProductsFiltersTotalAndHighlights()
        {
            SearchResultDTO result = search.SearchResult(Request("男士"));

            // Index 2 is product 1001, the row whose colours and highlight are checked below.
            Assert.Equal(new[] { 1010, 1008, 1001, 1002, 1004, 1006 }, Ids(result));
            Assert.Equal(new[] { "白色", "黑色" }, result.ProductStyle[2].Style.StyleColors.Select(c => c.Name));
            Assert.Equal(6, result.SolrResult.TotalCount);
            Assert.Equal("黑色 3, 白色 2, 蓝色 1", Items(result.FilterResult, "color"));
            // The matched keyword is wrapped in <em> tags, at the same index as the ProductStyle
            // row checked above.
            Assert.Equal("<em>男士</em>纯棉T恤", result.SolrResult.HighLightList[2].ProductName);
        }

        [Fact]
        public void SearchResultJsonGivesWhatSearchResultGives()
        {
            SearchResultDTO json = search.SearchResultJson(Request("T恤"));

            // Both calls send equal requests, so equal id arrays show the JSON path returns the
            // same rows in the same order.
            Assert.Equal(Ids(search.SearchResult(Request("T恤"))), Ids(json));
            // The repeated entry is expected: the list is compared in full, duplicates and order
            // included.
            Assert.Equal(new[] { "女士印花T恤 79", "男士纯棉T恤 99", "男士纯棉T恤 99" }, json.ProductStyle.Select(r => r.Product.ProductName + " " + r.Product.SellPrice));
            Assert.Equal(3, json.SolrResult.TotalCount);
        }

        [Fact]
        public void SearchFilterListGivesTheCategorysFiltersWithCounts()
        {
            SearchParaInfo request = Request("");
            request.CategoryId = "12";
            List<FilterDTO> filters = search.SearchFilterList(request);

            Assert.Equal(new[] { "color", "size" }, filters.Select(f => f.FilterId));
            // Each returned filter carries the requested category id back.
            Assert.All(filters, f => Assert.Equal("12", f.CategoryId));
            Assert.Equal("黑色 2, 蓝色 2", Items(filters, "color"));
            // Sizes come in the service's order, not sorted, and each has count 1.
            Assert.Equal("M 1, S 1, XL 1, L 1", Items(filters, "size"));
        }

        [Fact]
        public void SearchAutoCompleteResultGivesMostSearchedFirstAndNullForNone()
        {
            List<AutoCompleteDTO> suggestions = search.SearchAutoCompleteResult("n");

            // Suggestions are ordered by SearchCount, from 760 down to 120, not by ResultCount.
            // Each PinYin begins with the typed "n".
            Assert.Equal(new[] { "牛仔裤 niuzaiku 2 760", "男士 nanshi 6 540", "女士 nvshi 5 500", "牛仔 niuzai 2 120" },
                suggestions.Select(s => s.SearchKey + " " + s.PinYin + " " + s.ResultCount + " " + s.SearchCount));
            // No match gives null rather than an empty list, so callers must check for null.
            Assert.Null(search.SearchAutoCompleteResult("zzz"));
        }

        [Fact]
        public void PlaceholderKeyWordSearchesEveryProductOnSale()
        {
            // The padded placeholder text acts as no keyword: all 11 products count, product 1012
            // is left out and no name is highlighted.
            SearchResultDTO result = search.SearchResult(Request(" 请输入关键字 "));

            Assert.Equal(11, result.SolrResult.TotalCount);
            Assert.DoesNotContain(1012, Ids(result));
            // FirstOrDefault gives null only when no name contains an <em> tag.
            Assert.Null(result.SolrResult.HighLightList.FirstOrDefault(h => h.ProductName.Contains("<em>")));
        }

        [Fact]
        public void FilterPairNarrowsRowsAndCounts()
        {
            // The colour filter cuts the six "男士" matches to two, and the size counts then cover
            // only those two.
            SearchResultDTO result = search.SearchResult(Request("男士", "color=白色"));

            Assert.Equal(new[] { 1001, 1004 }, Ids(result));
            Assert.Equal(2, result.SolrResult.TotalCount);
            Assert.Equal("L 1, XL 1", Items(result.FilterResult, "size"));
        }

        [Fact]
        public void SortOrderAndPagingReachTheService()
        {
            SearchParaInfo request = Request("");
            request.SortValue = SortValueEnum.PriceUp;
            request.Page = 1;
            request.RowsCount = 3;
            SearchResultDTO result = search.SearchResult(request);

            Assert.Equal(new[] { 1005, 1009, 1008 }, Ids(result));
            // TotalCount stays 11 while only three rows come back, so the total counts every
            // match, not just the page.
            Assert.Equal(11, result.SolrResult.TotalCount);
        }

        [Fact]
        public void SearchesGiveNullWhenFilterQueryIsNullOrRepeatsAFixedKey()
        {
            // A FilterQuery left null, or one that repeats productisoff (a key the converter adds
            // itself), makes all three searches return null instead of throwing.
            foreach (SearchParaInfo request in new[] { new SearchParaInfo { KeyWord = "T恤" }, Request("T恤", "productisoff=true") })
            {
                Assert.Null(search.SearchResult(request));
                Assert.Null(search.SearchResultJson(request));
                Assert.Null(search.SearchFilterList(request));
            }
        }
    }
}
