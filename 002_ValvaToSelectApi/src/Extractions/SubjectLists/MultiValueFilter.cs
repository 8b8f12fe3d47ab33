namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;

    [TypeSerializerAttribute(typeof(MultiValueFilterJsonSerializer), "json")]
    public class MultiValueFilter : CriteriaListFilter
    {
        #region Factory Method

        /// <summary>
        /// Create a new <see cref="MultiValueFilter"/> object.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static MultiValueFilter Create(string name, MultiValueOperator op, DssCollection<string> values)
        {
            return new MultiValueFilter
            {
                Name = name,
                Op = op,
                Values = values,
            };
        }
        #endregion

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        MultiValueOperator _Op;

        /// <summary>
        /// Property Op.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public MultiValueOperator Op
        {
            get
            {
                return this._Op;
            }

            set
            {
                this._Op = value;
                OnPropertyChanged("Op");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        DssCollection<string> _Values = new DssCollection<string>() ;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<string> Values
        {
            get
            {
                return this._Values;
            }

            set
            {
                this._Values = value;
                OnPropertyChanged("Values");
            }
        }
    }
}
