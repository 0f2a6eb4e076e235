namespace Selnotec.Search.Client.SearchWCFService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchRequestInfo", Namespace="http://schemas.datacontract.org/2004/07/Selnotec.Search.Model")]
    [System.SerializableAttribute()]
    public class SearchRequestInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Selnotec.Search.Client.SearchWCFService.BrowseEnum BrowseTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CategoryIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Selnotec.Search.Client.SearchWCFService.DisplayEnum DisplayTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool FacetOpenField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.Dictionary<string, string> FilterQueryField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<string> HighlightFieldListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsPointField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KeyWordField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PageField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RowsCountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<Selnotec.Search.Client.SearchWCFService.SortInfo> SortInfoListField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Selnotec.Search.Client.SearchWCFService.BrowseEnum BrowseType {
            get {
                return this.BrowseTypeField;
            }
            set {
                if ((this.BrowseTypeField.Equals(value) != true)) {
                    this.BrowseTypeField = value;
                    this.RaisePropertyChanged("BrowseType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CategoryId {
            get {
                return this.CategoryIdField;
            }
            set {
                if ((object.ReferenceEquals(this.CategoryIdField, value) != true)) {
                    this.CategoryIdField = value;
                    this.RaisePropertyChanged("CategoryId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Selnotec.Search.Client.SearchWCFService.DisplayEnum DisplayType {
            get {
                return this.DisplayTypeField;
            }
            set {
                if ((this.DisplayTypeField.Equals(value) != true)) {
                    this.DisplayTypeField = value;
                    this.RaisePropertyChanged("DisplayType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FacetOpen {
            get {
                return this.FacetOpenField;
            }
            set {
                if ((this.FacetOpenField.Equals(value) != true)) {
                    this.FacetOpenField = value;
                    this.RaisePropertyChanged("FacetOpen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, string> FilterQuery {
            get {
                return this.FilterQueryField;
            }
            set {
                if ((object.ReferenceEquals(this.FilterQueryField, value) != true)) {
                    this.FilterQueryField = value;
                    this.RaisePropertyChanged("FilterQuery");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<string> HighlightFieldList {
            get {
                return this.HighlightFieldListField;
            }
            set {
                if ((object.ReferenceEquals(this.HighlightFieldListField, value) != true)) {
                    this.HighlightFieldListField = value;
                    this.RaisePropertyChanged("HighlightFieldList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPoint {
            get {
                return this.IsPointField;
            }
            set {
                if ((this.IsPointField.Equals(value) != true)) {
                    this.IsPointField = value;
                    this.RaisePropertyChanged("IsPoint");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KeyWord {
            get {
                return this.KeyWordField;
            }
            set {
                if ((object.ReferenceEquals(this.KeyWordField, value) != true)) {
                    this.KeyWordField = value;
                    this.RaisePropertyChanged("KeyWord");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Page {
            get {
                return this.PageField;
            }
            set {
                if ((this.PageField.Equals(value) != true)) {
                    this.PageField = value;
                    this.RaisePropertyChanged("Page");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RowsCount {
            get {
                return this.RowsCountField;
            }
            set {
                if ((this.RowsCountField.Equals(value) != true)) {
                    this.RowsCountField = value;
                    this.RaisePropertyChanged("RowsCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Selnotec.Search.Client.SearchWCFService.SortInfo> SortInfoList {
            get {
                return this.SortInfoListField;
            }
            set {
                if ((object.ReferenceEquals(this.SortInfoListField, value) != true)) {
                    this.SortInfoListField = value;
                    this.RaisePropertyChanged("SortInfoList");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
