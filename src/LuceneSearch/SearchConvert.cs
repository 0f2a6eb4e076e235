/*
 * Translates between the client's search types and the search service's data contracts, in both
 * directions. Outbound, ConvertWCFSearchRequestInfo builds one SearchRequestInfo from a
 * SearchParaInfo. It hands sort, browse and display mapping to private helpers and appends fixed
 * filter entries. Inbound, ConvertSearchDTO walks a SearchResultInfo tree and builds the matching
 * DTO tree through nested private converters for products, styles, filters and Solr records;
 * ConvertFilterDTO and ConvertAutoCompleteDTO are also public for converting those pieces alone.
 * Most list converters return null rather than an empty list when their input is null or empty, so
 * consumers must check for null.
 */
namespace Selnotec.Search.Client.LuceneSearch
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Selnotec.Search.Client.SearchWCFService;
    using Selnotec.Services.Products.ForSale.DTO;

    /// <summary>
    /// Static-only converter with no fields, so calls share no state and can run in any order.
    /// </summary>
    public class SearchConvert
    {
        #region SearchRequestInfo

        /// <summary>
        /// Builds the service request from the client parameters. RequestInfo and its FilterQuery
        /// must be non-null, since both are dereferenced without checks. Example: FilterQuery {a:
        /// b} with IsClear and IsPoint true and IsDuanMa false ends with five entries: a,
        /// salesflag, ispoint, productisoff and styleisoff.
        /// </summary>
        public static SearchRequestInfo ConvertWCFSearchRequestInfo(SearchParaInfo RequestInfo)
        {
            SearchRequestInfo wcfInfo = new SearchRequestInfo();
            wcfInfo.CategoryId = RequestInfo.CategoryId;
            wcfInfo.KeyWord = RequestInfo.KeyWord;
            // Copying into a new dictionary lets the fixed entries below be added without changing
            // the caller's FilterQuery.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> pair in RequestInfo.FilterQuery)
            {
                dic.Add(pair.Key, pair.Value);
            }
            wcfInfo.SortInfoList = ConvertWCFSortInfo(RequestInfo.SortValue);
            wcfInfo.BrowseType = ConvertWCFBrowseEnum(RequestInfo.BrowseType);
            wcfInfo.DisplayType = ConvertWCFDisplayEnum(RequestInfo.DisplayType);
            wcfInfo.FacetOpen = RequestInfo.FacetOpen;
            // With no highlight fields requested, highlighting falls back to productname alone. A
            // non-empty caller list is assigned by reference, so later changes to it show up in
            // the request.
            if (RequestInfo.HighlightFieldList != null && RequestInfo.HighlightFieldList.Count > 0)
            {
                wcfInfo.HighlightFieldList = RequestInfo.HighlightFieldList;
            }
            else
            {
                wcfInfo.HighlightFieldList = new List<string>();
                wcfInfo.HighlightFieldList.Add("productname");
            }
            // IsPoint is copied as a property here and, when true, is also added below as an
            // ispoint filter entry.
            wcfInfo.IsPoint = RequestInfo.IsPoint;
            wcfInfo.RowsCount = RequestInfo.RowsCount;
            wcfInfo.Page = RequestInfo.Page;
            // Each flag entry is added only when its flag is true; a false flag adds no entry at
            // all rather than a false value.
            if (RequestInfo.IsClear) dic.Add("salesflag", "3");
            if (RequestInfo.IsDuanMa) dic.Add("isduanma", "true");
            if (RequestInfo.IsPoint) dic.Add("ispoint", "true");
            // productisoff and styleisoff are appended on every request. If the caller's
            // FilterQuery already holds either key, or salesflag, isduanma or ispoint alongside
            // its flag, Dictionary.Add throws ArgumentException.
            dic.Add("productisoff", "false");
            dic.Add("styleisoff", "false");
            wcfInfo.FilterQuery = dic;
            return wcfInfo;
        }

        /// <summary>
        /// Maps the sort choice to a one-element SortInfo list. Example: PriceUp gives [sprice,
        /// Ascending] and PriceDown gives [sprice, Descending]. A value matching none of the five
        /// branches still yields one SortInfo, with SortField and SortType left as a new SortInfo
        /// holds them.
        /// </summary>
        private static List<SortInfo> ConvertWCFSortInfo(SortValueEnum sortvalue)
        {
            List<SortInfo> sortinfoList = new List<SortInfo>();
            SortInfo info = new SortInfo();
            if (sortvalue == SortValueEnum.New)
            {
                info.SortField = "createtime";
                info.SortType = Selnotec.Search.Client.SearchWCFService.SortEnum.Descending;
            }
            else if (sortvalue == SortValueEnum.SaleDown)
            {
                info.SortField = "saleamount";
                info.SortType = Selnotec.Search.Client.SearchWCFService.SortEnum.Descending;
            }
            else if (sortvalue == SortValueEnum.PriceDown)
            {
                info.SortField = "sprice";
                info.SortType = Selnotec.Search.Client.SearchWCFService.SortEnum.Descending;
            }
            else if (sortvalue == SortValueEnum.PriceUp)
            {
                info.SortField = "sprice";
                info.SortType = Selnotec.Search.Client.SearchWCFService.SortEnum.Ascending;
            }
            else if (sortvalue == SortValueEnum.Comment)
            {
                info.SortField = "userrate";
                info.SortType = Selnotec.Search.Client.SearchWCFService.SortEnum.Descending;
            }
            sortinfoList.Add(info);
            return sortinfoList;
        }

        /// <summary>
        /// Maps the client sort direction onto the service enum; any value other than Ascending or
        /// Descending falls back to Ascending.
        /// </summary>
        private static Selnotec.Search.Client.SearchWCFService.SortEnum ConvertWCFSortEnum(Selnotec.Search.Client.LuceneSearch.SortEnum sort)
        {
            if (sort == Selnotec.Search.Client.LuceneSearch.SortEnum.Ascending)
            {
                return Selnotec.Search.Client.SearchWCFService.SortEnum.Ascending;
            }
            else if (sort == Selnotec.Search.Client.LuceneSearch.SortEnum.Descending)
            {
                return Selnotec.Search.Client.SearchWCFService.SortEnum.Descending;
            }
            else return Selnotec.Search.Client.SearchWCFService.SortEnum.Ascending;
        }

        /// <summary>
        /// Only Style maps to Style; every other browse value, including out-of-range ones, becomes
        /// Color.
        /// </summary>
        private static Selnotec.Search.Client.SearchWCFService.BrowseEnum ConvertWCFBrowseEnum(Selnotec.Search.Client.LuceneSearch.BrowseEnum browse)
        {
            if (browse == Selnotec.Search.Client.LuceneSearch.BrowseEnum.Color)
            {
                return Selnotec.Search.Client.SearchWCFService.BrowseEnum.Color;
            }
            else if (browse == Selnotec.Search.Client.LuceneSearch.BrowseEnum.Style)
            {
                return Selnotec.Search.Client.SearchWCFService.BrowseEnum.Style;
            }
            else return Selnotec.Search.Client.SearchWCFService.BrowseEnum.Color;
        }

        /// <summary>
        /// List and Picture map across by name; any other display value becomes PicWord.
        /// </summary>
        private static Selnotec.Search.Client.SearchWCFService.DisplayEnum ConvertWCFDisplayEnum(Selnotec.Search.Client.LuceneSearch.DisplayEnum display)
        {
            if (display == Selnotec.Search.Client.LuceneSearch.DisplayEnum.List)
            {
                return Selnotec.Search.Client.SearchWCFService.DisplayEnum.List;
            }
            else if (display == Selnotec.Search.Client.LuceneSearch.DisplayEnum.Picture)
            {
                return Selnotec.Search.Client.SearchWCFService.DisplayEnum.Picture;
            }
            else return Selnotec.Search.Client.SearchWCFService.DisplayEnum.PicWord;
        }

        #endregion SearchRequestInfo

        #region SearchResultInfo

        /// <summary>
        /// Entry point for results: null input gives null. ProductStyle is set only when rows exist
        /// and otherwise stays as a new SearchResultDTO leaves it. FilterResult is always a list,
        /// empty when the service sent no filters.
        /// </summary>
        public static SearchResultDTO ConvertSearchDTO(SearchResultInfo ResultInfo)
        {
            if (ResultInfo == null) return null;
            SearchResultDTO DTO = new SearchResultDTO();
            if (ResultInfo.ProductStyleResult != null && ResultInfo.ProductStyleResult.Count > 0)
            {
                DTO.ProductStyle = ConvertStyleAndProductDTO(ResultInfo);
            }
            DTO.FilterResult = new List<FilterDTO>();
            if (ResultInfo.FilterResult != null && ResultInfo.FilterResult.Count > 0)
            {
                // Each FilterInfo must be non-null, because ConvertFilterDTO reads its members
                // without a check.
                foreach (FilterInfo fi in ResultInfo.FilterResult)
                {
                    FilterDTO fdto = ConvertFilterDTO(fi);
                    if (fdto != null)
                    {
                        DTO.FilterResult.Add(fdto);
                    }
                }
            }
            // The Solr part is converted independently of ProductStyleResult, so it is filled
            // whenever the service sends product results, even with no style rows.
            DTO.SolrResult = ConvertSolrResultDTO(ResultInfo.SolrResult);
            return DTO;
        }

        /// <summary>
        /// Pairs each ProductStyleInfo into one StyleAndProductDTO, keeping service order. A null
        /// Product gives a null Product DTO, but Style must be non-null, since ConvertStyleDTO
        /// reads it directly.
        /// </summary>
        private static List<StyleAndProductDTO> ConvertStyleAndProductDTO(SearchResultInfo ResultInfo)
        {
            if (ResultInfo == null || ResultInfo.ProductStyleResult == null) return null;
            List<StyleAndProductDTO> styleAndproduct = new List<StyleAndProductDTO>();
            StyleAndProductDTO styleanpro = null;
            foreach (ProductStyleInfo sap in ResultInfo.ProductStyleResult)
            {
                styleanpro = new StyleAndProductDTO();
                styleanpro.Product = ConvertProductDTO(sap.Product);
                styleanpro.Style = ConvertStyleDTO(sap.Style);
                styleAndproduct.Add(styleanpro);
            }
            return styleAndproduct;
        }

        /// <summary>
        /// Field-by-field copy. Sizes and Images become null, not empty, when the service list is
        /// null or empty.
        /// </summary>
        private static ProductDTO ConvertProductDTO(ProductInfo productinfo)
        {
            if (productinfo == null) return null;
            ProductDTO dto = new ProductDTO();
            dto.StyleId = productinfo.StyleId;
            dto.ProductId = productinfo.ProductId;
            dto.ProductName = productinfo.ProductName;
            dto.Commend = productinfo.Commend;
            dto.Sizes = ConvertProductSizeDTO(productinfo.Sizes);
            dto.Images = ConvertProductImageDTO(productinfo.Images);
            dto.MarketPrice = productinfo.MarketPrice;
            dto.SalesFlag = productinfo.SalesFlag;
            dto.SpecialPrice = productinfo.SpecialPrice;
            dto.SellPrice = productinfo.SellPrice;
            dto.IsSpecial = productinfo.IsSpecial;
            dto.IsDuanMa = productinfo.IsDuanMa;
            dto.Brand = productinfo.Brand;
            dto.Point = productinfo.Point;
            dto.PointPrice = productinfo.PointPrice;
            dto.ProductType = productinfo.ProductType;
            dto.AddTime = productinfo.AddTime;
            dto.SameCateLink = productinfo.SameCateLink;
            dto.IsDisplayVIP = productinfo.IsDisplayVIP;
            dto.IsOff = productinfo.IsOff;
            return dto;
        }

        /// <summary>
        /// Copies Name, OptionalAmount, SKU and SortValue for each size, keeping service order; no
        /// sorting by SortValue happens here.
        /// </summary>
        private static List<ProductSizeDTO> ConvertProductSizeDTO(List<ProductSizeInfo> sizelist)
        {
            if (sizelist == null || sizelist.Count == 0) return null;
            List<ProductSizeDTO> list = new List<ProductSizeDTO>();
            foreach (ProductSizeInfo size in sizelist)
            {
                ProductSizeDTO psDTO = new ProductSizeDTO();
                psDTO.Name = size.Name;
                psDTO.OptionalAmount = size.OptionalAmount;
                psDTO.SKU = size.SKU;
                psDTO.SortValue = size.SortValue;
                list.Add(psDTO);
            }
            return list;
        }

        /// <summary>
        /// Only ImageName and Type are carried over for each image.
        /// </summary>
        private static List<ProductImageDTO> ConvertProductImageDTO(List<ProductImageInfo> imagelist)
        {
            if (imagelist == null || imagelist.Count == 0) return null;
            List<ProductImageDTO> list = new List<ProductImageDTO>();
            foreach (ProductImageInfo pii in imagelist)
            {
                ProductImageDTO dto = new ProductImageDTO();
                dto.ImageName = pii.ImageName;
                dto.Type = pii.Type;
                list.Add(dto);
            }
            return list;
        }

        /// <summary>
        /// Has no null check, so styleinfo and its AssessStatistics must be non-null.
        /// AttributeDisplayList, MainCategorys, Recommended, Related and Washings are set to null
        /// rather than copied, so DTOs built here never carry them.
        /// </summary>
        private static StyleDTO ConvertStyleDTO(StyleInfo styleinfo)
        {
            StyleDTO dto = new StyleDTO();
            dto.AssessStatistics = ConvertAverageAssessDTO(styleinfo.AssessStatistics);
            dto.AttributeDisplayList = null;
            dto.Description = styleinfo.Description;
            dto.HtmlInfo = styleinfo.HtmlInfo;
            dto.Id = styleinfo.Id;
            dto.ImageDirection = styleinfo.ImageDirection;
            dto.MainCategorys = null;
            dto.Name = styleinfo.Name;
            dto.Recommended = null;
            dto.Related = null;
            dto.SizeDescription = styleinfo.SizeDescription;
            dto.SizeDescriptionUrl = styleinfo.SizeDescriptionUrl;
            dto.StyleAttributes = ConvertStyleAttributeDTO(styleinfo.StyleAttributes);
            dto.StyleColors = ConvertStyleColorDTO(styleinfo.StyleColors);
            dto.Temperature = styleinfo.Temperature;
            dto.Thickness = styleinfo.Thickness;
            dto.Washings = null;
            return dto;
        }

        /// <summary>
        /// Copies Appearance, AssessCount, Colligation and Comfort. AppearanceDetail,
        /// AppearanceDetailString and BigPersent get fixed values instead of service data, so
        /// readers of these DTOs should not rely on them.
        /// </summary>
        private static AverageAssessDTO ConvertAverageAssessDTO(AverageAssessInfo wcfinfo)
        {
            AverageAssessDTO dto = new AverageAssessDTO();
            dto.Appearance = wcfinfo.Appearance;
            dto.AppearanceDetail = null;
            dto.AppearanceDetailString = "";
            dto.AssessCount = wcfinfo.AssessCount;
            dto.BigPersent = 0;
            dto.Colligation = wcfinfo.Colligation;
            dto.Comfort = wcfinfo.Comfort;
            return dto;
        }

        /// <summary>
        /// Converts each attribute and its values through ConvertAttributeValueDTO, so an attribute
        /// with no values gets a null AttributeValues.
        /// </summary>
        private static List<StyleAttributeDTO> ConvertStyleAttributeDTO(List<StyleAttributeInfo> wcfinfolist)
        {
            if (wcfinfolist == null || wcfinfolist.Count == 0) return null;
            List<StyleAttributeDTO> list = new List<StyleAttributeDTO>();
            foreach (StyleAttributeInfo wcfinfo in wcfinfolist)
            {
                StyleAttributeDTO dto = new StyleAttributeDTO();
                dto.Id = wcfinfo.Id;
                dto.Name = wcfinfo.Name;
                dto.AttributeValues = ConvertAttributeValueDTO(wcfinfo.AttributeValues);
                list.Add(dto);
            }
            return list;
        }

        /// <summary>
        /// Source and target types share the name AttributeValueDTO in different namespaces, hence
        /// the fully qualified names; only Id and Name are copied.
        /// </summary>
        private static List<Selnotec.Services.Products.ForSale.DTO.AttributeValueDTO> ConvertAttributeValueDTO(List<Selnotec.Search.Client.SearchWCFService.AttributeValueDTO> wcfinfolist)
        {
            if (wcfinfolist == null || wcfinfolist.Count == 0) return null;
            List<Selnotec.Services.Products.ForSale.DTO.AttributeValueDTO> list = new List<Selnotec.Services.Products.ForSale.DTO.AttributeValueDTO>();
            foreach (Selnotec.Search.Client.SearchWCFService.AttributeValueDTO wcfinfo in wcfinfolist)
            {
                Selnotec.Services.Products.ForSale.DTO.AttributeValueDTO dto = new Selnotec.Services.Products.ForSale.DTO.AttributeValueDTO();
                dto.Id = wcfinfo.Id;
                dto.Name = wcfinfo.Name;
                list.Add(dto);
            }
            return list;
        }

        /// <summary>
        /// Carries ColorPic, Name, ProductId and SortVal for each color in service order; no
        /// sorting by SortVal happens here.
        /// </summary>
        private static List<StyleColorDTO> ConvertStyleColorDTO(List<StyleColorInfo> wcfinfolist)
        {
            if (wcfinfolist == null || wcfinfolist.Count == 0) return null;
            List<StyleColorDTO> list = new List<StyleColorDTO>();
            foreach (StyleColorInfo wcfinfo in wcfinfolist)
            {
                StyleColorDTO dto = new StyleColorDTO();
                dto.ColorPic = wcfinfo.ColorPic;
                dto.Name = wcfinfo.Name;
                dto.ProductId = wcfinfo.ProductId;
                dto.SortVal = wcfinfo.SortVal;
                list.Add(dto);
            }
            return list;
        }

        #endregion SearchResultInfo

        #region FilterInfo

        /// <summary>
        /// Public so a single filter can be converted alone; filterinfo must be non-null. The
        /// source's FliterId and FliterName feed FilterId and FilterName.
        /// </summary>
        public static FilterDTO ConvertFilterDTO(FilterInfo filterinfo)
        {
            FilterDTO dto = new FilterDTO();
            dto.CategoryId = filterinfo.CategoryId;
            dto.FilterId = filterinfo.FliterId;
            dto.FilterName = filterinfo.FliterName;
            dto.FliterType = ConvertFliterType(filterinfo.FliterType);
            dto.FilterItemInfoList = ConvertFilterItemDTO(filterinfo.FilterItemInfoList);
            return dto;
        }

        /// <summary>
        /// Each item becomes a FilterItemDTO built from FliterItemName, FliterItemValue and Count,
        /// passed in that argument order.
        /// </summary>
        private static List<FilterItemDTO> ConvertFilterItemDTO(List<FilterItemInfo> iteminfolist)
        {
            if (iteminfolist == null || iteminfolist.Count == 0) return null;
            List<FilterItemDTO> list = new List<FilterItemDTO>();
            foreach (FilterItemInfo item in iteminfolist)
            {
                list.Add(new FilterItemDTO(item.FliterItemName, item.FliterItemValue, item.Count));
            }
            return list;
        }

        /// <summary>
        /// DropDown and Picture map by name; Value and any other service value become Value.
        /// </summary>
        private static FilterEnum ConvertFliterType(Selnotec.Search.Client.SearchWCFService.FilterEnum type)
        {
            if (type == Selnotec.Search.Client.SearchWCFService.FilterEnum.DropDown)
            {
                return FilterEnum.DropDown;
            }
            else if (type == Selnotec.Search.Client.SearchWCFService.FilterEnum.Picture)
            {
                return FilterEnum.Picture;
            }
            else
            {
                return FilterEnum.Value;
            }
        }

        #endregion

        #region SolrSearchResult

        /// <summary>
        /// Returns null when either the Solr result or its ProductResults is missing. TotalCount is
        /// copied from TotalResults, independent of how many SearchRecords are converted into
        /// HighLightList.
        /// </summary>
        private static SolrResultDTO ConvertSolrResultDTO(SolrSearchResultExtension SolrResult)
        {
            if (SolrResult == null || SolrResult.ProductResults == null) return null;
            SolrResultDTO dto = new SolrResultDTO();
            dto.TotalCount = SolrResult.ProductResults.TotalResults;
            dto.HighLightList = ConvertHighLightDTO(SolrResult.ProductResults.SearchRecords);
            return dto;
        }

        /// <summary>
        /// Keeps just ProductCode and ProductName from each record, in service order.
        /// </summary>
        private static List<HighLightDTO> ConvertHighLightDTO(List<SolrSearchRecord> wcfinfolist)
        {
            if (wcfinfolist == null || wcfinfolist.Count == 0) return null;
            List<HighLightDTO> list = new List<HighLightDTO>();
            foreach (SolrSearchRecord info in wcfinfolist)
            {
                HighLightDTO dto = new HighLightDTO();
                dto.ProductCode = info.ProductCode;
                dto.ProductName = info.ProductName;
                list.Add(dto);
            }
            return list;
        }
        #endregion

        #region AutoCompleteInfo
        /// <summary>
        /// Public converter for autocomplete suggestions; null or empty input gives null. Each
        /// entry keeps SearchKey, PinYin, ResultCount and SearchCount in service order.
        /// </summary>
        public static List<AutoCompleteDTO> ConvertAutoCompleteDTO(List<AutoCompleteInfo> wcfinfolist)
        {
            if (wcfinfolist == null || wcfinfolist.Count == 0) return null;
            List<AutoCompleteDTO> list = new List<AutoCompleteDTO>();
            foreach (AutoCompleteInfo wcfinfo in wcfinfolist)
            {
                AutoCompleteDTO dto = new AutoCompleteDTO();
                dto.SearchKey = wcfinfo.SearchKey;
                dto.PinYin = wcfinfo.PinYin;
                dto.ResultCount = wcfinfo.ResultCount;
                dto.SearchCount = wcfinfo.SearchCount;
                list.Add(dto);
            }
            return list;
        }
        #endregion

    }
}
