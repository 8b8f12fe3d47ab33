/*
 * Pairs a raw stream with the content type, encoding, MD5 and disposition values that describe it.
 */
namespace ValvaTo.Select.Core.RestApi.IO
{
    using System.IO;

    public interface IContentStream
    {
        string ContentType { get; }
        string ContentEncoding { get; }
        string ContentMd5 { get; }
        string ContentDisposition { get; }
        Stream Stream { get; }
    }
}
