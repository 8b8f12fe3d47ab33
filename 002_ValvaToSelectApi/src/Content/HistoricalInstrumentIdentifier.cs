using System;
using System.CodeDom.Compiler;

/// <summary>
/// ValvaTo.Select.Api.Content.HistoricalInstrumentIdentifier
/// </summary>
namespace ValvaTo.Select.Api.Content
{
	/// <summary>
	/// HistoricalInstrumentIdentifier
	/// </summary>
	[ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(HistoricalInstrumentIdentifierJsonSerializer), "json")]
	public class HistoricalInstrumentIdentifier : ValvaTo.Select.Api.Content.InstrumentIdentifier
	{
		/// <summary>
		/// Create a ValvaTo.Select.Api.Content.HistoricalInstrumentIdentifier instance
		/// </summary>
		/// <param name="identifier">ValvaTo.Select.Api.Content.EntityIdentifier.Identifier</param>
		/// <param name="identifierType">ValvaTo.Select.Api.Content.EntityIdentifier.IdentifierType</param>
		/// <param name="userDefinedIdentifier">ValvaTo.Select.Api.Content.EntityIdentifier.UserDefinedIdentifier</param>
		/// <param name="userDefinedIdentifier2">ValvaTo.Select.Api.Content.EntityIdentifier.UserDefinedIdentifier2</param>
		/// <param name="userDefinedIdentifier3">ValvaTo.Select.Api.Content.EntityIdentifier.UserDefinedIdentifier3</param>
		/// <param name="userDefinedIdentifier4">ValvaTo.Select.Api.Content.EntityIdentifier.UserDefinedIdentifier4</param>
		/// <param name="userDefinedIdentifier5">ValvaTo.Select.Api.Content.EntityIdentifier.UserDefinedIdentifier5</param>
		/// <param name="userDefinedIdentifier6">ValvaTo.Select.Api.Content.EntityIdentifier.UserDefinedIdentifier6</param>
		/// <param name="source">Initial value of Source.</param>
		/// <param name="rangeStart">Initial value of RangeStart.</param>
		/// <param name="rangeEnd">Initial value of RangeEnd.</param>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public static HistoricalInstrumentIdentifier Create(string identifier, ValvaTo.Select.Api.Content.IdentifierType identifierType, string userDefinedIdentifier, string userDefinedIdentifier2, string userDefinedIdentifier3, string userDefinedIdentifier4, string userDefinedIdentifier5, string userDefinedIdentifier6, string source, System.DateTimeOffset rangeStart, System.DateTimeOffset rangeEnd) {
			return new HistoricalInstrumentIdentifier
			{
				Identifier = identifier,
				IdentifierType = identifierType,
				UserDefinedIdentifier = userDefinedIdentifier,
				UserDefinedIdentifier2 = userDefinedIdentifier2,
				UserDefinedIdentifier3 = userDefinedIdentifier3,
				UserDefinedIdentifier4 = userDefinedIdentifier4,
				UserDefinedIdentifier5 = userDefinedIdentifier5,
				UserDefinedIdentifier6 = userDefinedIdentifier6,
				Source = source,
				RangeStart = rangeStart,
				RangeEnd = rangeEnd,
			};
		}

		/// <summary>
		/// Backing field for RangeStart
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private System.DateTimeOffset _RangeStart;
		/// <summary>
		/// Start of the returned range
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public System.DateTimeOffset RangeStart
		{
			get {
				return this._RangeStart;
			}
			set {
				this._RangeStart = value;
				OnPropertyChanged("RangeStart");
			}
		}

		/// <summary>
		/// Backing field for RangeEnd
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private System.DateTimeOffset _RangeEnd;
		/// <summary>
		/// End of the returned range
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public System.DateTimeOffset RangeEnd
		{
			get {
				return this._RangeEnd;
			}
			set {
				this._RangeEnd = value;
				OnPropertyChanged("RangeEnd");
			}
		}
	}
}
