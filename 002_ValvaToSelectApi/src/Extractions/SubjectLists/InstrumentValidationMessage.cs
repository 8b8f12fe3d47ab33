/*
 * Holds one validation message, made of a severity value and its text, as a change-tracked
 * resource serialized by InstrumentValidationMessageJsonSerializer for "json". Each setter stores
 * the field first and then reports the property name through OnPropertyChanged. Create assigns
 * both values through those setters.
 */
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
	[global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationMessageJsonSerializer), "json")]
	public class InstrumentValidationMessage : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource
	{
	    /// <summary>
	    /// A Severity left at its enum default is omitted from JSON output unless
	    /// SerializeDefaultEnums is set, so this default carries meaning on the wire.
	    /// </summary>
	    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
	    private global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationMessageSeverity _Severity;
  
	    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
	    private string _Message;
  
	    #region Factory Method

	    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public static global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationMessage Create(global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationMessageSeverity severity, string message)
		{
			return new global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationMessage
			{
				Severity = severity, 
				Message = message
			};
		}

	    #endregion
	    #region Properties

	    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
	    public global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationMessageSeverity Severity
		{
			get
			{
				return this._Severity;
			}
			set
			{
				this._Severity = value;
				this.OnPropertyChanged("Severity");
			}
		}

	    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
	    public string Message
		{
			get
			{
				return this._Message;
			}
			set
			{
				// Message has no null check, so a null string is stored and reported like any
				// other value.
				this._Message = value;
				this.OnPropertyChanged("Message");
			}
		}

	    #endregion
	}
}
