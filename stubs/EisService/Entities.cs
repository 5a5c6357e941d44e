// Stand-in for the EIS back end (see EisStandIn.cs): entity management and the queries, in memory.
using System.Linq;

namespace EisService {
    
    public partial class EisStandIn : MinoTia.EIS.Proxy.IEntityManagement, MinoTia.EIS.Proxy.IQueryFunctions {
        
        private class KeptMerge {
            
            public MinoTia.HL7.ITS.Extension.EIS.Entity Target;
            
            public MinoTia.HL7.ITS.Extension.EIS.Entity Deprecated;
            
            public System.Collections.Generic.List<System.Tuple<string, string>> Links = new System.Collections.Generic.List<System.Tuple<string, string>>();
        }
        
        private readonly System.Collections.Generic.Dictionary<string, MinoTia.HL7.ITS.Extension.EIS.Entity> _entities = new System.Collections.Generic.Dictionary<string, MinoTia.HL7.ITS.Extension.EIS.Entity>();
        
        // each link is held both ways, as a pair of entity keys
        private readonly System.Collections.Generic.HashSet<System.Tuple<string, string>> _links = new System.Collections.Generic.HashSet<System.Tuple<string, string>>();
        
        // target and deprecated entity keys to what the merge changed
        private readonly System.Collections.Generic.Dictionary<System.Tuple<string, string>, KeptMerge> _merges = new System.Collections.Generic.Dictionary<System.Tuple<string, string>, KeptMerge>();
        
        private System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.SupportDomain> _supportedDomains;
        
        private System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.SupportedEntityClassifier> _supportedClassifiers;
        
        private System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.SupportedTrait> _supportedTraits;
        
        private static string Key(string domainIdentifier, string entityTypeIdentifier, string entityIdentifier) {
            return domainIdentifier + "/" + entityTypeIdentifier + "/" + entityIdentifier;
        }
        
        private static string Key(MinoTia.HL7.ITS.Extension.EIS.Entity entity) {
            return Key(entity.DomainIdentifier, entity.EntityTypeIdentifier, entity.EntityIdentifier);
        }
        
        private MinoTia.HL7.ITS.Extension.EIS.Entity Find(string domainIdentifier, string entityTypeIdentifier, string entityIdentifier) {
            return Get(_entities, Key(domainIdentifier, entityTypeIdentifier, entityIdentifier), "entity");
        }
        
        private static MinoTia.HL7.ITS.Extension.EIS.Entity Copy(MinoTia.HL7.ITS.Extension.EIS.Entity entity, System.Collections.Generic.List<string> traitIdentifiers) {
            MinoTia.HL7.ITS.Extension.EIS.Entity copy = new MinoTia.HL7.ITS.Extension.EIS.Entity { DomainIdentifier = entity.DomainIdentifier, EntityTypeIdentifier = entity.EntityTypeIdentifier, EntityIdentifier = entity.EntityIdentifier, Status = new MinoTia.HL7.ITS.CE { Code = entity.Status.Code }, Traits = new MinoTia.HL7.ITS.Extension.EIS.TraitList() };
            foreach (System.Collections.Generic.KeyValuePair<string, string> trait in entity.Traits.Where(trait => In(traitIdentifiers, trait.Key))) {
                copy.Traits.Add(trait.Key, trait.Value);
            }
            return copy;
        }
        
        private System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.Entity> Select(System.Func<MinoTia.HL7.ITS.Extension.EIS.Entity, bool> predicate, System.Collections.Generic.List<string> traitIdentifiers) {
            return _entities.Values.Where(predicate).Select(entity => Copy(entity, traitIdentifiers)).ToList();
        }
        
        private System.Collections.Generic.IEnumerable<MinoTia.HL7.ITS.Extension.EIS.Entity> Linked(MinoTia.HL7.ITS.Extension.EIS.Entity entity) {
            string key = Key(entity);
            return _links.Where(link => link.Item1 == key).Select(link => _entities[link.Item2]).ToList();
        }
        
        private void CheckTraits(MinoTia.HL7.ITS.Extension.EIS.TraitList traits) {
            foreach (string traitIdentifier in traits.Keys) {
                Get(_traits, traitIdentifier, "trait");
            }
        }
        
        private static void SetStatus(MinoTia.HL7.ITS.Extension.EIS.Entity entity, string code) {
            entity.Status = new MinoTia.HL7.ITS.CE { Code = code };
        }
        
        public string CreateEntity(MinoTia.HL7.ITS.Extension.EIS.Entity entity) {
            if (!Get(_domainEntityTypes, entity.DomainIdentifier, "domain").Contains(entity.EntityTypeIdentifier)) {
                throw Fault("The domain '" + entity.DomainIdentifier + "' does not hold the entity type '" + entity.EntityTypeIdentifier + "'");
            }
            entity.Traits = entity.Traits ?? new MinoTia.HL7.ITS.Extension.EIS.TraitList();
            CheckTraits(entity.Traits);
            foreach (System.Collections.Generic.KeyValuePair<System.Tuple<string, string, string>, bool> assignment in _assignments) {
                string value;
                if (assignment.Value && (assignment.Key.Item2 == entity.EntityTypeIdentifier) && ((assignment.Key.Item3 == null) || (assignment.Key.Item3 == entity.DomainIdentifier))
                        && (!entity.Traits.TryGetValue(assignment.Key.Item1, out value) || string.IsNullOrEmpty(value))) {
                    throw Fault("The mandatory trait '" + assignment.Key.Item1 + "' has no value");
                }
            }
            if (string.IsNullOrEmpty(entity.EntityIdentifier)) {
                entity.EntityIdentifier = System.Guid.NewGuid().ToString("N");
            }
            SetStatus(entity, "active");
            Create(_entities, Key(entity), entity, "entity");
            return entity.EntityIdentifier;
        }
        
        public void UpdateTraitValues(MinoTia.HL7.ITS.Extension.EIS.Entity entity) {
            MinoTia.HL7.ITS.Extension.EIS.Entity stored = Find(entity.DomainIdentifier, entity.EntityTypeIdentifier, entity.EntityIdentifier);
            CheckTraits(entity.Traits);
            foreach (System.Collections.Generic.KeyValuePair<string, string> trait in entity.Traits) {
                stored.Traits[trait.Key] = trait.Value;
            }
        }
        
        public void ActivateEntity(string domainIdentifier, string entityTypeIdentifier, string entityIdentifier) {
            SetStatus(Find(domainIdentifier, entityTypeIdentifier, entityIdentifier), "active");
        }
        
        public void InactivateEntity(string domainIdentifier, string entityTypeIdentifier, string entityIdentifier) {
            SetStatus(Find(domainIdentifier, entityTypeIdentifier, entityIdentifier), "inactive");
        }
        
        public void LinkEntities(string firstDomainIdentifier, string firstEntityTypeIdentifier, string firstEntityIdentifier, string secondDomainIdentifier, string secondEntityTypeIdentifier, string secondEntityIdentifier) {
            string first = Key(Find(firstDomainIdentifier, firstEntityTypeIdentifier, firstEntityIdentifier));
            string second = Key(Find(secondDomainIdentifier, secondEntityTypeIdentifier, secondEntityIdentifier));
            _links.Add(System.Tuple.Create(first, second));
            _links.Add(System.Tuple.Create(second, first));
        }
        
        public void UnlinkEntities(string firstDomainIdentifier, string firstEntityTypeIdentifier, string firstEntityIdentifier, string secondDomainIdentifier, string secondEntityTypeIdentifier, string secondEntityIdentifier) {
            Unlink(Key(Find(firstDomainIdentifier, firstEntityTypeIdentifier, firstEntityIdentifier)), Key(Find(secondDomainIdentifier, secondEntityTypeIdentifier, secondEntityIdentifier)));
        }
        
        private void Unlink(string first, string second) {
            _links.Remove(System.Tuple.Create(first, second));
            _links.Remove(System.Tuple.Create(second, first));
        }
        
        public void MergeEntities(string domainIdentifier, string entityTypeIdentifier, string targetEntityIdentifier, string deprecatedEntityIdentifier, bool InactivateRequest) {
            MinoTia.HL7.ITS.Extension.EIS.Entity target = Find(domainIdentifier, entityTypeIdentifier, targetEntityIdentifier);
            MinoTia.HL7.ITS.Extension.EIS.Entity deprecated = Find(domainIdentifier, entityTypeIdentifier, deprecatedEntityIdentifier);
            KeptMerge merge = new KeptMerge { Target = Copy(target, null), Deprecated = Copy(deprecated, null) };
            foreach (System.Collections.Generic.KeyValuePair<string, string> trait in deprecated.Traits.Where(trait => !target.Traits.ContainsKey(trait.Key)).ToList()) {
                target.Traits.Add(trait.Key, trait.Value);
            }
            foreach (MinoTia.HL7.ITS.Extension.EIS.Entity other in Linked(deprecated)) {
                if ((other != target) && _links.Add(System.Tuple.Create(Key(target), Key(other)))) {
                    _links.Add(System.Tuple.Create(Key(other), Key(target)));
                    merge.Links.Add(System.Tuple.Create(Key(target), Key(other)));
                }
            }
            if (InactivateRequest) {
                SetStatus(deprecated, "inactive");
            }
            _merges[System.Tuple.Create(Key(target), Key(deprecated))] = merge;
        }
        
        private KeptMerge TakeMerge(string domainIdentifier, string entityTypeIdentifier, string firstEntityIdentifier, string secondEntityIdentifier) {
            System.Tuple<string, string> key = System.Tuple.Create(Key(domainIdentifier, entityTypeIdentifier, firstEntityIdentifier), Key(domainIdentifier, entityTypeIdentifier, secondEntityIdentifier));
            KeptMerge merge = Get(_merges, key, "merge (into, from)");
            _merges.Remove(key);
            return merge;
        }
        
        public string UnMergeEntities(string domainIdentifier, string entityTypeIdentifier, string firstEntityIdentifier, string secondEntityIdentifier, bool InactivateRequest) {
            MinoTia.HL7.ITS.Extension.EIS.Entity split = Copy(TakeMerge(domainIdentifier, entityTypeIdentifier, firstEntityIdentifier, secondEntityIdentifier).Deprecated, null);
            split.EntityIdentifier = System.Guid.NewGuid().ToString("N");
            SetStatus(split, "active");
            _entities.Add(Key(split), split);
            if (InactivateRequest) {
                InactivateEntity(domainIdentifier, entityTypeIdentifier, secondEntityIdentifier);
            }
            return split.EntityIdentifier;
        }
        
        public string UndoMergeEntities(string domainIdentifier, string entityTypeIdentifier, string firstEntityIdentifier, string secondEntityIdentifier) {
            KeptMerge merge = TakeMerge(domainIdentifier, entityTypeIdentifier, firstEntityIdentifier, secondEntityIdentifier);
            _entities[Key(merge.Target)] = merge.Target;
            _entities[Key(merge.Deprecated)] = merge.Deprecated;
            foreach (System.Tuple<string, string> link in merge.Links) {
                Unlink(link.Item1, link.Item2);
            }
            return secondEntityIdentifier;
        }
        
        public System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.Entity> FindEntitiesByTrait(MinoTia.HL7.ITS.Extension.EIS.TraitList TraitListInput, System.Collections.Generic.List<string> TraitListOutputIdentifiers, System.Collections.Generic.List<string> DomainIdentifiers, System.Collections.Generic.List<string> EntityTypeIdentifiers) {
            string value;
            return Select(entity => In(DomainIdentifiers, entity.DomainIdentifier) && In(EntityTypeIdentifiers, entity.EntityTypeIdentifier)
                && TraitListInput.All(trait => entity.Traits.TryGetValue(trait.Key, out value) && (value == trait.Value)), TraitListOutputIdentifiers);
        }
        
        public MinoTia.HL7.ITS.Extension.EIS.Entity GetInformationForEntity(string domainIdentifier, string entityTypeIdentifier, string entityIdentifier) {
            return Find(domainIdentifier, entityTypeIdentifier, entityIdentifier);
        }
        
        public System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.Entity> ListEntitiesByEntityTypeAndDomain(string domainIdentifier, string entityTypeIdentifier, System.Collections.Generic.List<string> traitIdentifiers, MinoTia.HL7.ITS.CE status) {
            return Select(entity => (entity.DomainIdentifier == domainIdentifier) && (entity.EntityTypeIdentifier == entityTypeIdentifier) && ((status == null) || (entity.Status.Code == status.Code)), traitIdentifiers);
        }
        
        public System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.Entity> ListLinkedEntities(string domainIdentifier, string entityTypeIdentifier, string entityIdentifier, System.Collections.Generic.List<string> domainIdentifiers) {
            return Linked(Find(domainIdentifier, entityTypeIdentifier, entityIdentifier)).Where(entity => In(domainIdentifiers, entity.DomainIdentifier)).ToList();
        }
        
        public System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.Entity> FindEntitiesById(System.Collections.Generic.List<string> entityIdentifiers, string entityTypeIdentifier, string domainIdentifier, System.Collections.Generic.List<string> traitListOutputIdentifiers) {
            return Select(entity => (entity.DomainIdentifier == domainIdentifier) && (entity.EntityTypeIdentifier == entityTypeIdentifier) && In(entityIdentifiers, entity.EntityIdentifier), traitListOutputIdentifiers);
        }
        
        public System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.SupportDomain> ListSupportedDomains() {
            return _supportedDomains;
        }
        
        public System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.SupportedEntityClassifier> ListSupportedEntityTypesClassifiers(System.Collections.Generic.List<string> listOfEntitiesTypesClassifier) {
            return _supportedClassifiers.Where(classifier => In(listOfEntitiesTypesClassifier, classifier.Identifier)).ToList();
        }
        
        public System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.SupportedTrait> ListTraitDefinitions(System.Collections.Generic.List<string> listOfTraitsIdentifiers) {
            return _supportedTraits.Where(trait => In(listOfTraitsIdentifiers, trait.Identifier)).ToList();
        }
    }
}
