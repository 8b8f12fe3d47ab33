using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using System.CodeDom.Compiler;

namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
	[TypeSerializer(typeof(InstrumentsAppendIdentifiersResultJsonSerializer), "json")]
	public class InstrumentsAppendIdentifiersResult : ChangeTrackedResource
	{
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private InstrumentsValidationResult _ValidationResult;

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private InstrumentsAppendResult _AppendResult;

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public static InstrumentsAppendIdentifiersResult Create(InstrumentsValidationResult validationResult, InstrumentsAppendResult appendResult)
		{
			return new InstrumentsAppendIdentifiersResult
			{
				ValidationResult = validationResult,
				AppendResult = appendResult
			};
		}

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public InstrumentsValidationResult ValidationResult
		{
			get
			{
				return _ValidationResult;
			}
			set
			{
				_ValidationResult = value;
				OnPropertyChanged("ValidationResult");
			}
		}

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public InstrumentsAppendResult AppendResult
		{
			get
			{
				return _AppendResult;
			}
			set
			{
				_AppendResult = value;
				OnPropertyChanged("AppendResult");
			}
		}
	}
}
