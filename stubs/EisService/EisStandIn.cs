// Stand-in for the EIS back end, which can't be had here: a small in-memory service that answers
// the six contracts of MinoTia.EIS.Proxy, one ServiceHost a contract on BasicHttpBinding. This file
// holds the hosts, the administration and the metadata; the other parts are in the files beside it.
using System.Linq;

namespace EisService {
    
    [System.ServiceModel.ServiceBehaviorAttribute(InstanceContextMode = System.ServiceModel.InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public partial class EisStandIn : MinoTia.EIS.Proxy.IAdministration, MinoTia.EIS.Proxy.IServiceMetadataManagement, System.IDisposable {
        
        private static readonly string[] Names = { "Query", "Metadata", "LinkAlgorithm", "Entity", "BulkEntity", "Administration" };
        
        private static readonly System.Type[] Contracts = { typeof(MinoTia.EIS.Proxy.IQueryFunctions), typeof(MinoTia.EIS.Proxy.IServiceMetadataManagement), typeof(MinoTia.EIS.Proxy.ILinkAlgorithmManagement), typeof(MinoTia.EIS.Proxy.IEntityManagement), typeof(MinoTia.EIS.Proxy.IBulkEntityManagement), typeof(MinoTia.EIS.Proxy.IAdministration) };
        
        private readonly string _baseAddress;
        
        private readonly System.Collections.Generic.Dictionary<string, System.ServiceModel.ServiceHost> _hosts = new System.Collections.Generic.Dictionary<string, System.ServiceModel.ServiceHost>();
        
        private readonly System.Collections.Generic.Dictionary<string, MinoTia.HL7.ITS.Extension.EIS.Domain> _domains = new System.Collections.Generic.Dictionary<string, MinoTia.HL7.ITS.Extension.EIS.Domain>();
        
        private readonly System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> _domainEntityTypes = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>();
        
        private readonly System.Collections.Generic.Dictionary<string, MinoTia.HL7.ITS.Extension.EIS.EntityTypeClassifier> _classifiers = new System.Collections.Generic.Dictionary<string, MinoTia.HL7.ITS.Extension.EIS.EntityTypeClassifier>();
        
        private readonly System.Collections.Generic.Dictionary<string, MinoTia.HL7.ITS.Extension.EIS.EntityType> _entityTypes = new System.Collections.Generic.Dictionary<string, MinoTia.HL7.ITS.Extension.EIS.EntityType>();
        
        private readonly System.Collections.Generic.Dictionary<string, MinoTia.HL7.ITS.Extension.EIS.Trait> _traits = new System.Collections.Generic.Dictionary<string, MinoTia.HL7.ITS.Extension.EIS.Trait>();
        
        // trait, entity type and domain (null: every domain) to whether the trait is mandatory
        private readonly System.Collections.Generic.Dictionary<System.Tuple<string, string, string>, bool> _assignments = new System.Collections.Generic.Dictionary<System.Tuple<string, string, string>, bool>();
        
        public EisStandIn(string baseAddress) {
            // Each open host keeps thread-pool threads waiting for requests, and Mono's pool grows slowly.
            System.Threading.ThreadPool.SetMinThreads(64, 64);
            _baseAddress = baseAddress;
            RefreshCache();
            Open("Administration");
            Start();
        }
        
        public System.Collections.Generic.IEnumerable<string> Addresses {
            get { return Names.Select(name => _baseAddress + name); }
        }
        
        private void Open(string name) {
            System.ServiceModel.ServiceHost host = new System.ServiceModel.ServiceHost(this);
            host.AddServiceEndpoint(Contracts[System.Array.IndexOf(Names, name)], new System.ServiceModel.BasicHttpBinding(), _baseAddress + name);
            host.Open();
            _hosts[name] = host;
        }
        
        public void Dispose() {
            foreach (System.ServiceModel.ServiceHost host in _hosts.Values) {
                host.Close();
            }
            _hosts.Clear();
        }
        
        private static System.ServiceModel.FaultException Fault(string message) {
            return new System.ServiceModel.FaultException(message);
        }
        
        private static T Get<TKey, T>(System.Collections.Generic.Dictionary<TKey, T> items, TKey key, string kind) {
            T item;
            if ((key == null) || !items.TryGetValue(key, out item)) {
                throw Fault("Unknown " + kind + " '" + key + "'");
            }
            return item;
        }
        
        private static void Create<TKey, T>(System.Collections.Generic.Dictionary<TKey, T> items, TKey key, T item, string kind) {
            if (items.ContainsKey(key)) {
                throw Fault("The " + kind + " '" + key + "' exists");
            }
            items.Add(key, item);
        }
        
        private static void Update<TKey, T>(System.Collections.Generic.Dictionary<TKey, T> items, TKey key, T item, string kind) {
            Get(items, key, kind);
            items[key] = item;
        }
        
        private static bool In(System.Collections.Generic.List<string> identifiers, string identifier) {
            return (identifiers == null) || (identifiers.Count == 0) || identifiers.Contains(identifier);
        }
        
        public void PurgeEntity(string domainIdentifier, string entityTypeIdentifier, string entityIdentifier) {
            string key = Key(Find(domainIdentifier, entityTypeIdentifier, entityIdentifier));
            _entities.Remove(key);
            _links.RemoveWhere(link => (link.Item1 == key) || (link.Item2 == key));
            foreach (System.Tuple<string, string> merge in _merges.Keys.Where(merge => (merge.Item1 == key) || (merge.Item2 == key)).ToList()) {
                _merges.Remove(merge);
            }
        }
        
        public void RefreshCache() {
            _supportedDomains = _domains.Values.Select(domain => new MinoTia.HL7.ITS.Extension.EIS.SupportDomain { Identifier = domain.Identifier, Name = domain.Name, EntityTypeIdentifiers = new System.Collections.Generic.List<string>(_domainEntityTypes[domain.Identifier]) }).ToList();
            _supportedClassifiers = _classifiers.Values.Select(classifier => new MinoTia.HL7.ITS.Extension.EIS.SupportedEntityClassifier { Identifier = classifier.Identifier, Name = classifier.Name }).ToList();
            _supportedTraits = _traits.Values.Select(trait => new MinoTia.HL7.ITS.Extension.EIS.SupportedTrait { Identifier = trait.Identifier, Name = trait.Name }).ToList();
        }
        
        public void Stop() {
            foreach (string name in _hosts.Keys.Where(name => name != "Administration").ToList()) {
                _hosts[name].Close();
                _hosts.Remove(name);
            }
        }
        
        public void Start() {
            foreach (string name in Names.Where(name => !_hosts.ContainsKey(name))) {
                Open(name);
            }
        }
        
        public void CreateDomain(MinoTia.HL7.ITS.Extension.EIS.Domain domain) {
            Create(_domains, domain.Identifier, domain, "domain");
            _domainEntityTypes.Add(domain.Identifier, new System.Collections.Generic.List<string>());
        }
        
        public void UpdateDomainDefinition(MinoTia.HL7.ITS.Extension.EIS.Domain domain) {
            Update(_domains, domain.Identifier, domain, "domain");
        }
        
        public MinoTia.HL7.ITS.Extension.EIS.Domain RetrieveDomainDefinition(string domainIdentifier) {
            return Get(_domains, domainIdentifier, "domain");
        }
        
        public void CreateEntityTypeClassifier(MinoTia.HL7.ITS.Extension.EIS.EntityTypeClassifier classifier) {
            Create(_classifiers, classifier.Identifier, classifier, "entity type classifier");
        }
        
        public MinoTia.HL7.ITS.Extension.EIS.EntityTypeClassifier RetrieveEntityTypeClassifierDefinition(string etcIdentifier) {
            return Get(_classifiers, etcIdentifier, "entity type classifier");
        }
        
        public void UpdateEntityTypeClassifierDefinition(MinoTia.HL7.ITS.Extension.EIS.EntityTypeClassifier classifier) {
            Update(_classifiers, classifier.Identifier, classifier, "entity type classifier");
        }
        
        public void CreateEntityType(MinoTia.HL7.ITS.Extension.EIS.EntityType entityType) {
            Create(_entityTypes, entityType.Identifier, entityType, "entity type");
        }
        
        public MinoTia.HL7.ITS.Extension.EIS.EntityType RetrieveEntityTypeDefinition(string entityTypeIdentifier) {
            return Get(_entityTypes, entityTypeIdentifier, "entity type");
        }
        
        public void UpdateEntityTypeDefinition(MinoTia.HL7.ITS.Extension.EIS.EntityType entityType) {
            Update(_entityTypes, entityType.Identifier, entityType, "entity type");
        }
        
        public void AssignEntityTypeToDomain(string entityTypeIdentifier, string domainIdentifier) {
            Get(_entityTypes, entityTypeIdentifier, "entity type");
            System.Collections.Generic.List<string> entityTypes = Get(_domainEntityTypes, domainIdentifier, "domain");
            if (!entityTypes.Contains(entityTypeIdentifier)) {
                entityTypes.Add(entityTypeIdentifier);
            }
        }
        
        public void RemoveEntityTypeFromDomain(string entityTypeIdentifier, string domainIdentifier) {
            if (!Get(_domainEntityTypes, domainIdentifier, "domain").Remove(entityTypeIdentifier)) {
                throw Fault("The domain '" + domainIdentifier + "' does not hold the entity type '" + entityTypeIdentifier + "'");
            }
        }
        
        public void CreateTrait(MinoTia.HL7.ITS.Extension.EIS.Trait trait) {
            Create(_traits, trait.Identifier, trait, "trait");
        }
        
        public void UpdateTraitDefinition(MinoTia.HL7.ITS.Extension.EIS.Trait trait) {
            Update(_traits, trait.Identifier, trait, "trait");
        }
        
        public MinoTia.HL7.ITS.Extension.EIS.Trait RetrieveTraitDefinition(string traitIdentifier) {
            return Get(_traits, traitIdentifier, "trait");
        }
        
        private System.Tuple<string, string, string> Assignment(string traitIdentifier, string entityTypeIdentifier, string domainIdentifier) {
            Get(_traits, traitIdentifier, "trait");
            Get(_entityTypes, entityTypeIdentifier, "entity type");
            if (domainIdentifier != null) {
                Get(_domains, domainIdentifier, "domain");
            }
            return System.Tuple.Create(traitIdentifier, entityTypeIdentifier, domainIdentifier);
        }
        
        public void CreateTraitAssignments(string traitIdentifier, string entityTypeIdentifier, System.Collections.Generic.List<string> domainIdentifiers, System.Collections.Generic.List<bool> is_Mandatory) {
            for (int i = 0; i < domainIdentifiers.Count; i++) {
                Create(_assignments, Assignment(traitIdentifier, entityTypeIdentifier, domainIdentifiers[i]), is_Mandatory[i], "trait assignment");
            }
        }
        
        public void UpdateTraitAssignments(string traitIdentifier, string entityTypeIdentifier, System.Collections.Generic.List<string> domainIdentifiers, System.Collections.Generic.List<bool> is_MandatoryList) {
            for (int i = 0; i < domainIdentifiers.Count; i++) {
                Update(_assignments, Assignment(traitIdentifier, entityTypeIdentifier, domainIdentifiers[i]), is_MandatoryList[i], "trait assignment");
            }
        }
        
        public void RemoveTraitAssignments(string traitIdentifier, string entityTypeIdentifier, System.Collections.Generic.List<string> domainIdentifiers) {
            foreach (string domainIdentifier in domainIdentifiers) {
                RemoveAssignment(Assignment(traitIdentifier, entityTypeIdentifier, domainIdentifier));
            }
        }
        
        private void RemoveAssignment(System.Tuple<string, string, string> assignment) {
            Get(_assignments, assignment, "trait assignment");
            _assignments.Remove(assignment);
        }
        
        public void CreateTraitAssignment(string traitIdentifier, string entityTypeIdentifier, bool isMandatory) {
            Create(_assignments, Assignment(traitIdentifier, entityTypeIdentifier, null), isMandatory, "trait assignment");
        }
        
        public void UpdateTraitAssignment(string traitIdentifier, string entityTypeIdentifier, bool isMandatory) {
            Update(_assignments, Assignment(traitIdentifier, entityTypeIdentifier, null), isMandatory, "trait assignment");
        }
        
        public void RemoveTraitAssignment(string traitIdentifier, string entityTypeIdentifier) {
            RemoveAssignment(Assignment(traitIdentifier, entityTypeIdentifier, null));
        }
    }
}
