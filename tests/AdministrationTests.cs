using MinoTia.HL7.ITS.Extension.EIS;

namespace MinoTia.EIS.Proxy.Tests {
    
    public class AdministrationTests : EisTest {
        
        private readonly AdministrationProxy _administration;
        
        private readonly QueryFunctionsProxy _query;
        
        /// <summary>
        /// The EisTest constructor runs before this body, so Service and BaseAddress already exist
        /// when SetUpPhysicians and Address use them.
        /// </summary>
        public AdministrationTests() {
            SetUpPhysicians("D1", "D2");
            _administration = new AdministrationProxy(Binding, Address("Administration"));
            _query = new QueryFunctionsProxy(Binding, Address("Query"));
        }
        
        [Xunit.Fact]
        public void SupportedListsShowWhatTheLastRefreshCacheFound() {
            using (ServiceMetadataManagementClient metadata = new ServiceMetadataManagementClient(Binding, Address("Metadata"))) {
                metadata.CreateEntityTypeClassifier(new EntityTypeClassifier { Identifier = "C1", Name = "Person" });
                metadata.CreateEntityTypeClassifier(new EntityTypeClassifier { Identifier = "C2", Name = "Place" });
            }
            // D1 and D2 already exist, yet the list is expected to stay empty until RefreshCache
            // runs, so these lists show the last refresh rather than the current metadata.
            Xunit.Assert.Empty(_query.ListSupportedDomains());
            _administration.RefreshCache();
            
            System.Collections.Generic.List<SupportDomain> domains = _query.ListSupportedDomains();
            Xunit.Assert.Equal(new[] { "D1", "D2" }, domains.ConvertAll(domain => domain.Identifier));
            // domains[1] is D2, which holds only Physician.
            Xunit.Assert.Equal(new[] { "Physician" }, domains[1].EntityTypeIdentifiers);
            // A null filter asks for every classifier, here C1 and C2.
            Xunit.Assert.Equal(2, _query.ListSupportedEntityTypesClassifiers(null).Count);
            Xunit.Assert.Equal("Place", Xunit.Assert.Single(_query.ListSupportedEntityTypesClassifiers(List("C2"))).Name);
            // The traits come back in the order SetUpPhysicians created them.
            Xunit.Assert.Equal(new[] { "Name", "License" }, _query.ListTraitDefinitions(null).ConvertAll(trait => trait.Identifier));
            Xunit.Assert.Equal("License", Xunit.Assert.Single(_query.ListTraitDefinitions(List("License"))).Identifier);
        }
        
        [Xunit.Fact]
        public void PurgedEntityIsGoneWithItsLinks() {
            using (EntityManagementProxy entities = new EntityManagementProxy(Binding, Address("Entity"))) {
                CreatePhysician(entities, "D1", "a", "Doe", null);
                CreatePhysician(entities, "D1", "b", "Doe", null);
                entities.LinkEntities("D1", "Physician", "a", "D1", "Physician", "b");
                _administration.PurgeEntity("D1", "Physician", "a");
            }
            Xunit.Assert.ThrowsAny<System.ServiceModel.FaultException>(() => _query.GetInformationForEntity("D1", "Physician", "a"));
            // Purging a also has to drop the link from b, so b has no linked entities left.
            Xunit.Assert.Empty(_query.ListLinkedEntities("D1", "Physician", "b", null));
        }
        
        /// <summary>
        /// Encodes the CSV text as UTF-8 and imports it into D1 with the given option, passing
        /// "High" every time; each row of the returned table reports one data line.
        /// </summary>
        private System.Data.DataTable Import(string file, string importOption) {
            using (BulkEntityManagementProxy bulk = new BulkEntityManagementProxy(Binding, Address("BulkEntity"))) {
                return bulk.ImportPhysicians(System.Text.Encoding.UTF8.GetBytes(file), "D1", importOption, "High");
            }
        }
        
        [Xunit.Fact]
        public void PhysiciansAreImportedFromAFile() {
            // Row 1 (Roe) has an empty Id, so its identifier is read back from the
            // EntityIdentifier column instead of being known in advance.
            System.Data.DataTable result = Import("Id,Name,License\np1,Doe,L1\n,Roe,L2\n", "Insert");
            Xunit.Assert.Equal(2, result.Rows.Count);
            Xunit.Assert.Equal("Created", result.Rows[1]["Result"]);
            Entity created = _query.GetInformationForEntity("D1", "Physician", (string)result.Rows[1]["EntityIdentifier"]);
            Xunit.Assert.Equal("L2", created.Traits["License"]);
            Xunit.Assert.Equal("Doe", _query.GetInformationForEntity("D1", "Physician", "p1").Traits["Name"]);
        }
        
        [Xunit.Fact]
        public void ImportSkipsOrUpdatesExistingPhysiciansAndReportsBrokenLines() {
            Import("Id,Name\np1,Doe\n", "Insert");
            // Line p1 meets the existing p1 under Insert and is skipped, while p2 has no Name,
            // which SetUpPhysicians made mandatory in D1, so its result is expected to name that
            // trait.
            System.Data.DataTable skipped = Import("Id,License\np1,L1\np2,L2\n", "Insert");
            Xunit.Assert.StartsWith("Skipped", (string)skipped.Rows[0]["Result"]);
            Xunit.Assert.Contains("Name", (string)skipped.Rows[1]["Result"]);
            Xunit.Assert.Equal(3, skipped.Rows[1]["Line"]);
            Xunit.Assert.False(_query.GetInformationForEntity("D1", "Physician", "p1").Traits.ContainsKey("License"));
            // Under Update the same p1 line is applied, and only then does p1 get License L1.
            Xunit.Assert.Equal("Updated", Import("Id,License\np1,L1\n", "Update").Rows[0]["Result"]);
            Xunit.Assert.Equal("L1", _query.GetInformationForEntity("D1", "Physician", "p1").Traits["License"]);
        }
    }
}
