namespace ValvaTo.Select.Api.Quota
{
    using Microsoft.OData.Client;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;

    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Quota.QuotaCategory in the schema.
    /// </summary>
    [TypeSerializer(typeof(ValvaTo.Select.Api.Quota.QuotaCategoryJsonSerializer), "json")]
    public class QuotaCategory : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new QuotaCategory object.
        /// </summary>
        /// <param name="code">Initial value of Code.</param>
        /// <param name="name">Initial value of Name.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static QuotaCategory Create(string code, string name)
        {
            return new QuotaCategory
            {
                Code = code,
                Name = name
            };
        }
        /// <summary>
        /// There are no comments for Property Code in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Code;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                _Code = value;
                this.OnPropertyChanged("Code");
            }
        }

        /// <summary>
        /// There are no comments for Property Name in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Name;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
                this.OnPropertyChanged("Name");
            }
        }
    }
}
