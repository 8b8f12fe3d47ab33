namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;

    [TypeSerializerAttribute(typeof(SingleValueFilterJsonSerializer), "json")]
    public class SingleValueFilter : CriteriaListFilter
    {
        #region Factory Method

        /// <summary>
        /// Create a new <see cref="SingleValueFilter"/> object.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static SingleValueFilter Create(string name, string value)
        {
            return new SingleValueFilter
            {
                Name = name,
                Value = value,
            };
        }
        #endregion

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        string _Value;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Value
        {
            get
            {
                return this._Value;
            }

            set
            {
                this._Value = value;
                OnPropertyChanged("Value");
            }
        }
    }
}
