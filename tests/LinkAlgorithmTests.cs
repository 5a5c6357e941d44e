/*
 * Exercises the link algorithm management service: comparison functions, numbered link traits, and
 * the conflicts those traits produce between physician entities. xUnit builds a new instance for
 * every test, so the physician setup and the shared client in the constructor are repeated per
 * test. Tests that need more open their own client or entity proxy on the same binding. Each test
 * inserts the functions it relies on first, because a trait that names a function never inserted
 * is refused.
 */
using MinoTia.HL7.ITS.Extension.EIS;

namespace MinoTia.EIS.Proxy.Tests {
    
    public class LinkAlgorithmTests : EisTest {
        
        private readonly LinkAlgorithmManagementClient _client;
        
        public LinkAlgorithmTests() {
            SetUpPhysicians("D1", "D2");
            _client = new LinkAlgorithmManagementClient(Binding, Address("LinkAlgorithm"));
        }
        
        [Xunit.Fact]
        public void ComparisonFunctionsAreInsertedListedAndDeleted() {
            _client.InsertFunction("Exact");
            _client.InsertFunction("Soundex");
            // The expected sequence checks both content and order, so functions are expected to be
            // listed in insertion order.
            Xunit.Assert.Equal(new[] { "Exact", "Soundex" }, _client.GetAllFunctions());
            _client.DeleteFunction("Exact");
            Xunit.Assert.Equal(new[] { "Soundex" }, _client.GetAllFunctions());
        }
        
        [Xunit.Fact]
        public void LinkTraitsAreNumberedFromOneAndNeedAnInsertedFunction() {
            _client.InsertFunction("Exact");
            // Refused with a fault because no function named Never was inserted; only Exact exists
            // at this point.
            Xunit.Assert.ThrowsAny<System.ServiceModel.FaultException>(() => _client.AddTraitToLinkAlgorithm(new LinkTrait { TraitIdentifier = "Name", FunctionName = "Never" }));
            Xunit.Assert.Equal(1, _client.AddTraitToLinkAlgorithm(new LinkTrait { TraitIdentifier = "Name", FunctionName = "Exact" }));
            Xunit.Assert.Equal(2, _client.AddTraitToLinkAlgorithm(new LinkTrait { TraitIdentifier = "Name", FunctionName = "Exact" }));
            // Identifier 1 selects the trait to change, and its trait identifier and function are
            // replaced in place.
            _client.ModifyTraitFromLinkAlgorithm(new LinkTrait { Identifier = 1, TraitIdentifier = "License", FunctionName = "Exact" });
            Xunit.Assert.Equal("License", _client.GetLinkTrait(1).TraitIdentifier);
            _client.DeleteTraitFromLinkAlgorithm(2);
            Xunit.Assert.Equal(1, Xunit.Assert.Single(_client.GetAllLinkTraits()).Identifier);
        }
        
        [Xunit.Fact]
        public void AddWhoseReplyIsLostIsNotSentAgain() {
            _client.InsertFunction("Exact");
            using (LinkAlgorithmManagementClient client = new LinkAlgorithmManagementClient(Binding, Address("LinkAlgorithm"))) {
                client.Endpoint.Behaviors.Add(new LostReply());
                // With LostReply on this second client, the call ends in TimeoutException. The
                // check below still finds exactly one trait, so the add reached the service once
                // and was not repeated.
                Xunit.Assert.Throws<System.TimeoutException>(() => client.AddTraitToLinkAlgorithm(new LinkTrait { TraitIdentifier = "Name", FunctionName = "Exact" }));
            }
            Xunit.Assert.Single(_client.GetAllLinkTraits());
        }
        
        [Xunit.Fact]
        public void EntitiesWithEqualLinkTraitValuesConflictUntilLinked() {
            using (EntityManagementProxy entities = new EntityManagementProxy(Binding, Address("Entity"))) {
                CreatePhysician(entities, "D1", "a", "Doe", "L1");
                CreatePhysician(entities, "D1", "b", "Roe", "l1");
                CreatePhysician(entities, "D2", "c", "Poe", "L1");
                CreatePhysician(entities, "D2", "d", "Doe", "L2");
                CreatePhysician(entities, "D2", "e", "Doe", null);
                // No link trait exists yet, so nothing conflicts, even though a, b and c share
                // their last value.
                Xunit.Assert.Empty(_client.ListConflictingEntities("D1", "Physician", "a", null));
                _client.InsertFunction("Exact");
                _client.AddTraitToLinkAlgorithm(new LinkTrait { TraitIdentifier = "License", FunctionName = "Exact" });
                
                // Only the License trait is compared. a, b and c match, with b's lowercase l1
                // counting as equal, while d's L2 and e's null do not.
                Xunit.Assert.Equal(new[] { "b", "c" }, _client.ListConflictingEntities("D1", "Physician", "a", null).ConvertAll(entity => entity.EntityIdentifier));
                // List("D1") narrows the search to domain D1, which leaves only b.
                Xunit.Assert.Equal("b", Xunit.Assert.Single(_client.ListConflictingEntities("D1", "Physician", "a", List("D1"))).EntityIdentifier);
                System.Collections.Generic.Dictionary<Entity, Entity> conflicts = _client.ListConflicts(null, "Physician", List("Name"));
                Xunit.Assert.Equal(new[] { "a-b", "a-c", "b-c" }, System.Linq.Enumerable.Select(conflicts, pair => pair.Key.EntityIdentifier + "-" + pair.Value.EntityIdentifier));
                // The List("Name") argument decides which trait values come back on each entity,
                // not which traits are compared.
                Xunit.Assert.All(conflicts.Keys, entity => Xunit.Assert.Equal(new[] { "Name" }, entity.Traits.Keys));
                
                entities.LinkEntities("D1", "Physician", "a", "D1", "Physician", "b");
                // Once a and b are linked they no longer conflict, which leaves only c.
                Xunit.Assert.Equal("c", Xunit.Assert.Single(_client.ListConflictingEntities("D1", "Physician", "a", null)).EntityIdentifier);
            }
        }
    }
}
