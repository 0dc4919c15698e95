namespace wsGeneralClass {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="wsGeneralClass.IwsGeneral")]
    public interface IwsGeneral {
        
        [System.ServiceModel.OperationContractAttribute()]
        string wsCheckVersion(string RegNo, ref string CurrentVerNo, ref string ftpPath);
        
        [System.ServiceModel.OperationContractAttribute()]
        bool wsVersionUpdate(string RegNo, string CurrentVerNo);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet wsCheckUpdates(string RegNo, bool IsProcessed);
        
        [System.ServiceModel.OperationContractAttribute()]
        string wsDownloaddbsys();
    }
}
