namespace Bean.Windows.Forms.ServiceReferenceClient
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContract(ConfigurationName = "ServiceReferenceClient.BeanCountServiceSoap")]
    public interface BeanCountServiceSoap
    {
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/HelloWorld", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        string HelloWorld(string str);

        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetNewVersionInfo", ReplyAction = "*")]
        System.Data.DataTable GetNewVersionInfo(string curVersion, bool isTest);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetVersionInfo", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        string GetVersionInfo(string curVersion);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetVersionFilesInfo", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        System.Data.DataTable GetVersionFilesInfo(int fileID);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/AddVersionInfo", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        bool AddVersionInfo(System.Data.DataSet ds);

        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/CreateFile", ReplyAction = "*")]
        bool CreateFile(string fileName);

        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/AppendFile", ReplyAction = "*")]
        AppendFileResponse AppendFile(AppendFileRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/VerifyFile", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        bool VerifyFile(string fileName, string md5);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetScriptFile", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        System.Data.DataTable GetScriptFile(int curDbVersion, int newDbVersion);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/DeleteVersion", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        void DeleteVersion(string displayVersion, int fileID, string password);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/UpdateVersionType", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        void UpdateVersionType(string displayVersion, int versionType);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetAdInfo", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        System.Data.DataTable GetAdInfo();

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/AddNewAdInfo", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        void AddNewAdInfo(System.Data.DataTable dt);
    }
}
