namespace ValvaTo.Select.Api.StandardExtractions
{
    [Microsoft.OData.Client.KeyAttribute("UserPackageId")]
    [Microsoft.OData.Client.EntitySetAttribute("UserPackages")]
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.StandardExtractions.UserPackageJsonSerializer), "json")]
    public class UserPackage : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UserPackageId;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string UserPackageId
        {
            get
            {
                return this._UserPackageId;
            }
            set
            {
                this._UserPackageId = value;
                this.OnPropertyChanged("UserPackageId");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _PackageId;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string PackageId
        {
            get
            {
                return this._PackageId;
            }
            set
            {
                this._PackageId = value;
                this.OnPropertyChanged("PackageId");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _PackageName;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string PackageName
        {
            get
            {
                return this._PackageName;
            }
            set
            {
                this._PackageName = value;
                this.OnPropertyChanged("PackageName");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _SubscriptionId;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string SubscriptionId
        {
            get
            {
                return this._SubscriptionId;
            }
            set
            {
                this._SubscriptionId = value;
                this.OnPropertyChanged("SubscriptionId");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _SubscriptionName;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string SubscriptionName
        {
            get
            {
                return this._SubscriptionName;
            }
            set
            {
                this._SubscriptionName = value;
                this.OnPropertyChanged("SubscriptionName");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.StandardExtractions.Subscription _Subscription;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.StandardExtractions.Subscription Subscription
        {
            get
            {
                return this._Subscription;
            }
            set
            {
                this._Subscription = value;
                this.OnPropertyChanged("Subscription");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.DssDataServiceCollection<global::ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery> _UserPackageDeliveries = new global::ValvaTo.Select.Api.DssDataServiceCollection<global::ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>((System.Collections.Generic.IEnumerable<global::ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>)null, Microsoft.OData.Client.TrackingMode.None);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.DssDataServiceCollection<global::ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery> UserPackageDeliveries
        {
            get
            {
                return this._UserPackageDeliveries;
            }
            set
            {
                this._UserPackageDeliveries = value;
                this.OnPropertyChanged("UserPackageDeliveries");
            }
        }
    }
}
