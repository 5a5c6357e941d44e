/*
 * Runs a client against an EIS service. Three proxies, for the metadata, entity and query
 * contracts, share one BasicHttpBinding, and each sits at its own endpoint under the base address.
 * The metadata definitions are made first. Then each new entity's returned identifier is kept, and
 * those identifiers drive the final lookup.
 */
using MinoTia.EIS.Proxy;
using MinoTia.HL7.ITS.Extension.EIS;

namespace Example {
    
    // Sets up a domain, an entity type and a trait, creates two entities and finds them again.
    public static class Program {
        
        public static void Main(string[] args) {
            // A base address taken from the first argument must end with a slash, because the
            // endpoint names are appended to it directly.
            string baseAddress = (args.Length > 0) ? args[0] : "http://127.0.0.1:8733/eis/";
            System.ServiceModel.BasicHttpBinding binding = new System.ServiceModel.BasicHttpBinding();
            using (ServiceMetadataManagementClient metadata = new ServiceMetadataManagementClient(binding, new System.ServiceModel.EndpointAddress(baseAddress + "Metadata")))
            using (EntityManagementProxy entities = new EntityManagementProxy(binding, new System.ServiceModel.EndpointAddress(baseAddress + "Entity")))
            using (QueryFunctionsProxy query = new QueryFunctionsProxy(binding, new System.ServiceModel.EndpointAddress(baseAddress + "Query"))) {
                // All four setup calls share one try block. A fault from the first call that fails
                // skips the rest, so a rerun against a service that already has the domain skips
                // all four.
                try {
                    metadata.CreateDomain(new Domain { Identifier = "Clinic", Name = "Clinic" });
                    metadata.CreateEntityType(new EntityType { Identifier = "Patient", Name = "Patient" });
                    metadata.AssignEntityTypeToDomain("Patient", "Clinic");
                    metadata.CreateTrait(new Trait { Identifier = "Name", Name = "Name" });
                }
                catch (System.ServiceModel.FaultException e) {
                    System.Console.WriteLine("Set up already: " + e.Message);
                }
                System.Collections.Generic.List<string> identifiers = new System.Collections.Generic.List<string>();
                foreach (string name in new[] { "Ada Byron", "Alan Turing" }) {
                    identifiers.Add(entities.CreateEntity(new Entity { DomainIdentifier = "Clinic", EntityTypeIdentifier = "Patient", Traits = new TraitList { { "Name", name } } }));
                }
                // Both Status and Traits must come back non-null, and each entity's Traits must
                // hold "Name", or the line below throws.
                foreach (Entity entity in query.FindEntitiesById(identifiers, "Patient", "Clinic", null)) {
                    System.Console.WriteLine(entity.EntityIdentifier + " " + entity.Status.Code + " " + entity.Traits["Name"]);
                }
            }
        }
    }
}
