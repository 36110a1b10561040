namespace Bean.Windows.Forms.ServiceReferenceClient {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AppendFile", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AppendFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string fileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] buffer;
        
        public AppendFileRequest() {
        }
        
        public AppendFileRequest(string fileName, byte[] buffer) {
            this.fileName = fileName;
            this.buffer = buffer;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AppendFileResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AppendFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool AppendFileResult;
        
        public AppendFileResponse() {
        }
        
        public AppendFileResponse(bool AppendFileResult) {
            this.AppendFileResult = AppendFileResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface BeanCountServiceSoapChannel : Bean.Windows.Forms.ServiceReferenceClient.BeanCountServiceSoap, System.ServiceModel.IClientChannel {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="ServiceReferenceClient.BeanCountServiceSoap")]
    public interface BeanCountServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HelloWorld", ReplyAction="http://tempuri.org/BeanCountServiceSoap/HelloWorldResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string HelloWorld(string str);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetNewVersionInfo", ReplyAction="http://tempuri.org/BeanCountServiceSoap/GetNewVersionInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetNewVersionInfo(string curVersion, bool isTest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVersionInfo", ReplyAction="http://tempuri.org/BeanCountServiceSoap/GetVersionInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetVersionInfo(string curVersion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVersionFilesInfo", ReplyAction="http://tempuri.org/BeanCountServiceSoap/GetVersionFilesInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetVersionFilesInfo(int fileID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddVersionInfo", ReplyAction="http://tempuri.org/BeanCountServiceSoap/AddVersionInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool AddVersionInfo(System.Data.DataSet ds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateFile", ReplyAction="http://tempuri.org/BeanCountServiceSoap/CreateFileResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool CreateFile(string fileName);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AppendFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Bean.Windows.Forms.ServiceReferenceClient.AppendFileResponse AppendFile(Bean.Windows.Forms.ServiceReferenceClient.AppendFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/VerifyFile", ReplyAction="http://tempuri.org/BeanCountServiceSoap/VerifyFileResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool VerifyFile(string fileName, string md5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetScriptFile", ReplyAction="http://tempuri.org/BeanCountServiceSoap/GetScriptFileResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetScriptFile(int curDbVersion, int newDbVersion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteVersion", ReplyAction="http://tempuri.org/BeanCountServiceSoap/DeleteVersionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void DeleteVersion(string displayVersion, int fileID, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateVersionType", ReplyAction="http://tempuri.org/BeanCountServiceSoap/UpdateVersionTypeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void UpdateVersionType(string displayVersion, int versionType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAdInfo", ReplyAction="http://tempuri.org/BeanCountServiceSoap/GetAdInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetAdInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddNewAdInfo", ReplyAction="http://tempuri.org/BeanCountServiceSoap/AddNewAdInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AddNewAdInfo(System.Data.DataTable dt);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BeanCountServiceSoapClient : System.ServiceModel.ClientBase<Bean.Windows.Forms.ServiceReferenceClient.BeanCountServiceSoap>, Bean.Windows.Forms.ServiceReferenceClient.BeanCountServiceSoap {
        
        public BeanCountServiceSoapClient() {
        }
        
        public BeanCountServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BeanCountServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BeanCountServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BeanCountServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string HelloWorld(string str) {
            return base.Channel.HelloWorld(str);
        }
        
        public System.Data.DataTable GetNewVersionInfo(string curVersion, bool isTest) {
            return base.Channel.GetNewVersionInfo(curVersion, isTest);
        }
        
        public string GetVersionInfo(string curVersion) {
            return base.Channel.GetVersionInfo(curVersion);
        }
        
        public System.Data.DataTable GetVersionFilesInfo(int fileID) {
            return base.Channel.GetVersionFilesInfo(fileID);
        }
        
        public bool AddVersionInfo(System.Data.DataSet ds) {
            return base.Channel.AddVersionInfo(ds);
        }
        
        public bool CreateFile(string fileName) {
            return base.Channel.CreateFile(fileName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Bean.Windows.Forms.ServiceReferenceClient.AppendFileResponse Bean.Windows.Forms.ServiceReferenceClient.BeanCountServiceSoap.AppendFile(Bean.Windows.Forms.ServiceReferenceClient.AppendFileRequest request) {
            return base.Channel.AppendFile(request);
        }
        
        public bool AppendFile(string fileName, byte[] buffer) {
            Bean.Windows.Forms.ServiceReferenceClient.AppendFileRequest inValue = new Bean.Windows.Forms.ServiceReferenceClient.AppendFileRequest();
            inValue.fileName = fileName;
            inValue.buffer = buffer;
            Bean.Windows.Forms.ServiceReferenceClient.AppendFileResponse retVal = ((Bean.Windows.Forms.ServiceReferenceClient.BeanCountServiceSoap)(this)).AppendFile(inValue);
            return retVal.AppendFileResult;
        }
        
        public bool VerifyFile(string fileName, string md5) {
            return base.Channel.VerifyFile(fileName, md5);
        }
        
        public System.Data.DataTable GetScriptFile(int curDbVersion, int newDbVersion) {
            return base.Channel.GetScriptFile(curDbVersion, newDbVersion);
        }
        
        public void DeleteVersion(string displayVersion, int fileID, string password) {
            base.Channel.DeleteVersion(displayVersion, fileID, password);
        }
        
        public void UpdateVersionType(string displayVersion, int versionType) {
            base.Channel.UpdateVersionType(displayVersion, versionType);
        }
        
        public System.Data.DataTable GetAdInfo() {
            return base.Channel.GetAdInfo();
        }
        
        public void AddNewAdInfo(System.Data.DataTable dt) {
            base.Channel.AddNewAdInfo(dt);
        }
    }
}
