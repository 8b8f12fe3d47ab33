namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;

    [TypeSerializerAttribute(typeof(DateRangeFilterJsonSerializer), "json")]
    public class DateRangeFilter : CriteriaListFilter
    {
        #region Factory Method

        /// <summary>
        /// Create a new <see cref="DateRangeFilter"/> object.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static DateRangeFilter Create(string name, RangeOperator op, System.Nullable<System.DateTimeOffset> max, System.Nullable<System.DateTimeOffset> min, System.Nullable<System.DateTimeOffset> value)
        {
            return new DateRangeFilter
            {
                Name = name,
                Op = op,
                Max = max,
                Min = min,
                Value = value,
            };
        }
        #endregion

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        RangeOperator _Op;

        /// <summary>
        /// Property Op.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public RangeOperator Op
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
        System.Nullable<System.DateTimeOffset> _Max;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<System.DateTimeOffset> Max
        {
            get
            {
                return this._Max;
            }

            set
            {
                this._Max = value;
                OnPropertyChanged("Max");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        System.Nullable<System.DateTimeOffset> _Min;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<System.DateTimeOffset> Min
        {
            get
            {
                return this._Min;
            }

            set
            {
                this._Min = value;
                OnPropertyChanged("Min");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        System.Nullable<System.DateTimeOffset> _Value;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<System.DateTimeOffset> Value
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
