namespace wsGeneralClass {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IwsGeneralClient : System.ServiceModel.ClientBase<wsGeneralClass.IwsGeneral>, wsGeneralClass.IwsGeneral {
        
        public IwsGeneralClient() {
        }
        
        public IwsGeneralClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public IwsGeneralClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IwsGeneralClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IwsGeneralClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public string wsCheckVersion(string RegNo, ref string CurrentVerNo, ref string ftpPath) {
            return base.Channel.wsCheckVersion(RegNo, ref CurrentVerNo, ref ftpPath);
        }

        public bool wsVersionUpdate(string RegNo, string CurrentVerNo) {
            return base.Channel.wsVersionUpdate(RegNo, CurrentVerNo);
        }

        public System.Data.DataSet wsCheckUpdates(string RegNo, bool IsProcessed) {
            return base.Channel.wsCheckUpdates(RegNo, IsProcessed);
        }
        
        public string wsDownloaddbsys() {
            return base.Channel.wsDownloaddbsys();
        }
    }
}
