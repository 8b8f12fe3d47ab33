/*
 * Null-object versions of the select/expand interfaces: the adapter reports every property as
 * selected and none as expanded, while the strategy treats no object or type as a select/expand
 * wrapper and passes types and instances back unchanged.
 */
namespace ValvaTo.Select.Core.RestApi.SelectExpand {
	using System;

	public class NullSelectExpand : ISelectExpandAdapter {
		public bool IsExpanded(string propertyName)
		{
			return false;
		}

		public bool IsSelected(string propertyName, byte fieldIndex)
		{
			return true;
		}
	}

	public class NullSelectExpandStrategy : ISelectExpandStrategy {
		public bool IsSelectExpand(object @object)
		{
			return false;
		}

		public bool IsSelectExpand(Type type)
		{
			return false;
		}

		public Type GetElementType(Type type)
		{
			return type;
		}

		public object GetInstance(object selectExpandWrapper)
		{
			return selectExpandWrapper;
		}

		public string[] GetExpand(object selectExpandWrapper)
		{
			throw new NotSupportedException();
		}
	}
}
