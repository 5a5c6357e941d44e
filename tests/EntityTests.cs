using MinoTia.HL7.ITS.Extension.EIS;

namespace MinoTia.EIS.Proxy.Tests {
    
    public class EntityTests : EisTest {
        
        private readonly EntityManagementProxy _entities;
        
        private readonly QueryFunctionsProxy _query;
        
        public EntityTests() {
            SetUpPhysicians("D1", "D2");
            _entities = new EntityManagementProxy(Binding, Address("Entity"));
            _query = new QueryFunctionsProxy(Binding, Address("Query"));
        }
        
        /// <summary>
        /// Always looks in D1, so tests only use it for D1 physicians.
        /// </summary>
        private Entity Get(string identifier) {
            return _query.GetInformationForEntity("D1", "Physician", identifier);
        }
        
        [Xunit.Fact]
        public void CreatedEntityIsActiveAndKeepsTheValuesAnUpdateLeaves() {
            // An empty identifier asks the service for a generated one, hence the non-empty check.
            string identifier = CreatePhysician(_entities, "D1", "", "Doe", "L1");
            Xunit.Assert.NotEmpty(identifier);
            // The update sends only License, and the asserts below expect Name to keep "Doe", so
            // traits left out of an update stay as they were.
            _entities.UpdateTraitValues(new Entity { DomainIdentifier = "D1", EntityTypeIdentifier = "Physician", EntityIdentifier = identifier, Traits = new TraitList { { "License", "L2" } } });
            Entity entity = Get(identifier);
            Xunit.Assert.Equal("active", entity.Status.Code);
            Xunit.Assert.Equal("Doe", entity.Traits["Name"]);
            Xunit.Assert.Equal("L2", entity.Traits["License"]);
        }
        
        [Xunit.Fact]
        public void CreateWhoseReplyIsLostIsNotSentAgain() {
            // A separate proxy carries LostReply so that _entities keeps working normally for the
            // rest of the test.
            using (EntityManagementProxy entities = new EntityManagementProxy(Binding, Address("Entity"))) {
                entities.Endpoint.Behaviors.Add(new LostReply());
                Xunit.Assert.Throws<System.TimeoutException>(() => CreatePhysician(entities, "D1", "", "Doe", null));
            }
            // The service did create the entity although the client got a timeout; exactly one
            // entity proves the proxy did not send the create again.
            Xunit.Assert.Single(_query.ListEntitiesByEntityTypeAndDomain("D1", "Physician", null, null));
        }
        
        [Xunit.Fact]
        public void EntityOfATypeItsDomainDoesNotHoldIsRefused() {
            using (ServiceMetadataManagementClient metadata = new ServiceMetadataManagementClient(Binding, Address("Metadata"))) {
                // With Physician removed from D1, creating a D1 physician is expected to fault.
                metadata.RemoveEntityTypeFromDomain("Physician", "D1");
            }
            Xunit.Assert.ThrowsAny<System.ServiceModel.FaultException>(() => CreatePhysician(_entities, "D1", "a", "Doe", null));
        }
        
        [Xunit.Fact]
        public void EntityIsInactivatedAndActivated() {
            CreatePhysician(_entities, "D1", "a", "Doe", null);
            _entities.InactivateEntity("D1", "Physician", "a");
            Xunit.Assert.Equal("inactive", Get("a").Status.Code);
            _entities.ActivateEntity("D1", "Physician", "a");
            Xunit.Assert.Equal("active", Get("a").Status.Code);
        }
        
        [Xunit.Fact]
        public void LinkHoldsBothWaysUntilUnlinked() {
            CreatePhysician(_entities, "D1", "a", "Doe", null);
            CreatePhysician(_entities, "D2", "b", "Doe", null);
            _entities.LinkEntities("D1", "Physician", "a", "D2", "Physician", "b");
            Xunit.Assert.Equal("a", Xunit.Assert.Single(_query.ListLinkedEntities("D2", "Physician", "b", null)).EntityIdentifier);
            // The link was made from a to b but is removed from b to a, and is then gone from a's
            // side as well.
            _entities.UnlinkEntities("D2", "Physician", "b", "D1", "Physician", "a");
            Xunit.Assert.Empty(_query.ListLinkedEntities("D1", "Physician", "a", null));
        }
        
        [Xunit.Fact]
        public void UndoneMergePutsBothEntitiesBack() {
            CreatePhysician(_entities, "D1", "a", "Doe", null);
            CreatePhysician(_entities, "D1", "b", "Dough", "L1");
            CreatePhysician(_entities, "D1", "c", "Other", null);
            _entities.LinkEntities("D1", "Physician", "b", "D1", "Physician", "c");
            // a is the survivor: it keeps its own Name "Doe" over b's "Dough", gains b's License
            // L1 and takes over b's link to c, while b turns inactive.
            _entities.MergeEntities("D1", "Physician", "a", "b", true);
            Xunit.Assert.Equal("Doe", Get("a").Traits["Name"]);
            Xunit.Assert.Equal("L1", Get("a").Traits["License"]);
            Xunit.Assert.Equal("c", Xunit.Assert.Single(_query.ListLinkedEntities("D1", "Physician", "a", null)).EntityIdentifier);
            Xunit.Assert.Equal("inactive", Get("b").Status.Code);
            
            // Undo returns b's identifier and reverses all of that; a second undo of the same pair
            // is expected to fault.
            Xunit.Assert.Equal("b", _entities.UndoMergeEntities("D1", "Physician", "a", "b"));
            Xunit.Assert.False(Get("a").Traits.ContainsKey("License"));
            Xunit.Assert.Empty(_query.ListLinkedEntities("D1", "Physician", "a", null));
            Xunit.Assert.Equal("active", Get("b").Status.Code);
            Xunit.Assert.ThrowsAny<System.ServiceModel.FaultException>(() => _entities.UndoMergeEntities("D1", "Physician", "a", "b"));
        }
        
        [Xunit.Fact]
        public void UnmergeSplitsTheMergedEntityOutAsANewOne() {
            CreatePhysician(_entities, "D1", "a", "Doe", null);
            CreatePhysician(_entities, "D1", "b", "Dough", "L1");
            // Unmerging before any merge is expected to fault.
            Xunit.Assert.ThrowsAny<System.ServiceModel.FaultException>(() => _entities.UnMergeEntities("D1", "Physician", "a", "b", true));
            _entities.MergeEntities("D1", "Physician", "a", "b", false);
            // Unmerge returns a new identifier instead of reviving b: the new entity carries b's
            // Name and is active, a keeps L1, and b stays inactive.
            string split = _entities.UnMergeEntities("D1", "Physician", "a", "b", true);
            Xunit.Assert.NotEqual("b", split);
            Xunit.Assert.Equal("Dough", Get(split).Traits["Name"]);
            Xunit.Assert.Equal("active", Get(split).Status.Code);
            Xunit.Assert.Equal("L1", Get("a").Traits["License"]);
            Xunit.Assert.Equal("inactive", Get("b").Status.Code);
        }
        
        [Xunit.Fact]
        public void EntitiesAreFoundByIdTraitAndStatusWithTheTraitsAsked() {
            CreatePhysician(_entities, "D1", "a", "Doe", "L1");
            CreatePhysician(_entities, "D1", "b", "Roe", "L2");
            CreatePhysician(_entities, "D2", "c", "Doe", "L1");
            _entities.InactivateEntity("D1", "Physician", "b");
            
            // The inactive b is still found by identifier, and List("Name") trims each returned
            // entity to that one trait.
            System.Collections.Generic.List<Entity> found = _query.FindEntitiesById(List("a", "b"), "Physician", "D1", List("Name"));
            Xunit.Assert.Equal(new[] { "a", "b" }, found.ConvertAll(entity => entity.EntityIdentifier));
            Xunit.Assert.All(found, entity => Xunit.Assert.Equal(new[] { "Name" }, entity.Traits.Keys));
            // The trim only applies to the returned copies; the stored a still has both traits.
            Xunit.Assert.Equal(2, Get("a").Traits.Count);
            
            // Name "Doe" matches a in D1 and c in D2, since a null domain list searches all
            // domains.
            Xunit.Assert.Equal(2, _query.FindEntitiesByTrait(new TraitList { { "Name", "Doe" } }, null, null, List("Physician")).Count);
            // Both traits must match and only D2 is searched, which leaves c alone.
            Xunit.Assert.Equal("c", Xunit.Assert.Single(_query.FindEntitiesByTrait(new TraitList { { "Name", "Doe" }, { "License", "L1" } }, null, List("D2"), null)).EntityIdentifier);
            
            // A null status lists both a and the inactive b.
            Xunit.Assert.Equal(2, _query.ListEntitiesByEntityTypeAndDomain("D1", "Physician", null, null).Count);
            // Filtering on inactive leaves only b, trimmed to its License L2.
            Entity inactive = Xunit.Assert.Single(_query.ListEntitiesByEntityTypeAndDomain("D1", "Physician", List("License"), new MinoTia.HL7.ITS.CE { Code = "inactive" }));
            Xunit.Assert.Equal("b", inactive.EntityIdentifier);
            Xunit.Assert.Equal("L2", Xunit.Assert.Single(inactive.Traits).Value);
        }
        
        [Xunit.Fact]
        public void LinkedEntitiesAreListedWithinTheDomainsAsked() {
            CreatePhysician(_entities, "D1", "a", "Doe", null);
            CreatePhysician(_entities, "D1", "b", "Doe", null);
            CreatePhysician(_entities, "D2", "c", "Doe", null);
            _entities.LinkEntities("D1", "Physician", "a", "D1", "Physician", "b");
            _entities.LinkEntities("D1", "Physician", "a", "D2", "Physician", "c");
            // A null domain list returns both the D1 and the D2 link, and List("D2") leaves only
            // c.
            Xunit.Assert.Equal(2, _query.ListLinkedEntities("D1", "Physician", "a", null).Count);
            Xunit.Assert.Equal("c", Xunit.Assert.Single(_query.ListLinkedEntities("D1", "Physician", "a", List("D2"))).EntityIdentifier);
        }
    }
}
