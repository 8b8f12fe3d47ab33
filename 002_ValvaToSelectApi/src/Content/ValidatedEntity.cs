using System;
using System.CodeDom.Compiler;

/// <summary>
/// ValvaTo.Select.Api.Content.ValidatedEntity
/// </summary>
namespace ValvaTo.Select.Api.Content
{
	/// <summary>
	/// ValidatedEntity
	/// </summary>
	[ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ValidatedEntityJsonSerializer), "json")]
	public class ValidatedEntity : ValvaTo.Select.Api.Content.EntityIdentifier
	{
		/// <summary>
		/// Create a ValvaTo.Select.Api.Content.ValidatedEntity instance
		/// </summary>
		/// <param name="identifier">ValvaTo.Select.Api.Content.EntityIdentifier.Identifier</param>
		/// <param name="identifierType">ValvaTo.Select.Api.Content.EntityIdentifier.IdentifierType</param>
		/// <param name="userDefinedIdentifier">ValvaTo.Select.Api.Content.EntityIdentifier.UserDefinedIdentifier</param>
		/// <param name="userDefinedIdentifier2">ValvaTo.Select.Api.Content.EntityIdentifier.UserDefinedIdentifier2</param>
		/// <param name="userDefinedIdentifier3">ValvaTo.Select.Api.Content.EntityIdentifier.UserDefinedIdentifier3</param>
		/// <param name="userDefinedIdentifier4">ValvaTo.Select.Api.Content.EntityIdentifier.UserDefinedIdentifier4</param>
		/// <param name="userDefinedIdentifier5">ValvaTo.Select.Api.Content.EntityIdentifier.UserDefinedIdentifier5</param>
		/// <param name="userDefinedIdentifier6">ValvaTo.Select.Api.Content.EntityIdentifier.UserDefinedIdentifier6</param>
		/// <param name="key">Initial value of Key.</param>
		/// <param name="description">Initial value of Description.</param>
		/// <param name="instrumentType">Initial value of InstrumentType.</param>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public static ValidatedEntity Create(string identifier, ValvaTo.Select.Api.Content.IdentifierType identifierType, string userDefinedIdentifier, string userDefinedIdentifier2, string userDefinedIdentifier3, string userDefinedIdentifier4, string userDefinedIdentifier5, string userDefinedIdentifier6, string key, string description, ValvaTo.Select.Api.Content.InstrumentType instrumentType) {
			return new ValidatedEntity
			{
				Identifier = identifier,
				IdentifierType = identifierType,
				UserDefinedIdentifier = userDefinedIdentifier,
				UserDefinedIdentifier2 = userDefinedIdentifier2,
				UserDefinedIdentifier3 = userDefinedIdentifier3,
				UserDefinedIdentifier4 = userDefinedIdentifier4,
				UserDefinedIdentifier5 = userDefinedIdentifier5,
				UserDefinedIdentifier6 = userDefinedIdentifier6,
				Key = key,
				Description = description,
				InstrumentType = instrumentType,
			};
		}

		/// <summary>
		/// Backing field for Key
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private System.String _Key;
		/// <summary>
		/// Can be empty if none of the parameters could be mapped to a key
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public System.String Key
		{
			get {
				return this._Key;
			}
			set {
				this._Key = value;
				OnPropertyChanged("Key");
			}
		}

		/// <summary>
		/// Backing field for Description
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private System.String _Description;
		/// <summary>
		/// Result description
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public System.String Description
		{
			get {
				return this._Description;
			}
			set {
				this._Description = value;
				OnPropertyChanged("Description");
			}
		}

		/// <summary>
		/// Backing field for InstrumentType
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private ValvaTo.Select.Api.Content.InstrumentType _InstrumentType;
		/// <summary>
		/// Instrument Type
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public ValvaTo.Select.Api.Content.InstrumentType InstrumentType
		{
			get {
				return this._InstrumentType;
			}
			set {
				this._InstrumentType = value;
				OnPropertyChanged("InstrumentType");
			}
		}
	}
}
