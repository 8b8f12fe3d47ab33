using System;
using ValvaTo.Select.Stubs;
using Xunit;

namespace ValvaTo.Select.Tests.Jobs
{
    /// <summary>
    /// Starts the stand-in Select server once on a free loopback port for all job tests.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        public const string UserName = "9000001";
        public const string Password = "stand-in-pass-1";

        public ServerFixture()
        {
            Server = SelectServer.Start();
        }

        public SelectServer Server { get; private set; }

        public Uri ServiceRoot
        {
            get { return Server.ServiceRoot; }
        }

        public void Dispose()
        {
            Server.Dispose();
        }
    }

    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
