using System;
using System.Configuration;
using System.IO;
using iTFF.WPF.AWSECommerceService;
using iTFF.WPF.LyricWikiService;
using StandInServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace iTFF.WPF.Tests
{
    /// <summary>
    /// Starts the stand-in services in the tests' process, on the address of the tests' own
    /// configuration, where its endpoints point.
    /// </summary>
    public class StandInServicesFixture : IDisposable
    {
        public StandInServicesFixture()
        {
            Address = ConfigurationManager.AppSettings["StandInServicesAddress"];
            // Files are served from the Data folder next to the test binaries.
            Server = new StandInServer(Address, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data"));
            Server.Start();
            MonoServiceContracts.Register(typeof(AWSECommerceServicePortType), typeof(LyricWikiPortType));
        }

        public string Address { get; private set; }

        public StandInServer Server { get; private set; }

        public string DataFile(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name);
        }

        public void Dispose()
        {
            // xUnit calls this once, after the last test of the collection, stopping the server.
            Server.Dispose();
        }
    }

    /// <summary>
    /// The name must match exactly the string in each test class's Collection attribute.
    /// </summary>
    [CollectionDefinition("Stand-in services")]
    public class StandInServicesCollection : ICollectionFixture<StandInServicesFixture>
    {
    }
}
