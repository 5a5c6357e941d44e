#pragma warning disable 1591

namespace MinoTia.EIS.Proxy {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class LinkAlgorithmManagementClient : System.ServiceModel.ClientBase<MinoTia.EIS.Proxy.ILinkAlgorithmManagement>, MinoTia.EIS.Proxy.ILinkAlgorithmManagement, System.IDisposable {
        
        private LinkAlgorithmManagementClient _instance;
        
        private string _endpointConfigurationName;
        
        private string _remoteAddress;
        
        private System.ServiceModel.EndpointAddress _endpointAddress;
        
        private System.ServiceModel.Channels.Binding _binding;
        
        private bool CheckProxyInstance() {
            try 
            { 
                if ((_instance == null)) 
                { 
                    return false; 
                }
                if ((_instance.State == System.ServiceModel.CommunicationState.Faulted)) 
                 { 
                    return false; 
                }
                if ((_instance.State == System.ServiceModel.CommunicationState.Closed)) 
                { 
                    return false; 
                }
                if ((_instance.State == System.ServiceModel.CommunicationState.Closing)) 
                { 
                    return false; 
                }
                return true; }
            catch 
            { 
                return false; 
                }
        }
        
        private void InitProxyInstance() {
            try { 
                if ((_instance != null)) 
                { 
                    if ((_instance.State != System.ServiceModel.CommunicationState.Faulted)) 
                     { 
                        _instance.Close(); 
                    } 
                    else 
                     { 
                        _instance.Abort(); 
                    }
                } 
                }
            catch 
            {
            }
            if ((_binding != null)) {
                _instance = new LinkAlgorithmManagementClient(_binding, _endpointAddress);
            } else {
                if ((_endpointAddress != null)) {
                    _instance = new LinkAlgorithmManagementClient(_endpointConfigurationName, _endpointAddress);
                } else {
                    if ((_remoteAddress != null)) {
                        _instance = new LinkAlgorithmManagementClient(_endpointConfigurationName, _remoteAddress);
                    } else {
                        if ((_endpointConfigurationName != null)) {
                            _instance = new LinkAlgorithmManagementClient(_endpointConfigurationName);
                        } else {
                            _instance = new LinkAlgorithmManagementClient();
                        }
                    }
                }
            }
        }
        
        private bool CheckThrownException(System.Exception e) {
            if ((e is System.ServiceModel.Security.MessageSecurityException)) { 
                return true; }
            if ((e is System.ServiceModel.FaultException)) { 
                return false; }
            if ((e is System.ServiceModel.CommunicationException)) { 
                return true; }
            if ((e is System.TimeoutException)) { 
                return true; } 
            return false;
        }
        
        void System.IDisposable.Dispose() {
            Close();
        }
        
        public void Close() {
            try { 
                if ((_instance != null)) 
                { 
                    ((System.ServiceModel.ClientBase<MinoTia.EIS.Proxy.ILinkAlgorithmManagement>)(_instance)).Close(); 
                }
                if ((_instance != this)) 
                { 
                    base.Close(); 
                } 
            }
            catch 
            { 
                Abort();
            }
        }
        
        public void Abort() {
            try {
                if ((_instance != null)) {
                    ((System.ServiceModel.ClientBase<MinoTia.EIS.Proxy.ILinkAlgorithmManagement>)(_instance)).Abort();
                }
                if ((_instance != this)) {
                    base.Abort();
                }
            }
            catch {
            }
        }
        
        public LinkAlgorithmManagementClient() {
            _instance = this;
        }
        
        public LinkAlgorithmManagementClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
            _instance = this;
            _endpointConfigurationName = endpointConfigurationName;
        }
        
        public LinkAlgorithmManagementClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
            _instance = this;
            _endpointConfigurationName = endpointConfigurationName;
            _remoteAddress = remoteAddress;
        }
        
        public LinkAlgorithmManagementClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
            _instance = this;
            _endpointConfigurationName = endpointConfigurationName;
            _endpointAddress = remoteAddress;
        }
        
        public LinkAlgorithmManagementClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
            _instance = this;
            _binding = binding;
            _endpointAddress = remoteAddress;
        }
        
        public int AddTraitToLinkAlgorithm(MinoTia.HL7.ITS.Extension.EIS.LinkTrait linkTrait) {
            if ((CheckProxyInstance() == false)) { 
                InitProxyInstance(); 
            }
            try { 
                return _instance.Channel.AddTraitToLinkAlgorithm(linkTrait); }
            catch (System.Exception e) {
                if ((CheckThrownException(e) == false) || ((e is System.ServiceModel.EndpointNotFoundException) == false)) { 
                    throw; 
                }
                InitProxyInstance();
                return _instance.Channel.AddTraitToLinkAlgorithm(linkTrait);
            }
        }
        
        public void ModifyTraitFromLinkAlgorithm(MinoTia.HL7.ITS.Extension.EIS.LinkTrait linkTrait) {
            if ((CheckProxyInstance() == false)) { 
                InitProxyInstance(); 
            }
            try {
                _instance.Channel.ModifyTraitFromLinkAlgorithm(linkTrait);
            }
            catch (System.Exception e) {
                if ((CheckThrownException(e) == false)) { 
                    throw; 
                }
                InitProxyInstance();
                _instance.Channel.ModifyTraitFromLinkAlgorithm(linkTrait);
            }
        }
        
        public void DeleteTraitFromLinkAlgorithm(int linkTraitIdentifier) {
            if ((CheckProxyInstance() == false)) { 
                InitProxyInstance(); 
            }
            try {
                _instance.Channel.DeleteTraitFromLinkAlgorithm(linkTraitIdentifier);
            }
            catch (System.Exception e) {
                if ((CheckThrownException(e) == false)) { 
                    throw; 
                }
                InitProxyInstance();
                _instance.Channel.DeleteTraitFromLinkAlgorithm(linkTraitIdentifier);
            }
        }
        
        public MinoTia.HL7.ITS.Extension.EIS.LinkTrait GetLinkTrait(int linkTraitIdentifier) {
            if ((CheckProxyInstance() == false)) { 
                InitProxyInstance(); 
            }
            try { 
                return _instance.Channel.GetLinkTrait(linkTraitIdentifier); }
            catch (System.Exception e) {
                if ((CheckThrownException(e) == false)) { 
                    throw; 
                }
                InitProxyInstance();
                return _instance.Channel.GetLinkTrait(linkTraitIdentifier);
            }
        }
        
        public System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.LinkTrait> GetAllLinkTraits() {
            if ((CheckProxyInstance() == false)) { 
                InitProxyInstance(); 
            }
            try { 
                return _instance.Channel.GetAllLinkTraits(); }
            catch (System.Exception e) {
                if ((CheckThrownException(e) == false)) { 
                    throw; 
                }
                InitProxyInstance();
                return _instance.Channel.GetAllLinkTraits();
            }
        }
        
        public void InsertFunction(string functionName) {
            if ((CheckProxyInstance() == false)) { 
                InitProxyInstance(); 
            }
            try {
                _instance.Channel.InsertFunction(functionName);
            }
            catch (System.Exception e) {
                if ((CheckThrownException(e) == false)) { 
                    throw; 
                }
                InitProxyInstance();
                _instance.Channel.InsertFunction(functionName);
            }
        }
        
        public System.Collections.Generic.List<string> GetAllFunctions() {
            if ((CheckProxyInstance() == false)) { 
                InitProxyInstance(); 
            }
            try { 
                return _instance.Channel.GetAllFunctions(); }
            catch (System.Exception e) {
                if ((CheckThrownException(e) == false)) { 
                    throw; 
                }
                InitProxyInstance();
                return _instance.Channel.GetAllFunctions();
            }
        }
        
        public void DeleteFunction(string functionName) {
            if ((CheckProxyInstance() == false)) { 
                InitProxyInstance(); 
            }
            try {
                _instance.Channel.DeleteFunction(functionName);
            }
            catch (System.Exception e) {
                if ((CheckThrownException(e) == false)) { 
                    throw; 
                }
                InitProxyInstance();
                _instance.Channel.DeleteFunction(functionName);
            }
        }
        
        public System.Collections.Generic.List<MinoTia.HL7.ITS.Extension.EIS.Entity> ListConflictingEntities(string domainIdentifier, string entityTypeIdentifier, string entityIdentifier, System.Collections.Generic.List<string> domainIdentifiers) {
            if ((CheckProxyInstance() == false)) { 
                InitProxyInstance(); 
            }
            try { 
                return _instance.Channel.ListConflictingEntities(domainIdentifier, entityTypeIdentifier, entityIdentifier, domainIdentifiers); }
            catch (System.Exception e) {
                if ((CheckThrownException(e) == false)) { 
                    throw; 
                }
                InitProxyInstance();
                return _instance.Channel.ListConflictingEntities(domainIdentifier, entityTypeIdentifier, entityIdentifier, domainIdentifiers);
            }
        }
        
        public System.Collections.Generic.Dictionary<MinoTia.HL7.ITS.Extension.EIS.Entity, MinoTia.HL7.ITS.Extension.EIS.Entity> ListConflicts(System.Collections.Generic.List<string> domainIdentifiers, string entityTypeIdentifier, System.Collections.Generic.List<string> traitListOutputIdentifiers) {
            if ((CheckProxyInstance() == false)) { 
                InitProxyInstance(); 
            }
            try { 
                return _instance.Channel.ListConflicts(domainIdentifiers, entityTypeIdentifier, traitListOutputIdentifiers); }
            catch (System.Exception e) {
                if ((CheckThrownException(e) == false)) { 
                    throw; 
                }
                InitProxyInstance();
                return _instance.Channel.ListConflicts(domainIdentifiers, entityTypeIdentifier, traitListOutputIdentifiers);
            }
        }
    }
    /// <summary>
    /// Entity manager
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class EntityManagementProxy : System.ServiceModel.ClientBase<MinoTia.EIS.Proxy.IEntityManagement>, MinoTia.EIS.Proxy.IEntityManagement, System.IDisposable {

        private EntityManagementProxy _instance;

        private string _endpointConfigurationName;

        private string _remoteAddress;

        private System.ServiceModel.EndpointAddress _endpointAddress;
        
        private System.ServiceModel.Channels.Binding _binding;
        
        private bool CheckProxyInstance() {
            try 
            { 
                if ((_instance == null)) 
                { 
                    return false; 
                }
                if ((_instance.State == System.ServiceModel.CommunicationState.Faulted)) 
                 { 
                    return false; 
                }
                if ((_instance.State == System.ServiceModel.CommunicationState.Closed)) 
                { 
                    return false; 
                }
                if ((_instance.State == System.ServiceModel.CommunicationState.Closing)) 
                { 
                    return false; 
                }
                return true; }
            catch 
            { 
                return false; 
                }
        }
        
        private void InitProxyInstance() {
            try { 
                if ((_instance != null)) 
                { 
                    if ((_instance.State != System.ServiceModel.CommunicationState.Faulted)) 
                     { 
                        _instance.Close(); 
                    } 
                    else 
                     { 
                        _instance.Abort(); 
                    }
                } 
                }
            catch 
            {
            }
            if ((_binding != null)) {
                _instance = new EntityManagementProxy(_binding, _endpointAddress);
            } else {
                if ((_endpointAddress != null)) {
                    _instance = new EntityManagementProxy(_endpointConfigurationName, _endpointAddress);
                } else {
                    if ((_remoteAddress != null)) {
                        _instance = new EntityManagementProxy(_endpointConfigurationName, _remoteAddress);
                    } else {
                        if ((_endpointConfigurationName != null)) {
                            _instance = new EntityManagementProxy(_endpointConfigurationName);
                        } else {
                            _instance = new EntityManagementProxy();
                        }
                    }
                }
            }
        }
        
        private bool CheckThrownException(System.Exception e) {
            if ((e is System.ServiceModel.Security.MessageSecurityException)) { 
                return true; }
            if ((e is System.ServiceModel.FaultException)) { 
                return false; }
            if ((e is System.ServiceModel.CommunicationException)) { 
                return true; }
            if ((e is System.TimeoutException)) { 
                return true; } 
            return false;
        }
        
        void System.IDisposable.Dispose() {
            Close();
        }
        
        public void Close() {
            try { 
                if ((_instance != null)) 
                { 
                    ((System.ServiceModel.ClientBase<MinoTia.EIS.Proxy.IEntityManagement>)(_instance)).Close(); 
                }
                if ((_instance != this)) 
                { 
                    base.Close(); 
                } 
            }
            catch 
            { 
                Abort();
            }
        }
        
        public void Abort() {
            try {
                if ((_instance != null)) {
                    ((System.ServiceModel.ClientBase<MinoTia.EIS.Proxy.IEntityManagement>)(_instance)).Abort();
                }
                if ((_instance != this)) {
                    base.Abort();
                }
            }
            catch {
            }
        }
        
        public EntityManagementProxy() {
            _instance = this;
        }
        
        public EntityManagementProxy(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
            _instance = this;
            _endpointConfigurationName = endpointConfigurationName;
        }
        
        public EntityManagementProxy(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
            _instance = this;
            _endpointConfigurationName = endpointConfigurationName;
            _remoteAddress = remoteAddress;
        }
        
        public EntityManagementProxy(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
            _instance = this;
            _endpointConfigurationName = endpointConfigurationName;
            _endpointAddress = remoteAddress;
        }
        
        public EntityManagementProxy(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
            _instance = this;
            _binding = binding;
            _endpointAddress = remoteAddress;
        }
        
        public void ActivateEntity(string domainIdentifier, string entityTypeIdentifier, string entityIdentifier) {
            if ((CheckProxyInstance() == false)) { 
                InitProxyInstance(); 
            }
            try {
                _instance.Channel.ActivateEntity(domainIdentifier, entityTypeIdentifier, entityIdentifier);
            }
            catch (System.Exception e) {
                if ((CheckThrownException(e) == false)) { 
                    throw; 
                }
                InitProxyInstance();
                _instance.Channel.ActivateEntity(domainIdentifier, entityTypeIdentifier, entityIdentifier);
            }
        }
        
        public string CreateEntity(MinoTia.HL7.ITS.Extension.EIS.Entity entity) {
            if ((CheckProxyInstance() == false)) { 
                InitProxyInstance(); 
            }
            try { 
                return _instance.Channel.CreateEntity(entity); }
            catch (System.Exception e) {
                if ((CheckThrownException(e) == false) || ((e is System.ServiceModel.EndpointNotFoundException) == false)) { 
                    throw; 
                }
                InitProxyInstance();
                return _instance.Channel.CreateEntity(entity);
            }
        }
        
        public void InactivateEntity(string domainIdentifier, string entityTypeIdentifier, string entityIdentifier) {
            if ((CheckProxyInstance() == false)) { 
                InitProxyInstance(); 
            }
            try {
                _instance.Channel.InactivateEntity(domainIdentifier, entityTypeIdentifier, entityIdentifier);
            }
            catch (System.Exception e) {
                if ((CheckThrownException(e) == false)) { 
                    throw; 
                }
                InitProxyInstance();
                _instance.Channel.InactivateEntity(domainIdentifier, entityTypeIdentifier, entityIdentifier);
            }
        }
        
        public void LinkEntities(string firstDomainIdentifier, string firstEntityTypeIdentifier, string firstEntityIdentifier, string secondDomainIdentifier, string secondEntityTypeIdentifier, string secondEntityIdentifier) {
            if ((CheckProxyInstance() == false)) { 
                InitProxyInstance(); 
            }
            try {
                _instance.Channel.LinkEntities(firstDomainIdentifier, firstEntityTypeIdentifier, firstEntityIdentifier, secondDomainIdentifier, secondEntityTypeIdentifier, secondEntityIdentifier);
            }
            catch (System.Exception e) {
                if ((CheckThrownException(e) == false)) { 
                    throw; 
                }
                InitProxyInstance();
                _instance.Channel.LinkEntities(firstDomainIdentifier, firstEntityTypeIdentifier, firstEntityIdentifier, secondDomainIdentifier, secondEntityTypeIdentifier, secondEntityIdentifier);
            }
        }
        
        public void MergeEntities(string domainIdentifier, string entityTypeIdentifier, string targetEntityIdentifier, string deprecatedEntityIdentifier, bool InactivateRequest) {
            if ((CheckProxyInstance() == false)) { 
                InitProxyInstance(); 
            }
            try {
                _instance.Channel.MergeEntities(domainIdentifier, entityTypeIdentifier, targetEntityIdentifier, deprecatedEntityIdentifier, InactivateRequest);
            }
            catch (System.Exception e) {
                if ((CheckThrownException(e) == false) || ((e is System.ServiceModel.EndpointNotFoundException) == false)) { 
                    throw; 
                }
                InitProxyInstance();
                _instance.Channel.MergeEntities(domainIdentifier, entityTypeIdentifier, targetEntityIdentifier, deprecatedEntityIdentifier, InactivateRequest);
            }
        }
        
        public string UnMergeEntities(string domainIdentifier, string entityTypeIdentifier, string firstEntityIdentifier, string secondEntityIdentifier, bool InactivateRequest) {
            if ((CheckProxyInstance() == false)) { 
                InitProxyInstance(); 
            }
            try { 
                return _instance.Channel.UnMergeEntities(domainIdentifier, entityTypeIdentifier, firstEntityIdentifier, secondEntityIdentifier, InactivateRequest); }
            catch (System.Exception e) {
                if ((CheckThrownException(e) == false)) { 
                    throw; 
                }
                InitProxyInstance();
                return _instance.Channel.UnMergeEntities(domainIdentifier, entityTypeIdentifier, firstEntityIdentifier, secondEntityIdentifier, InactivateRequest);
            }
        }
        
        public string UndoMergeEntities(string domainIdentifier, string entityTypeIdentifier, string firstEntityIdentifier, string secondEntityIdentifier) {
            if ((CheckProxyInstance() == false)) { 
                InitProxyInstance(); 
            }
            try { 
                return _instance.Channel.UndoMergeEntities(domainIdentifier, entityTypeIdentifier, firstEntityIdentifier, secondEntityIdentifier); }
            catch (System.Exception e) {
                if ((CheckThrownException(e) == false)) { 
                    throw; 
                }
                InitProxyInstance();
                return _instance.Channel.UndoMergeEntities(domainIdentifier, entityTypeIdentifier, firstEntityIdentifier, secondEntityIdentifier);
            }
        }
        
        public void UnlinkEntities(string firstDomainIdentifier, string firstEntityTypeIdentifier, string firstEntityIdentifier, string secondDomainIdentifier, string secondEntityTypeIdentifier, string secondEntityIdentifier) {
            if ((CheckProxyInstance() == false)) { 
                InitProxyInstance(); 
            }
            try {
                _instance.Channel.UnlinkEntities(firstDomainIdentifier, firstEntityTypeIdentifier, firstEntityIdentifier, secondDomainIdentifier, secondEntityTypeIdentifier, secondEntityIdentifier);
            }
            catch (System.Exception e) {
                if ((CheckThrownException(e) == false)) { 
                    throw; 
                }
                InitProxyInstance();
                _instance.Channel.UnlinkEntities(firstDomainIdentifier, firstEntityTypeIdentifier, firstEntityIdentifier, secondDomainIdentifier, secondEntityTypeIdentifier, secondEntityIdentifier);
            }
        }
        
        public void UpdateTraitValues(MinoTia.HL7.ITS.Extension.EIS.Entity entity) {
            if ((CheckProxyInstance() == false)) { 
                InitProxyInstance(); 
            }
            try {
                _instance.Channel.UpdateTraitValues(entity);
            }
            catch (System.Exception e) {
                if ((CheckThrownException(e) == false)) { 
                    throw; 
                }
                InitProxyInstance();
                _instance.Channel.UpdateTraitValues(entity);
            }
        }
    }
    /// <summary>
    /// Entity manager
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class BulkEntityManagementProxy : System.ServiceModel.ClientBase<MinoTia.EIS.Proxy.IBulkEntityManagement>, MinoTia.EIS.Proxy.IBulkEntityManagement, System.IDisposable {

        private BulkEntityManagementProxy _instance;

        private string _endpointConfigurationName;

        private string _remoteAddress;

        private System.ServiceModel.EndpointAddress _endpointAddress;
        
        private System.ServiceModel.Channels.Binding _binding;
        
        private bool CheckProxyInstance() {
            try 
            { 
                if ((_instance == null)) 
                { 
                    return false; 
                }
                if ((_instance.State == System.ServiceModel.CommunicationState.Faulted)) 
                 { 
                    return false; 
                }
                if ((_instance.State == System.ServiceModel.CommunicationState.Closed)) 
                { 
                    return false; 
                }
                if ((_instance.State == System.ServiceModel.CommunicationState.Closing)) 
                { 
                    return false; 
                }
                return true; }
            catch 
            { 
                return false; 
                }
        }
        
        private void InitProxyInstance() {
            try { 
                if ((_instance != null)) 
                { 
                    if ((_instance.State != System.ServiceModel.CommunicationState.Faulted)) 
                     { 
                        _instance.Close(); 
                    } 
                    else 
                     { 
                        _instance.Abort(); 
                    }
                } 
                }
            catch 
            {
            }
            if ((_binding != null)) {
                _instance = new BulkEntityManagementProxy(_binding, _endpointAddress);
            } else {
                if ((_endpointAddress != null)) {
                    _instance = new BulkEntityManagementProxy(_endpointConfigurationName, _endpointAddress);
                } else {
                    if ((_remoteAddress != null)) {
                        _instance = new BulkEntityManagementProxy(_endpointConfigurationName, _remoteAddress);
                    } else {
                        if ((_endpointConfigurationName != null)) {
                            _instance = new BulkEntityManagementProxy(_endpointConfigurationName);
                        } else {
                            _instance = new BulkEntityManagementProxy();
                        }
                    }
                }
            }
        }
        
        private bool CheckThrownException(System.Exception e) {
            if ((e is System.ServiceModel.Security.MessageSecurityException)) { 
                return true; }
            if ((e is System.ServiceModel.FaultException)) { 
                return false; }
            if ((e is System.ServiceModel.CommunicationException)) { 
                return true; }
            if ((e is System.TimeoutException)) { 
                return true; } 
            return false;
        }
        
        void System.IDisposable.Dispose() {
            Close();
        }
        
        public void Close() {
            try { 
                if ((_instance != null)) 
                { 
                    ((System.ServiceModel.ClientBase<MinoTia.EIS.Proxy.IBulkEntityManagement>)(_instance)).Close(); 
                }
                if ((_instance != this)) 
                { 
                    base.Close(); 
                } 
            }
            catch 
            { 
                Abort();
            }
        }
        
        public void Abort() {
            try {
                if ((_instance != null)) {
                    ((System.ServiceModel.ClientBase<MinoTia.EIS.Proxy.IBulkEntityManagement>)(_instance)).Abort();
                }
                if ((_instance != this)) {
                    base.Abort();
                }
            }
            catch {
            }
        }
        
        public BulkEntityManagementProxy() {
            _instance = this;
        }
        
        public BulkEntityManagementProxy(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
            _instance = this;
            _endpointConfigurationName = endpointConfigurationName;
        }
        
        public BulkEntityManagementProxy(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
            _instance = this;
            _endpointConfigurationName = endpointConfigurationName;
            _remoteAddress = remoteAddress;
        }
        
        public BulkEntityManagementProxy(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
            _instance = this;
            _endpointConfigurationName = endpointConfigurationName;
            _endpointAddress = remoteAddress;
        }
        
        public BulkEntityManagementProxy(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
            _instance = this;
            _binding = binding;
            _endpointAddress = remoteAddress;
        }
        
        public System.Data.DataTable ImportPhysicians(byte[] file, string domain, string importOption, string priority) {
            if ((CheckProxyInstance() == false)) { 
                InitProxyInstance(); 
            }
            try { 
                return _instance.Channel.ImportPhysicians(file, domain, importOption, priority); }
            catch (System.Exception e) {
                if ((CheckThrownException(e) == false) || ((e is System.ServiceModel.EndpointNotFoundException) == false)) { 
                    throw; 
                }
                InitProxyInstance();
                return _instance.Channel.ImportPhysicians(file, domain, importOption, priority);
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class AdministrationProxy : System.ServiceModel.ClientBase<MinoTia.EIS.Proxy.IAdministration>, MinoTia.EIS.Proxy.IAdministration, System.IDisposable {
        
        private AdministrationProxy _instance;
        
        private string _endpointConfigurationName;
        
        private string _remoteAddress;
        
        private System.ServiceModel.EndpointAddress _endpointAddress;
        
        private System.ServiceModel.Channels.Binding _binding;
        
        private bool CheckProxyInstance() {
            try 
            { 
                if ((_instance == null)) 
                { 
                    return false; 
                }
                if ((_instance.State == System.ServiceModel.CommunicationState.Faulted)) 
                 { 
                    return false; 
                }
                if ((_instance.State == System.ServiceModel.CommunicationState.Closed)) 
                { 
                    return false; 
                }
                if ((_instance.State == System.ServiceModel.CommunicationState.Closing)) 
                { 
                    return false; 
                }
                return true; }
            catch 
            { 
                return false; 
                }
        }
        
        private void InitProxyInstance() {
            try { 
                if ((_instance != null)) 
                { 
                    if ((_instance.State != System.ServiceModel.CommunicationState.Faulted)) 
                     { 
                        _instance.Close(); 
                    } 
                    else 
                     { 
                        _instance.Abort(); 
                    }
                } 
                }
            catch 
            {
            }
            if ((_binding != null)) {
                _instance = new AdministrationProxy(_binding, _endpointAddress);
            } else {
                if ((_endpointAddress != null)) {
                    _instance = new AdministrationProxy(_endpointConfigurationName, _endpointAddress);
                } else {
                    if ((_remoteAddress != null)) {
                        _instance = new AdministrationProxy(_endpointConfigurationName, _remoteAddress);
                    } else {
                        if ((_endpointConfigurationName != null)) {
                            _instance = new AdministrationProxy(_endpointConfigurationName);
                        } else {
                            _instance = new AdministrationProxy();
                        }
                    }
                }
            }
        }
        
        private bool CheckThrownException(System.Exception e) {
            if ((e is System.ServiceModel.Security.MessageSecurityException)) { 
                return true; }
            if ((e is System.ServiceModel.FaultException)) { 
                return false; }
            if ((e is System.ServiceModel.CommunicationException)) { 
                return true; }
            if ((e is System.TimeoutException)) { 
                return true; } 
            return false;
        }
        
        void System.IDisposable.Dispose() {
            Close();
        }
        
        public void Close() {
            try { 
                if ((_instance != null)) 
                { 
                    ((System.ServiceModel.ClientBase<MinoTia.EIS.Proxy.IAdministration>)(_instance)).Close(); 
                }
                if ((_instance != this)) 
                { 
                    base.Close(); 
                } 
            }
            catch 
            { 
                Abort();
            }
        }
        
        public void Abort() {
            try {
                if ((_instance != null)) {
                    ((System.ServiceModel.ClientBase<MinoTia.EIS.Proxy.IAdministration>)(_instance)).Abort();
                }
                if ((_instance != this)) {
                    base.Abort();
                }
            }
            catch {
            }
        }
        
        public AdministrationProxy() {
            _instance = this;
        }
        
        public AdministrationProxy(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
            _instance = this;
            _endpointConfigurationName = endpointConfigurationName;
        }
        
        public AdministrationProxy(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
            _instance = this;
            _endpointConfigurationName = endpointConfigurationName;
            _remoteAddress = remoteAddress;
        }
        
        public AdministrationProxy(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
            _instance = this;
            _endpointConfigurationName = endpointConfigurationName;
            _endpointAddress = remoteAddress;
        }
        
        public AdministrationProxy(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
            _instance = this;
            _binding = binding;
            _endpointAddress = remoteAddress;
        }

        public void PurgeEntity(string domainIdentifier, string entityTypeIdentifier, string entityIdentifier) {
            if ((CheckProxyInstance() == false)) { 
                InitProxyInstance(); 
            }
            try {
                _instance.Channel.PurgeEntity(domainIdentifier, entityTypeIdentifier, entityIdentifier);
            }
            catch (System.Exception e) {
                if ((CheckThrownException(e) == false)) { 
                    throw; 
                }
                InitProxyInstance();
                _instance.Channel.PurgeEntity(domainIdentifier, entityTypeIdentifier, entityIdentifier);
            }
        }
        
        public void RefreshCache() {
            if ((CheckProxyInstance() == false)) { 
                InitProxyInstance(); 
            }
            try {
                _instance.Channel.RefreshCache();
            }
            catch (System.Exception e) {
                if ((CheckThrownException(e) == false)) { 
                    throw; 
                }
                InitProxyInstance();
                _instance.Channel.RefreshCache();
            }
        }
        
        public void Stop() {
            if ((CheckProxyInstance() == false)) { 
                InitProxyInstance(); 
            }
            try {
                _instance.Channel.Stop();
            }
            catch (System.Exception e) {
                if ((CheckThrownException(e) == false)) { 
                    throw; 
                }
                InitProxyInstance();
                _instance.Channel.Stop();
            }
        }
        
        public void Start() {
            if ((CheckProxyInstance() == false)) { 
                InitProxyInstance(); 
            }
            try {
                _instance.Channel.Start();
            }
            catch (System.Exception e) {
                if ((CheckThrownException(e) == false)) { 
                    throw; 
                }
                InitProxyInstance();
                _instance.Channel.Start();
            }
        }
    }
}

#pragma warning restore 1591
