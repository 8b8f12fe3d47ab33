using System;
using System.CodeDom.Compiler;

using ValvaTo.Select.Api.Extractions.ReportTemplates;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof (ContentFieldFormatJsonSerializer), "json")]
    public abstract class ContentFieldFormat : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ContentFieldNumberFormat CreateFieldNumberFormat(System.Nullable<int> decimalPlaces, ContentFieldDecimalSeparator decimalSeparator, System.Nullable<int> integerPlaces, System.Nullable<bool> useLeadingZero, ContentFieldNegativeSignPosition negativeSignPosition, ContentFieldThousandsSeparator thousandSeparator, System.Nullable<bool> useThousandSeparator, System.Nullable<bool> useTrailingZero)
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
        public static ContentFieldDateFormat CreateFieldDateFormat(string dateFormat)
        {
            return new ContentFieldDateFormat {
                DateFormat = dateFormat};
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ContentFieldTextFormat CreateFieldTextFormat(ContentFieldCapitalizationType capitalization)
        {
            return new ContentFieldTextFormat {
                Capitalization = capitalization};
        }
    }
}
