/*
 * Checks SearchConvert.ConvertWCFSearchRequestInfo, which turns the shop's SearchParaInfo into the
 * service's SearchRequestInfo. The tests cover which fixed filters it adds to the caller's
 * FilterQuery, which highlight field it sets, and how each SortValueEnum maps to a sort field and
 * direction. The converter is called directly, so no hosted service is needed.
 */
using System.Collections.Generic;
using Selnotec.Search.Client.LuceneSearch;
using Selnotec.Search.Client.SearchWCFService;
using Xunit;
using WCFSortEnum = Selnotec.Search.Client.SearchWCFService.SortEnum;

namespace Selnotec.Search.Client.Tests
{
    /// <summary>
    /// The shop's request as SearchConvert hands it to the service.
    /// </summary>
    public class SearchConvertTests
    {
        [Fact]
        public void FixedFiltersAndHighlightAreAddedAndTheCallersFiltersKept()
        {
            SearchRequestInfo flags = SearchConvert.ConvertWCFSearchRequestInfo(new SearchParaInfo
            {
                IsClear = true,
                IsPoint = true,
                FilterQuery = new Dictionary<string, string>(),
                HighlightFieldList = new List<string>()
            });
            // This dictionary is checked again after conversion, to show the converter leaves the
            // caller's FilterQuery unchanged.
            Dictionary<string, string> callers = new Dictionary<string, string> { { "color", "白色" } };
            SearchRequestInfo plain = SearchConvert.ConvertWCFSearchRequestInfo(new SearchParaInfo { FilterQuery = callers });

            // With IsClear and IsPoint set, salesflag=3 and ispoint=true appear on top of
            // productisoff=false and styleisoff=false, which both requests get.
            Assert.Equal(new Dictionary<string, string> { { "salesflag", "3" }, { "ispoint", "true" }, { "productisoff", "false" }, { "styleisoff", "false" } }, flags.FilterQuery);
            // Given an empty list, HighlightFieldList comes back holding just productname.
            Assert.Equal(new[] { "productname" }, flags.HighlightFieldList);
            Assert.Equal(new Dictionary<string, string> { { "color", "白色" } }, callers);
            // The caller's colour filter is kept beside the two off flags. salesflag and ispoint
            // are absent because neither flag is set.
            Assert.Equal(new Dictionary<string, string> { { "color", "白色" }, { "productisoff", "false" }, { "styleisoff", "false" } }, plain.FilterQuery);
        }

        [Theory]
        [InlineData(SortValueEnum.New, "createtime", WCFSortEnum.Descending)]
        [InlineData(SortValueEnum.SaleDown, "saleamount", WCFSortEnum.Descending)]
        [InlineData(SortValueEnum.PriceDown, "sprice", WCFSortEnum.Descending)]
        [InlineData(SortValueEnum.PriceUp, "sprice", WCFSortEnum.Ascending)]
        [InlineData(SortValueEnum.Comment, "userrate", WCFSortEnum.Descending)]
        public void EachSortValueGivesItsFieldAndDirection(SortValueEnum sortValue, string field, WCFSortEnum direction)
        {
            // Assert.Single shows each sort value yields exactly one SortInfo. PriceUp is the only
            // ascending case, and both price orders sort on sprice.
            SortInfo sort = Assert.Single(SearchConvert.ConvertWCFSearchRequestInfo(new SearchParaInfo { SortValue = sortValue, FilterQuery = new Dictionary<string, string>() }).SortInfoList);

            Assert.Equal(field, sort.SortField);
            Assert.Equal(direction, sort.SortType);
        }
    }
}
