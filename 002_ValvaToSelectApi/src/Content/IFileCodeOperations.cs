/*
 * Synchronous FileCode lookups: one by string code, all as an IDssEnumerable, or all from a typed
 * link.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Core.RestApi;

	public partial interface IFileCodeOperations
	{
        FileCode Get(string code);
        IDssEnumerable<FileCode> GetAll();
        IDssEnumerable<FileCode> GetAll(Select.Core.RestApi.ResourceLink<FileCode> nextPageLink);    }
}
