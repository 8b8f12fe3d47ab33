using ValvaTo.Select.Api.Content;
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
	[TypeSerializer(typeof(EntitiesValidateIdentifiersResultJsonSerializer), "json")]
	public class EntitiesValidateIdentifiersResult : ChangeTrackedResource
	{
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private DssCollection<ValidatedEntity> _ValidatedEntities = new DssCollection<ValidatedEntity>();

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private EntitiesValidationResult _ValidationResult;

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public static EntitiesValidateIdentifiersResult Create(DssCollection<ValidatedEntity> validatedEntities, EntitiesValidationResult validationResult)
		{
			return new EntitiesValidateIdentifiersResult
			{
				ValidatedEntities = validatedEntities,
				ValidationResult = validationResult
			};
		}

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public DssCollection<ValidatedEntity> ValidatedEntities
		{
			get
			{
				return _ValidatedEntities;
			}
			set
			{
				_ValidatedEntities = value;
				OnPropertyChanged("ValidatedEntities");
			}
		}

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public EntitiesValidationResult ValidationResult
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
	}
}
