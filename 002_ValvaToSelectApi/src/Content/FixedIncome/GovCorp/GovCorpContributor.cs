using System.CodeDom.Compiler;
using Microsoft.OData.Client;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;

namespace ValvaTo.Select.Api.Content.FixedIncome.GovCorp
{
#region Domain Class
    /// <summary>
	/// There are no comments for ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpContributor in the schema.
    /// </summary>
    [Key("Code")]
    [Microsoft.OData.Client.EntitySet("GovCorpContributors")]
    [TypeSerializer(typeof(GovCorpContributorJsonSerializer), "json")]
    public class GovCorpContributor : ChangeTrackedResource
    {      
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Code;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                _Code = value;
                OnPropertyChanged("Code");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Name;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
                OnPropertyChanged("Name");
            }
        }
    }
#endregion
}
