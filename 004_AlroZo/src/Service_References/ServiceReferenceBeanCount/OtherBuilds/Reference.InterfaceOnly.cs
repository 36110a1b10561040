namespace Bean.Windows.Forms.ServiceReferenceBeanCount
{
    [System.ServiceModel.ServiceContract(ConfigurationName = "ServiceReferenceBeanCount.BeanCountServiceSoap")]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public interface BeanCountServiceSoap
    {
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/HelloWorld", ReplyAction = "*")]
        string HelloWorld(string str);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetNewVersionInfo", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        System.Data.DataTable GetNewVersionInfo(string curVersion, bool isTest);

        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetVersionInfo", ReplyAction = "*")]
        string GetVersionInfo(string curVersion);

        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetVersionFilesInfo", ReplyAction = "*")]
        System.Data.DataTable GetVersionFilesInfo(int fileID);

        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/AddVersionInfo", ReplyAction = "*")]
        bool AddVersionInfo(System.Data.DataSet ds);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/CreateFile", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        bool CreateFile(string fileName);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/AppendFile", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        AppendFileResponse AppendFile(AppendFileRequest request);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/VerifyFile", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        bool VerifyFile(string fileName, string md5);

        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetScriptFile", ReplyAction = "*")]
        System.Data.DataTable GetScriptFile(int curDbVersion, int newDbVersion);

        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/DeleteVersion", ReplyAction = "*")]
        void DeleteVersion(string displayVersion, int fileID, string password);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/UpdateVersionType", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        void UpdateVersionType(string displayVersion, int versionType);

        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetAdInfo", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        System.Data.DataTable GetAdInfo();

        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/AddNewAdInfo", ReplyAction = "*")]
        void AddNewAdInfo(System.Data.DataTable dt);
    }
}
