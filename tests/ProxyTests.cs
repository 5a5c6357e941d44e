/*
 * Checks how the service proxies behave over their lifetime. A proxy that was closed or aborted,
 * or one built from an endpoint configuration name, still serves its next call. A service fault
 * reaches the caller as a FaultException. The same proxies work again once the service is stopped
 * and started.
 */
using MinoTia.HL7.ITS.Extension.EIS;

namespace MinoTia.EIS.Proxy.Tests {
    
    public class ProxyTests : EisTest {
        
        [Xunit.Fact]
        public void ClosedOrAbortedProxyWorksOnItsNextCall() {
            ServiceMetadataManagementClient client = new ServiceMetadataManagementClient(Binding, Address("Metadata"));
            client.CreateDomain(new Domain { Identifier = "D1", Name = "First" });
            client.Close();
            // The call after Close is expected to succeed on the same proxy instance; the same
            // holds after Abort below.
            Xunit.Assert.Equal("First", client.RetrieveDomainDefinition("D1").Name);
            client.Abort();
            Xunit.Assert.Equal("First", client.RetrieveDomainDefinition("D1").Name);
            client.Close();
        }
        
        [Xunit.Fact]
        public void ProxyFromEndpointConfigurationWorksAgainAfterClose() {
            using (ServiceMetadataManagementClient client = new ServiceMetadataManagementClient("Metadata", BaseAddress + "Metadata")) {
                client.CreateDomain(new Domain { Identifier = "D1", Name = "First" });
                client.Close();
                Xunit.Assert.Equal("First", client.RetrieveDomainDefinition("D1").Name);
            }
        }
        
        [Xunit.Fact]
        public void ServiceFaultReachesTheCaller() {
            using (ServiceMetadataManagementClient client = new ServiceMetadataManagementClient(Binding, Address("Metadata"))) {
                System.ServiceModel.FaultException fault = Xunit.Assert.ThrowsAny<System.ServiceModel.FaultException>(() => client.RetrieveDomainDefinition("Nowhere"));
                // The fault message is expected to include the identifier that was not found.
                Xunit.Assert.Contains("Nowhere", fault.Message);
            }
        }
        
        [Xunit.Fact]
        public void ProxyWorksAgainAfterTheServiceStartsAgain() {
            using (AdministrationProxy administration = new AdministrationProxy(Binding, Address("Administration")))
            using (QueryFunctionsProxy query = new QueryFunctionsProxy(Binding, Address("Query"))) {
                Xunit.Assert.Empty(query.ListSupportedDomains());
                administration.Stop();
                // While the service is stopped, any exception type is accepted; after Start the
                // same query proxy is expected to work without being recreated.
                Xunit.Assert.ThrowsAny<System.Exception>(() => query.ListSupportedDomains());
                administration.Start();
                Xunit.Assert.Empty(query.ListSupportedDomains());
            }
        }
    }
}
