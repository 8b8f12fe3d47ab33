namespace ValvaTo.Select.Core.RestApi.IO
{
    using System.IO;

    /// <summary>
    /// Adapter that exposes additional inner streams.
    /// </summary>
    /// <remarks>This interface is typically implemented by <see cref="Stream"/> implementations that
    /// wrap other streams and delegate some or all of its work to these inner streams.</remarks>
    public interface IStreamAdapter
    {
        /// <summary>
        /// Gets the inner stream.
        /// </summary>
        /// <value>The inner stream.</value>
        Stream InnerStream { get; }
    }
}
