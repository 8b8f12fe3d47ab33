using System.CodeDom.Compiler;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;
namespace ValvaTo.Select.Api.Search
{
    #region CreateType

    /// <summary>
    /// HistoricalLookupEntry mapped by Microsoft.OData.Client.Design.T4 version 1.0.0.
    /// </summary>
    [TypeSerializerAttribute(typeof(HistoricalLookupEntryJsonSerializer), "json")]
    public class HistoricalLookupEntry : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Creates a new HistoricalLookupEntry instance.
        /// </summary>
        /// <param name="code">Initial value of Code.</param>
        /// <param name="name">Initial value of Name.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static HistoricalLookupEntry Create(string code, string name)
        {
            HistoricalLookupEntry historicalLookupEntry = new HistoricalLookupEntry();
            historicalLookupEntry.Code = code;
            historicalLookupEntry.Name = name;
            return historicalLookupEntry;
        }

        /// <summary>
        /// Properties for HistoricalLookupEntry
        /// </summary>

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Code;

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                this._Code = value;
                this.OnPropertyChanged("Code");
            }
        }

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Name;

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
                this.OnPropertyChanged("Name");
            }
        }
    }

    #endregion
}
