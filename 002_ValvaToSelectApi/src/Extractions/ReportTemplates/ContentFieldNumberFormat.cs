using System;
using System.CodeDom.Compiler;

using ValvaTo.Select.Api.Extractions.ReportTemplates;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof (ContentFieldNumberFormatJsonSerializer), "json")]
    public class ContentFieldNumberFormat : ContentFieldFormat
    {
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ContentFieldNumberFormat Create(System.Nullable<int> decimalPlaces, ContentFieldDecimalSeparator decimalSeparator, System.Nullable<int> integerPlaces, System.Nullable<bool> useLeadingZero, ContentFieldNegativeSignPosition negativeSignPosition, ContentFieldThousandsSeparator thousandSeparator, System.Nullable<bool> useThousandSeparator, System.Nullable<bool> useTrailingZero)
        {
            return new ContentFieldNumberFormat {
                DecimalPlaces = decimalPlaces, 
                DecimalSeparator = decimalSeparator, 
                IntegerPlaces = integerPlaces, 
                UseLeadingZero = useLeadingZero, 
                NegativeSignPosition = negativeSignPosition, 
                ThousandSeparator = thousandSeparator, 
                UseThousandSeparator = useThousandSeparator, 
                UseTrailingZero = useTrailingZero};
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<int> _DecimalPlaces;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<int> DecimalPlaces
        {
            get
            {
                return this._DecimalPlaces;
            }
            set
            {
                this._DecimalPlaces = value;
                this.OnPropertyChanged("DecimalPlaces");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ContentFieldDecimalSeparator _DecimalSeparator;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ContentFieldDecimalSeparator DecimalSeparator
        {
            get
            {
                return this._DecimalSeparator;
            }
            set
            {
                this._DecimalSeparator = value;
                this.OnPropertyChanged("DecimalSeparator");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<int> _IntegerPlaces;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<int> IntegerPlaces
        {
            get
            {
                return this._IntegerPlaces;
            }
            set
            {
                this._IntegerPlaces = value;
                this.OnPropertyChanged("IntegerPlaces");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<bool> _UseLeadingZero;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<bool> UseLeadingZero
        {
            get
            {
                return this._UseLeadingZero;
            }
            set
            {
                this._UseLeadingZero = value;
                this.OnPropertyChanged("UseLeadingZero");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ContentFieldNegativeSignPosition _NegativeSignPosition;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ContentFieldNegativeSignPosition NegativeSignPosition
        {
            get
            {
                return this._NegativeSignPosition;
            }
            set
            {
                this._NegativeSignPosition = value;
                this.OnPropertyChanged("NegativeSignPosition");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ContentFieldThousandsSeparator _ThousandSeparator;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ContentFieldThousandsSeparator ThousandSeparator
        {
            get
            {
                return this._ThousandSeparator;
            }
            set
            {
                this._ThousandSeparator = value;
                this.OnPropertyChanged("ThousandSeparator");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<bool> _UseThousandSeparator;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<bool> UseThousandSeparator
        {
            get
            {
                return this._UseThousandSeparator;
            }
            set
            {
                this._UseThousandSeparator = value;
                this.OnPropertyChanged("UseThousandSeparator");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<bool> _UseTrailingZero;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<bool> UseTrailingZero
        {
            get
            {
                return this._UseTrailingZero;
            }
            set
            {
                this._UseTrailingZero = value;
                this.OnPropertyChanged("UseTrailingZero");
            }
        }
    }
}
