namespace ValvaTo.Select.Core.RestApi.SelectExpand {
	/// <summary>
	/// Process-wide and settable. Replacing Default changes how ODataAnnotations unwraps result
	/// types for every caller.
	/// </summary>
	public static class SelectExpandStrategyFactory {
		static SelectExpandStrategyFactory()
		{
			Default = new NullSelectExpandStrategy(); // default behavior - $select and $expand options has no effect
		}

		public static ISelectExpandStrategy Default { get; set; }
	}
}
