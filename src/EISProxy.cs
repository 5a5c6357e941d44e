using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace MinoTia.EIS.Proxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class QueryFunctionsProxy : System.ServiceModel.ClientBase<MinoTia.EIS.Proxy.IQueryFunctions>, MinoTia.EIS.Proxy.IQueryFunctions, System.IDisposable {

        private QueryFunctionsProxy _instance;
        
        private string _endpointConfigurationName;

        private string _remoteAddress;

        private System.ServiceModel.EndpointAddress _endpointAddress;

        private System.ServiceModel.Channels.Binding _binding;

        private bool CheckProxyInstance() {
            try {
                if ((this._instance == null)) {
                    return false;
                }
                if ((this._instance.State == System.ServiceModel.CommunicationState.Faulted)) {
                    return false;
                }
                if ((this._instance.State == System.ServiceModel.CommunicationState.Closed)) {
                    return false;
                }
                if ((this._instance.State == System.ServiceModel.CommunicationState.Closing)) {
                    return false;
                }
                return true;
            }
            catch  {
                return false;
            }
        }
        
        private void InitProxyInstance() {
            try {
                if ((this._instance != null)) {
                    if ((this._instance.State != System.ServiceModel.CommunicationState.Faulted)) {
                        this._instance.Close();
                    }
                    else {
                        this._instance.Abort();
                    }
                }
            }
            catch  {
            }
            if ((this._binding != null)) {
                this._instance = new QueryFunctionsProxy(this._binding, this._endpointAddress);
            }
            else {
                if ((this._endpointAddress != null)) {
                    this._instance = new QueryFunctionsProxy(this._endpointConfigurationName, this._endpointAddress);
                }
                else {
                    if ((this._remoteAddress != null)) {
                        this._instance = new QueryFunctionsProxy(this._endpointConfigurationName, this._remoteAddress);
                    }
                    else {
                        if ((this._endpointConfigurationName != null)) {
                            this._instance = new QueryFunctionsProxy(this._endpointConfigurationName);
                        }
                        else {
                            this._instance = new QueryFunctionsProxy();
                        }
                    }
                }
            }
        }
        
        private bool CheckThrownException(System.Exception e) {
            if ((e is System.ServiceModel.Security.MessageSecurityException)) {
                return true;
            }
            if ((e is System.ServiceModel.FaultException)) {
                return false;
            }
            if ((e is System.ServiceModel.CommunicationException)) {
                return true;
            }
            if ((e is System.TimeoutException)) {
                return true;
            }
            return false;
        }
        
        #region IDisposable Members
        
        void System.IDisposable.Dispose() {
            this.Close();
        }
        
        #endregion
        public void Close() {
            try {
                if ((this._instance != null)) {
                    ((System.ServiceModel.ClientBase<IQueryFunctions>)(this._instance)).Close();
                }
                if ((this._instance != this)) {
                    base.Close();
                }
            }
            catch  {
                this.Abort();
            }
        }
        
        public void Abort() {
            try {
                if ((this._instance != null)) {
                    ((System.ServiceModel.ClientBase<IQueryFunctions>)(this._instance)).Abort();
                }
                if ((this._instance != this)) {
                    base.Abort();
                }
            }
            catch  {
            }
        }
        
        public QueryFunctionsProxy() {
            this._instance = this;
        }
        
        public QueryFunctionsProxy(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
            this._instance = this;
            this._endpointConfigurationName = endpointConfigurationName;
        }
        
        public QueryFunctionsProxy(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
            this._instance = this;
            this._endpointConfigurationName = endpointConfigurationName;
            this._remoteAddress = remoteAddress;
        }
        
        public QueryFunctionsProxy(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
            this._instance = this;
            this._endpointConfigurationName = endpointConfigurationName;
            this._endpointAddress = remoteAddress;
        }
        
        public QueryFunctionsProxy(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
            this._instance = this;
            this._binding = binding;
            this._endpointAddress = remoteAddress;
        }
        
        public System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.Entity> FindEntitiesByTrait(MinoTia.HL7.ITS.Extension.EIS.TraitList TraitListInput, System.Collections.Generic.List<string> TraitListOutputIdentifiers, System.Collections.Generic.List<string> DomainIdentifiers, System.Collections.Generic.List<string> EntityTypeIdentifiers) {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                return this._instance.Channel.FindEntitiesByTrait(TraitListInput, TraitListOutputIdentifiers, DomainIdentifiers, EntityTypeIdentifiers);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                return this._instance.Channel.FindEntitiesByTrait(TraitListInput, TraitListOutputIdentifiers, DomainIdentifiers, EntityTypeIdentifiers);
            }
        }
        
        public MinoTia.HL7.ITS.Extension.EIS.Entity GetInformationForEntity(string domainIdentifier, string entityTypeIdentifier, string entityIdentifier) {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                return this._instance.Channel.GetInformationForEntity(domainIdentifier, entityTypeIdentifier, entityIdentifier);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                return this._instance.Channel.GetInformationForEntity(domainIdentifier, entityTypeIdentifier, entityIdentifier);
            }
        }
        
        public System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.Entity> ListEntitiesByEntityTypeAndDomain(string domainIdentifier, string entityTypeIdentifier, System.Collections.Generic.List<string> traitIdentifiers, MinoTia.HL7.ITS.CE status) {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                return this._instance.Channel.ListEntitiesByEntityTypeAndDomain(domainIdentifier, entityTypeIdentifier, traitIdentifiers, status);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                return this._instance.Channel.ListEntitiesByEntityTypeAndDomain(domainIdentifier, entityTypeIdentifier, traitIdentifiers, status);
            }
        }
        
        public System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.Entity> ListLinkedEntities(string domainIdentifier, string entityTypeIdentifier, string entityIdentifier, System.Collections.Generic.List<string> domainIdentifiers) {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                return this._instance.Channel.ListLinkedEntities(domainIdentifier, entityTypeIdentifier, entityIdentifier, domainIdentifiers);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                return this._instance.Channel.ListLinkedEntities(domainIdentifier, entityTypeIdentifier, entityIdentifier, domainIdentifiers);
            }
        }
        
        public System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.SupportDomain> ListSupportedDomains() {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                return this._instance.Channel.ListSupportedDomains();
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                return this._instance.Channel.ListSupportedDomains();
            }
        }
        
        public System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.SupportedEntityClassifier> ListSupportedEntityTypesClassifiers(System.Collections.Generic.List<string> listOfEntitiesTypesClassifier) {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                return this._instance.Channel.ListSupportedEntityTypesClassifiers(listOfEntitiesTypesClassifier);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                return this._instance.Channel.ListSupportedEntityTypesClassifiers(listOfEntitiesTypesClassifier);
            }
        }
        
        public System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.SupportedTrait> ListTraitDefinitions(System.Collections.Generic.List<string> listOfTraitsIdentifiers) {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                return this._instance.Channel.ListTraitDefinitions(listOfTraitsIdentifiers);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                return this._instance.Channel.ListTraitDefinitions(listOfTraitsIdentifiers);
            }
        }
        
        public System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.Entity> FindEntitiesById(System.Collections.Generic.List<string> entityIdentifiers, string entityTypeIdentifier, string domainIdentifier, System.Collections.Generic.List<string> traitListOutputIdentifiers) {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                return this._instance.Channel.FindEntitiesById(entityIdentifiers, entityTypeIdentifier, domainIdentifier, traitListOutputIdentifiers);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                return this._instance.Channel.FindEntitiesById(entityIdentifiers, entityTypeIdentifier, domainIdentifier, traitListOutputIdentifiers);
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ServiceMetadataManagementClient : System.ServiceModel.ClientBase<MinoTia.EIS.Proxy.IServiceMetadataManagement>, MinoTia.EIS.Proxy.IServiceMetadataManagement, System.IDisposable {
        
        private ServiceMetadataManagementClient _instance;
        
        private string _endpointConfigurationName;

        private string _remoteAddress;

        private System.ServiceModel.EndpointAddress _endpointAddress;

        private System.ServiceModel.Channels.Binding _binding;

        private bool CheckProxyInstance() {
            try {
                if ((this._instance == null)) {
                    return false;
                }
                if ((this._instance.State == System.ServiceModel.CommunicationState.Faulted)) {
                    return false;
                }
                if ((this._instance.State == System.ServiceModel.CommunicationState.Closed)) {
                    return false;
                }
                if ((this._instance.State == System.ServiceModel.CommunicationState.Closing)) {
                    return false;
                }
                return true;
            }
            catch  {
                return false;
            }
        }
        
        private void InitProxyInstance() {
            try {
                if ((this._instance != null)) {
                    if ((this._instance.State != System.ServiceModel.CommunicationState.Faulted)) {
                        this._instance.Close();
                    }
                    else {
                        this._instance.Abort();
                    }
                }
            }
            catch  {
            }
            if ((this._binding != null)) {
                this._instance = new ServiceMetadataManagementClient(this._binding, this._endpointAddress);
            }
            else {
                if ((this._endpointAddress != null)) {
                    this._instance = new ServiceMetadataManagementClient(this._endpointConfigurationName, this._endpointAddress);
                }
                else {
                    if ((this._remoteAddress != null)) {
                        this._instance = new ServiceMetadataManagementClient(this._endpointConfigurationName, this._remoteAddress);
                    }
                    else {
                        if ((this._endpointConfigurationName != null)) {
                            this._instance = new ServiceMetadataManagementClient(this._endpointConfigurationName);
                        }
                        else {
                            this._instance = new ServiceMetadataManagementClient();
                        }
                    }
                }
            }
        }
        
        private bool CheckThrownException(System.Exception e) {
            if ((e is System.ServiceModel.Security.MessageSecurityException)) {
                return true;
            }
            if ((e is System.ServiceModel.FaultException)) {
                return false;
            }
            if ((e is System.ServiceModel.CommunicationException)) {
                return true;
            }
            if ((e is System.TimeoutException)) {
                return true;
            }
            return false;
        }
        
        #region IDisposable Members
        
        void System.IDisposable.Dispose() {
            this.Close();
        }
        
        #endregion
        
        public void Close() {
            try {
                if ((this._instance != null)) {
                    ((System.ServiceModel.ClientBase<IServiceMetadataManagement>)(this._instance)).Close();
                }
                if ((this._instance != this)) {
                    base.Close();
                }
            }
            catch  {
                this.Abort();
            }
        }
        
        public void Abort() {
            try {
                if ((this._instance != null)) {
                    ((System.ServiceModel.ClientBase<IServiceMetadataManagement>)(this._instance)).Abort();
                }
                if ((this._instance != this)) {
                    base.Abort();
                }
            }
            catch  {
            }
        }
        
        public ServiceMetadataManagementClient() {
            this._instance = this;
        }
        
        public ServiceMetadataManagementClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
            this._instance = this;
            this._endpointConfigurationName = endpointConfigurationName;
        }
        
        public ServiceMetadataManagementClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
            this._instance = this;
            this._endpointConfigurationName = endpointConfigurationName;
            this._remoteAddress = remoteAddress;
        }
        
        public ServiceMetadataManagementClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
            this._instance = this;
            this._endpointConfigurationName = endpointConfigurationName;
            this._endpointAddress = remoteAddress;
        }
        
        public ServiceMetadataManagementClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
            this._instance = this;
            this._binding = binding;
            this._endpointAddress = remoteAddress;
        }

        public void CreateDomain(MinoTia.HL7.ITS.Extension.EIS.Domain domain) {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                this._instance.Channel.CreateDomain(domain);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                this._instance.Channel.CreateDomain(domain);
            }
        }
        
        public void UpdateDomainDefinition(MinoTia.HL7.ITS.Extension.EIS.Domain domain) {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                this._instance.Channel.UpdateDomainDefinition(domain);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                this._instance.Channel.UpdateDomainDefinition(domain);
            }
        }
        
        public MinoTia.HL7.ITS.Extension.EIS.Domain RetrieveDomainDefinition(string domainIdentifier) {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                return this._instance.Channel.RetrieveDomainDefinition(domainIdentifier);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                return this._instance.Channel.RetrieveDomainDefinition(domainIdentifier);
            }
        }
        
        public void CreateEntityTypeClassifier(MinoTia.HL7.ITS.Extension.EIS.EntityTypeClassifier classifier) {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                this._instance.Channel.CreateEntityTypeClassifier(classifier);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                this._instance.Channel.CreateEntityTypeClassifier(classifier);
            }
        }
        
        public MinoTia.HL7.ITS.Extension.EIS.EntityTypeClassifier RetrieveEntityTypeClassifierDefinition(string etcIdentifier) {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                return this._instance.Channel.RetrieveEntityTypeClassifierDefinition(etcIdentifier);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                return this._instance.Channel.RetrieveEntityTypeClassifierDefinition(etcIdentifier);
            }
        }
        
        public void UpdateEntityTypeClassifierDefinition(MinoTia.HL7.ITS.Extension.EIS.EntityTypeClassifier classifier) {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                this._instance.Channel.UpdateEntityTypeClassifierDefinition(classifier);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                this._instance.Channel.UpdateEntityTypeClassifierDefinition(classifier);
            }
        }
        
        public void CreateEntityType(MinoTia.HL7.ITS.Extension.EIS.EntityType entityType) {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                this._instance.Channel.CreateEntityType(entityType);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                this._instance.Channel.CreateEntityType(entityType);
            }
        }
        
        public MinoTia.HL7.ITS.Extension.EIS.EntityType RetrieveEntityTypeDefinition(string entityTypeIdentifier) {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                return this._instance.Channel.RetrieveEntityTypeDefinition(entityTypeIdentifier);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                return this._instance.Channel.RetrieveEntityTypeDefinition(entityTypeIdentifier);
            }
        }
        
        public void UpdateEntityTypeDefinition(MinoTia.HL7.ITS.Extension.EIS.EntityType entityType) {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                this._instance.Channel.UpdateEntityTypeDefinition(entityType);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                this._instance.Channel.UpdateEntityTypeDefinition(entityType);
            }
        }
        
        public void AssignEntityTypeToDomain(string entityTypeIdentifier, string domainIdentifier) {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                this._instance.Channel.AssignEntityTypeToDomain(entityTypeIdentifier, domainIdentifier);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                this._instance.Channel.AssignEntityTypeToDomain(entityTypeIdentifier, domainIdentifier);
            }
        }
        
        public void RemoveEntityTypeFromDomain(string entityTypeIdentifier, string domainIdentifier) {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                this._instance.Channel.RemoveEntityTypeFromDomain(entityTypeIdentifier, domainIdentifier);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                this._instance.Channel.RemoveEntityTypeFromDomain(entityTypeIdentifier, domainIdentifier);
            }
        }
        
        public void CreateTrait(MinoTia.HL7.ITS.Extension.EIS.Trait trait) {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                this._instance.Channel.CreateTrait(trait);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                this._instance.Channel.CreateTrait(trait);
            }
        }
        
        public void UpdateTraitDefinition(MinoTia.HL7.ITS.Extension.EIS.Trait trait) {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                this._instance.Channel.UpdateTraitDefinition(trait);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                this._instance.Channel.UpdateTraitDefinition(trait);
            }
        }
        
        public MinoTia.HL7.ITS.Extension.EIS.Trait RetrieveTraitDefinition(string traitIdentifier) {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                return this._instance.Channel.RetrieveTraitDefinition(traitIdentifier);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                return this._instance.Channel.RetrieveTraitDefinition(traitIdentifier);
            }
        }
        
        public void CreateTraitAssignments(string traitIdentifier, string entityTypeIdentifier, System.Collections.Generic.List<string> domainIdentifiers, System.Collections.Generic.List<bool> is_Mandatory) {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                this._instance.Channel.CreateTraitAssignments(traitIdentifier, entityTypeIdentifier, domainIdentifiers, is_Mandatory);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                this._instance.Channel.CreateTraitAssignments(traitIdentifier, entityTypeIdentifier, domainIdentifiers, is_Mandatory);
            }
        }
        
        public void UpdateTraitAssignments(string traitIdentifier, string entityTypeIdentifier, System.Collections.Generic.List<string> domainIdentifiers, System.Collections.Generic.List<bool> is_MandatoryList) {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                this._instance.Channel.UpdateTraitAssignments(traitIdentifier, entityTypeIdentifier, domainIdentifiers, is_MandatoryList);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                this._instance.Channel.UpdateTraitAssignments(traitIdentifier, entityTypeIdentifier, domainIdentifiers, is_MandatoryList);
            }
        }
        
        public void RemoveTraitAssignments(string traitIdentifier, string entityTypeIdentifier, System.Collections.Generic.List<string> domainIdentifiers) {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                this._instance.Channel.RemoveTraitAssignments(traitIdentifier, entityTypeIdentifier, domainIdentifiers);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                this._instance.Channel.RemoveTraitAssignments(traitIdentifier, entityTypeIdentifier, domainIdentifiers);
            }
        }
        
        public void CreateTraitAssignment(string traitIdentifier, string entityTypeIdentifier, bool isMandatory) {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                this._instance.Channel.CreateTraitAssignment(traitIdentifier, entityTypeIdentifier, isMandatory);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                this._instance.Channel.CreateTraitAssignment(traitIdentifier, entityTypeIdentifier, isMandatory);
            }
        }
        
        public void UpdateTraitAssignment(string traitIdentifier, string entityTypeIdentifier, bool isMandatory) {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                this._instance.Channel.UpdateTraitAssignment(traitIdentifier, entityTypeIdentifier, isMandatory);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                this._instance.Channel.UpdateTraitAssignment(traitIdentifier, entityTypeIdentifier, isMandatory);
            }
        }
        
        public void RemoveTraitAssignment(string traitIdentifier, string entityTypeIdentifier) {
            if ((this.CheckProxyInstance() != true)) {
                this.InitProxyInstance();
            }
            try {
                this._instance.Channel.RemoveTraitAssignment(traitIdentifier, entityTypeIdentifier);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) != true)) {
                    throw;
                }
                this.InitProxyInstance();
                this._instance.Channel.RemoveTraitAssignment(traitIdentifier, entityTypeIdentifier);
            }
        }
    }
}
