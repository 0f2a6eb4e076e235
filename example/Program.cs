// Runs the library's four searches: mono Example.exe KEYWORD [CATEGORYID] [field=value ...]
using System;
using System.Collections.Generic;
using System.Linq;
using Selnotec.Search.Client;
using Selnotec.Search.Client.LuceneSearch;
using Selnotec.Services.Products.ForSale.DTO;

namespace Example
{
    public class Program
    {
        public static void Main(string[] args)
        {
            ILuceneSearchService search = new LuceneSearchService();
            // Arguments after the first are split on '=': each one containing '=' becomes a
            // filter, and the first one without '=' becomes CategoryId. For coat 12 color=red
            // size=M this gives KeyWord coat, CategoryId 12 and FilterQuery {color: red, size: M}.
            // A repeated field makes ToDictionary throw ArgumentException, and for a=b=c only b is
            // kept as the value.
            SearchParaInfo request = new SearchParaInfo
            {
                KeyWord = args.Length > 0 ? args[0] : "",
                CategoryId = args.Skip(1).FirstOrDefault(a => !a.Contains("=")) ?? "",
                FilterQuery = args.Skip(1).Where(a => a.Contains("=")).ToDictionary(a => a.Split('=')[0], a => a.Split('=')[1])
            };

            // A null result is reported as a failed call. The same request object is reused
            // unchanged by the JSON and filter calls below.
            SearchResultDTO result = search.SearchResult(request);
            if (result == null)
            {
                Console.WriteLine("SearchResult failed");
            }
            else
            {
                // A null SolrResult prints a total of 0, and a null ProductStyle or HighLightList
                // prints no rows.
                Console.WriteLine("total: " + (result.SolrResult == null ? 0 : result.SolrResult.TotalCount));
                foreach (StyleAndProductDTO row in result.ProductStyle ?? new List<StyleAndProductDTO>())
                {
                    Console.WriteLine("  " + row.Product.ProductId + " " + row.Product.ProductName + " " + row.Product.SellPrice);
                }
                PrintFilters(result.FilterResult);
                foreach (HighLightDTO highlight in result.SolrResult?.HighLightList ?? new List<HighLightDTO>())
                {
                    Console.WriteLine("  highlight " + highlight.ProductCode + ": " + highlight.ProductName);
                }
            }

            SearchResultDTO json = search.SearchResultJson(request);
            // A null SolrResult leaves the total blank, because concatenating a null int? adds an
            // empty string, giving for example json total: , rows: 3, 5.
            Console.WriteLine(json == null ? "SearchResultJson failed" : "json total: " + json.SolrResult?.TotalCount
                + ", rows: " + string.Join(", ", (json.ProductStyle ?? new List<StyleAndProductDTO>()).Select(r => r.Product.ProductId)));

            List<FilterDTO> filters = search.SearchFilterList(request);
            if (filters == null) Console.WriteLine("SearchFilterList failed");
            else PrintFilters(filters);

            // The library gives null both for a failed call and for no suggestions.
            List<AutoCompleteDTO> suggestions = search.SearchAutoCompleteResult(request.KeyWord);
            Console.WriteLine(suggestions == null ? "SearchAutoCompleteResult failed or found nothing"
                : "suggestions: " + string.Join(", ", suggestions.Select(s => s.SearchKey + " (" + s.PinYin + ", " + s.ResultCount + " results, searched " + s.SearchCount + ")")));
        }

        /// <summary>
        /// Expects a non-null list and prints one line per filter with its id, its name and its
        /// item name-count pairs, for example filter color Colour: red 4, blue 2. A null item list
        /// prints nothing after the colon.
        /// </summary>
        private static void PrintFilters(List<FilterDTO> filters)
        {
            foreach (FilterDTO filter in filters)
            {
                Console.WriteLine("  filter " + filter.FilterId + " " + filter.FilterName + ": "
                    + string.Join(", ", (filter.FilterItemInfoList ?? new List<FilterItemDTO>()).Select(i => i.FilterItemName + " " + i.Count)));
            }
        }
    }
}
