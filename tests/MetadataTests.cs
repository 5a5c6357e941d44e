/*
 * Exercises the service metadata management service: domains, entity type classifiers, entity
 * types, traits, and the trait assignments that decide which trait values an entity must carry.
 * Each test opens its own client through Client() and disposes it. Most tests confirm a change by
 * reading the definition back. The assignment test also creates physicians through an entity
 * proxy, because an accepted or refused creation is how an assignment's effect shows.
 */
using MinoTia.HL7.ITS.Extension.EIS;

namespace MinoTia.EIS.Proxy.Tests {
    
    public class MetadataTests : EisTest {
        
        /// <summary>
        /// Returns a new client on the Metadata address each time it is called; the caller owns and
        /// disposes it.
        /// </summary>
        private ServiceMetadataManagementClient Client() {
            return new ServiceMetadataManagementClient(Binding, Address("Metadata"));
        }
        
        [Xunit.Fact]
        public void DomainIsCreatedUpdatedAndRetrieved() {
            using (ServiceMetadataManagementClient client = Client()) {
                client.CreateDomain(new Domain { Identifier = "D1", Name = "First" });
                client.UpdateDomainDefinition(new Domain { Identifier = "D1", Name = "Renamed" });
                Xunit.Assert.Equal("Renamed", client.RetrieveDomainDefinition("D1").Name);
                // Creating a second domain with an identifier that already exists is refused with
                // a fault.
                Xunit.Assert.ThrowsAny<System.ServiceModel.FaultException>(() => client.CreateDomain(new Domain { Identifier = "D1" }));
            }
        }
        
        [Xunit.Fact]
        public void EntityTypeClassifierIsCreatedRetrievedAndUpdated() {
            using (ServiceMetadataManagementClient client = Client()) {
                client.CreateEntityTypeClassifier(new EntityTypeClassifier { Identifier = "C1", Name = "Person" });
                Xunit.Assert.Equal("Person", client.RetrieveEntityTypeClassifierDefinition("C1").Name);
                client.UpdateEntityTypeClassifierDefinition(new EntityTypeClassifier { Identifier = "C1", Name = "Human" });
                Xunit.Assert.Equal("Human", client.RetrieveEntityTypeClassifierDefinition("C1").Name);
            }
        }
        
        [Xunit.Fact]
        public void EntityTypeIsCreatedUpdatedAndAssignedToADomain() {
            using (ServiceMetadataManagementClient client = Client()) {
                client.CreateDomain(new Domain { Identifier = "D1", Name = "First" });
                client.CreateEntityType(new EntityType { Identifier = "T1", Name = "Nurse" });
                client.UpdateEntityTypeDefinition(new EntityType { Identifier = "T1", Name = "Physician" });
                Xunit.Assert.Equal("Physician", client.RetrieveEntityTypeDefinition("T1").Name);
                client.AssignEntityTypeToDomain("T1", "D1");
                client.RemoveEntityTypeFromDomain("T1", "D1");
                // The assignment was already removed, so removing it a second time faults.
                Xunit.Assert.ThrowsAny<System.ServiceModel.FaultException>(() => client.RemoveEntityTypeFromDomain("T1", "D1"));
            }
        }
        
        [Xunit.Fact]
        public void TraitIsCreatedUpdatedAndRetrieved() {
            using (ServiceMetadataManagementClient client = Client()) {
                client.CreateTrait(new Trait { Identifier = "Name", Name = "Name" });
                client.UpdateTraitDefinition(new Trait { Identifier = "Name", Name = "Family name" });
                Xunit.Assert.Equal("Family name", client.RetrieveTraitDefinition("Name").Name);
            }
        }
        
        [Xunit.Fact]
        public void TraitAssignmentsDecideWhichTraitsAnEntityNeeds() {
            SetUpPhysicians("D1", "D2");
            using (ServiceMetadataManagementClient client = Client())
            using (EntityManagementProxy entities = new EntityManagementProxy(Binding, Address("Entity"))) {
                // Before any assignment is changed, a physician with no Name value is refused.
                Xunit.Assert.ThrowsAny<System.ServiceModel.FaultException>(() => CreatePhysician(entities, "D1", "a", null, null));
                // The two lists are paired by position: domain D1 gets false, which lets D1
                // physicians omit a Name while D2 still requires one.
                client.UpdateTraitAssignments("Name", "Physician", List("D1"), List(false));
                CreatePhysician(entities, "D1", "b", null, null);
                Xunit.Assert.ThrowsAny<System.ServiceModel.FaultException>(() => CreatePhysician(entities, "D2", "c", null, null));
                // Removing the Name assignments for both domains drops the requirement in D2 as
                // well, so c is now accepted there.
                client.RemoveTraitAssignments("Name", "Physician", List("D1", "D2"));
                CreatePhysician(entities, "D2", "c", null, null);
                
                // The flag true makes License required for physicians, so d, which has no last
                // value, is refused until the flag is changed to false.
                client.CreateTraitAssignment("License", "Physician", true);
                Xunit.Assert.ThrowsAny<System.ServiceModel.FaultException>(() => CreatePhysician(entities, "D2", "d", "Doe", null));
                client.UpdateTraitAssignment("License", "Physician", false);
                CreatePhysician(entities, "D2", "d", "Doe", null);
                client.RemoveTraitAssignment("License", "Physician");
                // A second removal of the same assignment faults.
                Xunit.Assert.ThrowsAny<System.ServiceModel.FaultException>(() => client.RemoveTraitAssignment("License", "Physician"));
            }
        }
    }
}
