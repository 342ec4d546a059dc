namespace ImportPortalActions.SELVANOWebService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ServiceClient : System.ServiceModel.ClientBase<ImportPortalActions.SELVANOWebService.IService> {
        
        public ServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ImportPortalActions.SELVANOWebService.ResultSet QueryObjects(string sessionId, string query, string criteria, string sortBy, string attributes, string options) {
            return base.Channel.QueryObjects(sessionId, query, criteria, sortBy, attributes, options);
        }
        
        public string CreateObject(string sessionId, string namespaceId, string objectTypeName, string name, string parentIds, string[][] attributes, string options) {
            return base.Channel.CreateObject(sessionId, namespaceId, objectTypeName, name, parentIds, attributes, options);
        }
        
        public void SetAttributes(string sessionId, string objectIds, string[][] attributes, string options) {
            base.Channel.SetAttributes(sessionId, objectIds, attributes, options);
        }
        
        public void SetBinaryData(string sessionId, string objectIds, string attribute, ImportPortalActions.SELVANOWebService.BinaryData value, string options) {
            base.Channel.SetBinaryData(sessionId, objectIds, attribute, value, options);
        }
        
        public string Authenticate(string logOnName, string password) {
            return base.Channel.Authenticate(logOnName, password);
        }
    }
}
