using MinoTia.HL7.ITS.Extension.EIS;

// Mono's HTTP listeners are not safe to open from several tests at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MinoTia.EIS.Proxy.Tests {
    
    // Each test gets its own stand-in EIS service on a free port of 127.0.0.1.
    public abstract class EisTest : System.IDisposable {
        
        protected readonly EisService.EisStandIn Service;
        
        protected readonly string BaseAddress;
        
        protected EisTest() {
            System.Net.Sockets.TcpListener listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            BaseAddress = "http://127.0.0.1:" + ((System.Net.IPEndPoint)listener.LocalEndpoint).Port + "/eis/";
            listener.Stop();
            Service = new EisService.EisStandIn(BaseAddress);
        }
        
        protected System.ServiceModel.EndpointAddress Address(string name) {
            return new System.ServiceModel.EndpointAddress(BaseAddress + name);
        }
        
        /// <summary>
        /// Each access builds a new BasicHttpBinding with default settings.
        /// </summary>
        protected static System.ServiceModel.BasicHttpBinding Binding {
            get { return new System.ServiceModel.BasicHttpBinding(); }
        }
        
        /// <summary>
        /// List("a", "b") gives a List&lt;string&gt; and List(true) a List&lt;bool&gt;, as the
        /// proxy signatures take lists.
        /// </summary>
        protected static System.Collections.Generic.List<T> List<T>(params T[] items) {
            return new System.Collections.Generic.List<T>(items);
        }
        
        // Domains holding the entity type Physician, with the traits Name (mandatory there) and License.
        protected void SetUpPhysicians(params string[] domains) {
            using (ServiceMetadataManagementClient metadata = new ServiceMetadataManagementClient(Binding, Address("Metadata"))) {
                // The entity type and both traits are created once per call, before the loop, so a
                // test passes all its domains in one call.
                metadata.CreateEntityType(new EntityType { Identifier = "Physician", Name = "Physician" });
                metadata.CreateTrait(new Trait { Identifier = "Name", Name = "Name" });
                metadata.CreateTrait(new Trait { Identifier = "License", Name = "License" });
                foreach (string domain in domains) {
                    metadata.CreateDomain(new Domain { Identifier = domain, Name = domain });
                    metadata.AssignEntityTypeToDomain("Physician", domain);
                    // Only Name gets an assignment, one per domain; List(domain) and List(true)
                    // are matched by position.
                    metadata.CreateTraitAssignments("Name", "Physician", List(domain), List(true));
                }
            }
        }
        
        protected string CreatePhysician(EntityManagementProxy entities, string domain, string identifier, string name, string license) {
            TraitList traits = new TraitList { { "Name", name } };
            if (license != null) {
                // A null license leaves the key out of the trait list instead of sending a null
                // value.
                traits.Add("License", license);
            }
            // Returns the identifier the service reports; the tests pass "" to have one generated.
            return entities.CreateEntity(new Entity { DomainIdentifier = domain, EntityTypeIdentifier = "Physician", EntityIdentifier = identifier, Traits = traits });
        }
        
        public void Dispose() {
            Service.Dispose();
        }
    }
    
    // Added to a proxy's endpoint, it throws a TimeoutException for each reply the service sends, as if the reply were lost.
    public class LostReply : System.ServiceModel.Description.IEndpointBehavior, System.ServiceModel.Dispatcher.IClientMessageInspector {
        
        public void ApplyClientBehavior(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.ClientRuntime clientRuntime) {
            clientRuntime.MessageInspectors.Add(this);
        }
        
        public void AfterReceiveReply(ref System.ServiceModel.Channels.Message reply, object correlationState) {
            // The service has already received and handled the request at this point, so only the
            // client sees the failure.
            throw new System.TimeoutException("The reply was lost");
        }
        
        public object BeforeSendRequest(ref System.ServiceModel.Channels.Message request, System.ServiceModel.IClientChannel channel) {
            return null;
        }
        
        /// <summary>
        /// No binding parameters, dispatch changes or checks are needed for a client-side
        /// inspector.
        /// </summary>
        public void AddBindingParameters(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters) {
        }
        
        public void ApplyDispatchBehavior(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.EndpointDispatcher endpointDispatcher) {
        }
        
        public void Validate(System.ServiceModel.Description.ServiceEndpoint endpoint) {
        }
    }
}
