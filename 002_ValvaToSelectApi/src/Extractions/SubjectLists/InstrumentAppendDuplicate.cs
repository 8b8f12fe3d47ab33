/*
 * Holds a pair of validated instruments as a change-tracked resource: one is recorded as the
 * duplicate and the other as the instrument it duplicates. Both setters store the value and then
 * report the property name through OnPropertyChanged. The TypeSerializer attribute ties the type
 * to InstrumentAppendDuplicateJsonSerializer for the "json" format.
 */
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
	[global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentAppendDuplicateJsonSerializer), "json")]
	public class InstrumentAppendDuplicate : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource
	{
	    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
	    private global::ValvaTo.Select.Api.Content.ValidatedInstrument _Duplicate;
  
	    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
	    private global::ValvaTo.Select.Api.Content.ValidatedInstrument _DuplicateOf;
  
	    #region Factory Method

	    /// <summary>
	    /// Sets both values through the property setters rather than the fields, so each is
	    /// reported as changed just as a caller's own assignment would be.
	    /// </summary>
	    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public static global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentAppendDuplicate Create(global::ValvaTo.Select.Api.Content.ValidatedInstrument duplicate, global::ValvaTo.Select.Api.Content.ValidatedInstrument duplicateOf)
		{
			return new global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentAppendDuplicate
			{
				Duplicate = duplicate, 
				DuplicateOf = duplicateOf
			};
		}

	    #endregion
	    #region Properties

	    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
	    public global::ValvaTo.Select.Api.Content.ValidatedInstrument Duplicate
		{
			get
			{
				return this._Duplicate;
			}
			set
			{
				// The field is written before the change is reported, so code reacting to the
				// notification already reads the new value.
				this._Duplicate = value;
				this.OnPropertyChanged("Duplicate");
			}
		}

	    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
	    public global::ValvaTo.Select.Api.Content.ValidatedInstrument DuplicateOf
		{
			get
			{
				return this._DuplicateOf;
			}
			set
			{
				this._DuplicateOf = value;
				this.OnPropertyChanged("DuplicateOf");
			}
		}

	    #endregion
	}
}
