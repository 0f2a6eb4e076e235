using System;
using System.Collections.Generic;

namespace Selnotec.Search.Client.LuceneSearch
{
    /// <summary>
    /// 搜索请求参数
    /// </summary>
    public class SearchParaInfo
    {
        /// <summary>
        /// 字段 搜索关键词
        /// </summary>
        private string _KeyWord = string.Empty;

        /// <summary>
        /// 搜索关键词
        /// </summary>
        public string KeyWord
        {
            get
            {
                // A KeyWord that equals this fixed text after trimming reads back as empty. Any
                // other value, null included, comes back exactly as set and untrimmed. The field
                // keeps the raw value.
                if (_KeyWord != null && _KeyWord.Trim() == "请输入关键字")
                {
                    return string.Empty;
                }
                return _KeyWord;
                
            }
            set { _KeyWord = value; }
        }

        /// <summary>
        /// 字段 产品类目
        /// </summary>
        private string _CategoryId = string.Empty;

        /// <summary>
        /// 产品类目
        /// </summary>
        public string CategoryId
        {
            get { return _CategoryId; }
            set { _CategoryId = value; }
        }

        /// <summary>
        /// 字段 过滤条件 （key 属性名  value 属性值）
        /// </summary>
        private Dictionary<string, string> _FilterQuery;

        /// <summary>
        /// 过滤条件 （key 属性名  value 属性值）
        /// </summary>
        public Dictionary<string, string> FilterQuery
        {
            // Starts null, unlike KeyWord and CategoryId, which start empty. Dictionary keys allow
            // each attribute name at most once.
            get { return _FilterQuery; }
            set { _FilterQuery = value; }
        }

        /// <summary>
        /// 字段 全结果的排序方式
        /// </summary>
        private SortValueEnum _SortValue;

        /// <summary>
        /// 全结果的排序方式
        /// </summary>
        public SortValueEnum SortValue
        {
            // With no initializer, SortValue defaults to the enum member whose value is zero.
            get { return _SortValue; }
            set { _SortValue = value; }
        }

        /// <summary>
        /// 字段 是否以款式展示全结果
        /// </summary>
        private DisplayEnum _DisplayType = DisplayEnum.PicWord;

        /// <summary>
        /// 是否以款式展示全结果
        /// </summary>
        public DisplayEnum DisplayType
        {
            // Defaults for a new request are PicWord display, Color browsing and FacetOpen true.
            get { return _DisplayType; }
            set { _DisplayType = value; }
        }

        /// <summary>
        /// 字段 是否以颜色浏览形式展示
        /// </summary>
        private BrowseEnum _BrowseType = BrowseEnum.Color;

        /// <summary>
        /// 是否以颜色浏览形式展示
        /// </summary>
        public BrowseEnum BrowseType
        {
            get { return _BrowseType; }
            set { _BrowseType = value; }
        }


        /// <summary>
        /// 字段 是否返回所有属性条件
        /// </summary>
        private bool _FacetOpen = true;

        /// <summary>
        /// 是否返回所有属性条件
        /// </summary>
        public bool FacetOpen
        {
            get { return _FacetOpen; }
            set { _FacetOpen = value; }
        }

        /// <summary>
        /// 字段 设置高亮的字段列表
        /// </summary>
        private List<string> _HighlightFieldList = null;

        /// <summary>
        /// 设置高亮的字段列表
        /// </summary>
        public List<string> HighlightFieldList
        {
            // Starts null, so an unset list differs from an empty one.
            get { return _HighlightFieldList; }
            set { _HighlightFieldList = value; }
        }

        /// <summary>
        /// 字段 页码 （默认=0）
        /// </summary>
        private int _Page = 0;

        /// <summary>
        /// 页码 （默认=0）
        /// </summary>
        public int Page
        {
            // Defaults to 0. The setter accepts any int, negatives included.
            get { return _Page; }
            set { _Page = value; }
        }


        /// <summary>
        /// 字段 每页行数 （默认=0 款式的情况下默认为20）
        /// </summary>
        private int _RowCount = 0;

        
        /// <summary>
        ///  每页行数 （默认=0 款式的情况下默认为20）
        /// </summary>
        public int RowsCount
        {
            // The public name RowsCount maps to the field _RowCount.
            get { return _RowCount; }
            set { _RowCount = value; }
        }


        /// <summary>
        /// 字段 是否为点击属性
        /// </summary>
        private bool _ispoint = false;

        /// <summary>
        /// 是否为点击属性
        /// </summary>
        public bool IsPoint
        {
            get { return _ispoint; }
            set { _ispoint = value; }
        }

        /// <summary>
        /// 字段 是否清除以前的记录
        /// </summary>
        private bool _isclear = false;

        /// <summary>
        /// 是否清除以前的记录
        /// </summary>
        public bool IsClear
        {
            get { return _isclear; }
            set { _isclear = value; }
        }

        /// <summary>
        /// 字段 是否选择短码
        /// </summary>
        private bool _isduanma = false;

        /// <summary>
        /// 是否选择短码
        /// </summary>
        public bool IsDuanMa
        {
            get { return _isduanma; }
            set { _isduanma = value; }
        }


    }
}
