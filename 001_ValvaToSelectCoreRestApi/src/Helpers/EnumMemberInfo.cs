namespace ValvaTo.Select.Core.RestApi.Helpers
{
    /// <summary>
    /// Describes one member of the enum <typeparamref name="T"/>.
    /// </summary>
    public class EnumMemberInfo<T>
    {
        public T Member { get; set; }
        public string Code { get; set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public string EnumMemberValue { get; set; }
    }
}
