// Stand-in for the EIS back end (see EisStandIn.cs): the link algorithm and its conflicts, in memory.
// Link trait values are compared for equality, ignoring case, whatever the comparison function.
using System.Linq;

namespace EisService {
    
    public partial class EisStandIn : MinoTia.EIS.Proxy.ILinkAlgorithmManagement {
        
        private readonly System.Collections.Generic.List<string> _functions = new System.Collections.Generic.List<string>();
        
        private readonly System.Collections.Generic.Dictionary<int, MinoTia.HL7.ITS.Extension.EIS.LinkTrait> _linkTraits = new System.Collections.Generic.Dictionary<int, MinoTia.HL7.ITS.Extension.EIS.LinkTrait>();
        
        private int _lastLinkTraitIdentifier;
        
        private void CheckLinkTrait(MinoTia.HL7.ITS.Extension.EIS.LinkTrait linkTrait) {
            Get(_traits, linkTrait.TraitIdentifier, "trait");
            if (!_functions.Contains(linkTrait.FunctionName)) {
                throw Fault("Unknown comparison function '" + linkTrait.FunctionName + "'");
            }
        }
        
        public int AddTraitToLinkAlgorithm(MinoTia.HL7.ITS.Extension.EIS.LinkTrait linkTrait) {
            CheckLinkTrait(linkTrait);
            linkTrait.Identifier = ++_lastLinkTraitIdentifier;
            _linkTraits.Add(linkTrait.Identifier, linkTrait);
            return linkTrait.Identifier;
        }
        
        public void ModifyTraitFromLinkAlgorithm(MinoTia.HL7.ITS.Extension.EIS.LinkTrait linkTrait) {
            CheckLinkTrait(linkTrait);
            Update(_linkTraits, linkTrait.Identifier, linkTrait, "link trait");
        }
        
        public void DeleteTraitFromLinkAlgorithm(int linkTraitIdentifier) {
            Get(_linkTraits, linkTraitIdentifier, "link trait");
            _linkTraits.Remove(linkTraitIdentifier);
        }
        
        public MinoTia.HL7.ITS.Extension.EIS.LinkTrait GetLinkTrait(int linkTraitIdentifier) {
            return Get(_linkTraits, linkTraitIdentifier, "link trait");
        }
        
        public System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.LinkTrait> GetAllLinkTraits() {
            return _linkTraits.Values.ToList();
        }
        
        public void InsertFunction(string functionName) {
            if (_functions.Contains(functionName)) {
                throw Fault("The comparison function '" + functionName + "' exists");
            }
            _functions.Add(functionName);
        }
        
        public System.Collections.Generic.List<string> GetAllFunctions() {
            return _functions;
        }
        
        public void DeleteFunction(string functionName) {
            if (!_functions.Remove(functionName)) {
                throw Fault("Unknown comparison function '" + functionName + "'");
            }
        }
        
        private bool Conflict(MinoTia.HL7.ITS.Extension.EIS.Entity first, MinoTia.HL7.ITS.Extension.EIS.Entity second) {
            string firstValue, secondValue;
            return (first != second) && (first.EntityTypeIdentifier == second.EntityTypeIdentifier) && (_linkTraits.Count > 0)
                && _linkTraits.Values.All(linkTrait => first.Traits.TryGetValue(linkTrait.TraitIdentifier, out firstValue) && second.Traits.TryGetValue(linkTrait.TraitIdentifier, out secondValue)
                    && !string.IsNullOrEmpty(firstValue) && string.Equals(firstValue, secondValue, System.StringComparison.OrdinalIgnoreCase))
                && !_links.Contains(System.Tuple.Create(Key(first), Key(second)));
        }
        
        public System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.Entity> ListConflictingEntities(string domainIdentifier, string entityTypeIdentifier, string entityIdentifier, System.Collections.Generic.List<string> domainIdentifiers) {
            MinoTia.HL7.ITS.Extension.EIS.Entity entity = Find(domainIdentifier, entityTypeIdentifier, entityIdentifier);
            return Select(other => In(domainIdentifiers, other.DomainIdentifier) && Conflict(entity, other), null);
        }
        
        public System.Collections.Generic.Dictionary<MinoTia.HL7.ITS.Extension.EIS.Entity, MinoTia.HL7.ITS.Extension.EIS.Entity> ListConflicts(System.Collections.Generic.List<string> domainIdentifiers, string entityTypeIdentifier, System.Collections.Generic.List<string> traitListOutputIdentifiers) {
            System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.Entity> entities = _entities.Values.Where(entity => In(domainIdentifiers, entity.DomainIdentifier) && (entity.EntityTypeIdentifier == entityTypeIdentifier)).ToList();
            System.Collections.Generic.Dictionary<MinoTia.HL7.ITS.Extension.EIS.Entity, MinoTia.HL7.ITS.Extension.EIS.Entity> conflicts = new System.Collections.Generic.Dictionary<MinoTia.HL7.ITS.Extension.EIS.Entity, MinoTia.HL7.ITS.Extension.EIS.Entity>();
            for (int i = 0; i < entities.Count; i++) {
                foreach (MinoTia.HL7.ITS.Extension.EIS.Entity other in entities.Skip(i + 1).Where(other => Conflict(entities[i], other))) {
                    conflicts.Add(Copy(entities[i], traitListOutputIdentifiers), Copy(other, traitListOutputIdentifiers));
                }
            }
            return conflicts;
        }
    }
}
