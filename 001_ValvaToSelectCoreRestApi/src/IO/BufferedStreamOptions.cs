/*
 * Holds the settings that AsyncBufferedStream reads: block size, queue budget, whether to dispose
 * the source, and when buffering starts.
 */
namespace ValvaTo.Select.Core.RestApi.IO
{
    public class BufferedStreamOptions
    {
        public BufferedStreamOptions()
        {
            DisposeSourceStream = true;
            this.MaxBufferBytes = 32*1024;
            this.MaxProcessBufferBytes = 200*1024;
            this.BlockSize = 4*1024;
            this.WaitForFirstReadBeforeBuffering = true;
        }

        public int MaxBufferBytes { get; set; }

        public int MaxProcessBufferBytes { get; set; }
        public int BlockSize { get; set; }
        public bool DisposeSourceStream { get; set; }
        public bool WaitForFirstReadBeforeBuffering { get; set; }

        /// <summary>
        /// Shared and mutable: AsyncBufferedStream uses it when no options are passed, so changing
        /// it affects every later stream built that way.
        /// </summary>
        public static BufferedStreamOptions Default = new BufferedStreamOptions();
    }
}
