namespace ValvaTo.Select.Api.Content
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using System.CodeDom.Compiler;
    using Microsoft.OData.Client;

    /// <summary>
    /// Factset LDB States
    /// </summary>
    [Microsoft.OData.Client.EntitySet("States")]
    [TypeSerializer(typeof(StateJsonSerializer), "json")]
    [Key("Code")]
    public class State : ChangeTrackedResource
    {
        #region Properties
    
        /// <summary>
        /// Property 'Code'
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Code;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Code
        {
            get { return _Code; }
            set
            {
                _Code = value;
                this.OnPropertyChanged("Code");
            }
        }
    
        /// <summary>
        /// Property 'Name'
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Name;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
                this.OnPropertyChanged("Name");
            }
        }
        #endregion
    }
}
