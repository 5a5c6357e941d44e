/*
 * Declares six WCF service contracts, each an interface grouping operations by area: queries over
 * entities; metadata for domains, entity types, classifiers and traits; link traits and functions;
 * changes to entities; a bulk import; and administration. Every interface is marked as a service
 * contract and every method as an operation with default settings. So each call, void ones
 * included, is a request that waits for a reply, and a fault raised by the service surfaces at the
 * client as a FaultException. The data passed and returned is the plain classes of
 * MinoTia.HL7.ITS.Extension.EIS, written by the data contract serializer.
 */
namespace MinoTia.EIS.Proxy {
    
    /// <summary>
    /// The entities a query returns are built from the deserialized reply. Changes a client makes
    /// to them stay on the client unless they are passed to another operation.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute()]
    public interface IQueryFunctions {
        
        /// <summary>
        /// Parameters travel as body elements named after them. Renaming a parameter here changes
        /// the message and breaks clients built against the old name. A null list and an empty list
        /// serialize differently, as a nil element and an empty one, so the service can tell them
        /// apart.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.Entity> FindEntitiesByTrait(MinoTia.HL7.ITS.Extension.EIS.TraitList TraitListInput, System.Collections.Generic.List<string> TraitListOutputIdentifiers, System.Collections.Generic.List<string> DomainIdentifiers, System.Collections.Generic.List<string> EntityTypeIdentifiers);
        
        /// <summary>
        /// Returns one Entity rather than a list, so a missing entity can only come back as a null
        /// reply or a fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        MinoTia.HL7.ITS.Extension.EIS.Entity GetInformationForEntity(string domainIdentifier, string entityTypeIdentifier, string entityIdentifier);
        
        /// <summary>
        /// The status is a CE whose only member is Code. Passing null sends a nil element rather
        /// than an empty code.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.Entity> ListEntitiesByEntityTypeAndDomain(string domainIdentifier, string entityTypeIdentifier, System.Collections.Generic.List<string> traitIdentifiers, MinoTia.HL7.ITS.CE status);
        
        /// <summary>
        /// The first three arguments name one entity by domain, entity type and identifier, the
        /// triple the entity operations also use; the list is a separate set of domain identifiers.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.Entity> ListLinkedEntities(string domainIdentifier, string entityTypeIdentifier, string entityIdentifier, System.Collections.Generic.List<string> domainIdentifiers);
        
        /// <summary>
        /// Takes no arguments. Each SupportDomain carries the Domain fields plus a list of entity
        /// type identifiers.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.SupportDomain> ListSupportedDomains();
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.SupportedEntityClassifier> ListSupportedEntityTypesClassifiers(System.Collections.Generic.List<string> listOfEntitiesTypesClassifier);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.SupportedTrait> ListTraitDefinitions(System.Collections.Generic.List<string> listOfTraitsIdentifiers);
        
        /// <summary>
        /// The order here is entity type, then domain, which is the reverse of
        /// GetInformationForEntity and the list operations above. Program passes "Patient" then
        /// "Clinic" to match.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.Entity> FindEntitiesById(System.Collections.Generic.List<string> entityIdentifiers, string entityTypeIdentifier, string domainIdentifier, System.Collections.Generic.List<string> traitListOutputIdentifiers);
    }
    
    /// <summary>
    /// Domains, entity type classifiers, entity types and traits each have a create, an update and
    /// a retrieve operation. Retrieve takes only the string identifier, while create and update
    /// take the whole definition object.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute()]
    public interface IServiceMetadataManagement {
        
        [System.ServiceModel.OperationContractAttribute()]
        void CreateDomain(MinoTia.HL7.ITS.Extension.EIS.Domain domain);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateDomainDefinition(MinoTia.HL7.ITS.Extension.EIS.Domain domain);
        
        [System.ServiceModel.OperationContractAttribute()]
        MinoTia.HL7.ITS.Extension.EIS.Domain RetrieveDomainDefinition(string domainIdentifier);
        
        [System.ServiceModel.OperationContractAttribute()]
        void CreateEntityTypeClassifier(MinoTia.HL7.ITS.Extension.EIS.EntityTypeClassifier classifier);
        
        [System.ServiceModel.OperationContractAttribute()]
        MinoTia.HL7.ITS.Extension.EIS.EntityTypeClassifier RetrieveEntityTypeClassifierDefinition(string etcIdentifier);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateEntityTypeClassifierDefinition(MinoTia.HL7.ITS.Extension.EIS.EntityTypeClassifier classifier);
        
        [System.ServiceModel.OperationContractAttribute()]
        void CreateEntityType(MinoTia.HL7.ITS.Extension.EIS.EntityType entityType);
        
        [System.ServiceModel.OperationContractAttribute()]
        MinoTia.HL7.ITS.Extension.EIS.EntityType RetrieveEntityTypeDefinition(string entityTypeIdentifier);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateEntityTypeDefinition(MinoTia.HL7.ITS.Extension.EIS.EntityType entityType);
        
        /// <summary>
        /// The order is entity type, then domain, the reverse of most query operations. Both are
        /// strings, so a swapped call still compiles.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void AssignEntityTypeToDomain(string entityTypeIdentifier, string domainIdentifier);
        
        [System.ServiceModel.OperationContractAttribute()]
        void RemoveEntityTypeFromDomain(string entityTypeIdentifier, string domainIdentifier);
        
        [System.ServiceModel.OperationContractAttribute()]
        void CreateTrait(MinoTia.HL7.ITS.Extension.EIS.Trait trait);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateTraitDefinition(MinoTia.HL7.ITS.Extension.EIS.Trait trait);
        
        [System.ServiceModel.OperationContractAttribute()]
        MinoTia.HL7.ITS.Extension.EIS.Trait RetrieveTraitDefinition(string traitIdentifier);
        
        /// <summary>
        /// The domains and the mandatory flags travel as two separate lists, and nothing in the
        /// contract ties their lengths or order together.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void CreateTraitAssignments(string traitIdentifier, string entityTypeIdentifier, System.Collections.Generic.List<string> domainIdentifiers, System.Collections.Generic.List<bool> is_Mandatory);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateTraitAssignments(string traitIdentifier, string entityTypeIdentifier, System.Collections.Generic.List<string> domainIdentifiers, System.Collections.Generic.List<bool> is_MandatoryList);
        
        [System.ServiceModel.OperationContractAttribute()]
        void RemoveTraitAssignments(string traitIdentifier, string entityTypeIdentifier, System.Collections.Generic.List<string> domainIdentifiers);
        
        /// <summary>
        /// WCF rejects two operations with the same name in one contract unless OperationContract
        /// sets Name. So the singular forms, which take no domain list, could not be overloads of
        /// the plural ones without that.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void CreateTraitAssignment(string traitIdentifier, string entityTypeIdentifier, bool isMandatory);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateTraitAssignment(string traitIdentifier, string entityTypeIdentifier, bool isMandatory);
        
        [System.ServiceModel.OperationContractAttribute()]
        void RemoveTraitAssignment(string traitIdentifier, string entityTypeIdentifier);
    }
    
    /// <summary>
    /// Link traits are the one kind identified by an int rather than a string.
    /// AddTraitToLinkAlgorithm returns an int, the same type the get and delete operations take.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute()]
    public interface ILinkAlgorithmManagement {
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddTraitToLinkAlgorithm(MinoTia.HL7.ITS.Extension.EIS.LinkTrait linkTrait);
        
        [System.ServiceModel.OperationContractAttribute()]
        void ModifyTraitFromLinkAlgorithm(MinoTia.HL7.ITS.Extension.EIS.LinkTrait linkTrait);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteTraitFromLinkAlgorithm(int linkTraitIdentifier);
        
        [System.ServiceModel.OperationContractAttribute()]
        MinoTia.HL7.ITS.Extension.EIS.LinkTrait GetLinkTrait(int linkTraitIdentifier);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.LinkTrait> GetAllLinkTraits();
        
        /// <summary>
        /// Functions are handled by name alone, and LinkTrait.FunctionName holds such a name as a
        /// plain string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void InsertFunction(string functionName);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<string> GetAllFunctions();
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteFunction(string functionName);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.Entity> ListConflictingEntities(string domainIdentifier, string entityTypeIdentifier, string entityIdentifier, System.Collections.Generic.List<string> domainIdentifiers);
        
        /// <summary>
        /// The reply is a dictionary keyed by Entity. Entity does not override Equals or
        /// GetHashCode, so on the client its keys compare by reference. They can be reached by
        /// iterating the pairs, but not by looking up a newly built Entity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.Dictionary<MinoTia.HL7.ITS.Extension.EIS.Entity, MinoTia.HL7.ITS.Extension.EIS.Entity> ListConflicts(System.Collections.Generic.List<string> domainIdentifiers, string entityTypeIdentifier, System.Collections.Generic.List<string> traitListOutputIdentifiers);
    }
    
    /// <summary>
    /// CreateEntity returns a string, and Program keeps these strings as the identifiers it later
    /// passes to FindEntitiesById.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute()]
    public interface IEntityManagement {
        
        [System.ServiceModel.OperationContractAttribute()]
        void ActivateEntity(string domainIdentifier, string entityTypeIdentifier, string entityIdentifier);
        
        [System.ServiceModel.OperationContractAttribute()]
        string CreateEntity(MinoTia.HL7.ITS.Extension.EIS.Entity entity);
        
        [System.ServiceModel.OperationContractAttribute()]
        void InactivateEntity(string domainIdentifier, string entityTypeIdentifier, string entityIdentifier);
        
        /// <summary>
        /// Each side of a link is a full triple of domain, entity type and identifier, so the two
        /// entities may come from different domains or entity types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void LinkEntities(string firstDomainIdentifier, string firstEntityTypeIdentifier, string firstEntityIdentifier, string secondDomainIdentifier, string secondEntityTypeIdentifier, string secondEntityIdentifier);
        
        /// <summary>
        /// Unlike the link operations, the merge operations take one domain and one entity type for
        /// both entities they name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void MergeEntities(string domainIdentifier, string entityTypeIdentifier, string targetEntityIdentifier, string deprecatedEntityIdentifier, bool InactivateRequest);
        
        [System.ServiceModel.OperationContractAttribute()]
        string UnMergeEntities(string domainIdentifier, string entityTypeIdentifier, string firstEntityIdentifier, string secondEntityIdentifier, bool InactivateRequest);
        
        [System.ServiceModel.OperationContractAttribute()]
        string UndoMergeEntities(string domainIdentifier, string entityTypeIdentifier, string firstEntityIdentifier, string secondEntityIdentifier);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UnlinkEntities(string firstDomainIdentifier, string firstEntityTypeIdentifier, string firstEntityIdentifier, string secondDomainIdentifier, string secondEntityTypeIdentifier, string secondEntityIdentifier);
        
        /// <summary>
        /// Takes a whole Entity, so the entity to change and its new trait values arrive in one
        /// object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateTraitValues(MinoTia.HL7.ITS.Extension.EIS.Entity entity);
    }
    
    /// <summary>
    /// The file travels inline as a byte array, which is base64 text under BasicHttpBinding's
    /// default text encoding. With the default MaxReceivedMessageSize of 65536 bytes, the 4-to-3
    /// growth leaves room for at most about 49152 bytes of file, less the envelope, unless the
    /// receiving binding raises that limit.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute()]
    public interface IBulkEntityManagement {
        
        /// <summary>
        /// A DataTable in a reply serializes only when its TableName is set; an unnamed table makes
        /// the reply fail.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataTable ImportPhysicians(byte[] file, string domain, string importOption, string priority);
    }
    
    /// <summary>
    /// PurgeEntity names an entity by the same domain, entity type and identifier triple as the
    /// entity operations. The other three operations take no arguments and return nothing.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute()]
    public interface IAdministration {
        
        [System.ServiceModel.OperationContractAttribute()]
        void PurgeEntity(string domainIdentifier, string entityTypeIdentifier, string entityIdentifier);
        
        [System.ServiceModel.OperationContractAttribute()]
        void RefreshCache();
        
        [System.ServiceModel.OperationContractAttribute()]
        void Stop();
        
        [System.ServiceModel.OperationContractAttribute()]
        void Start();
    }
}
