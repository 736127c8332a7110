namespace VellaRio.syreToServiceBroker.DocumentService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="DocumentService.IDocumentService")]
    public interface IDocumentService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/UploadDocument", ReplyAction="http://tempuri.org/IDocumentService/UploadDocumentResponse")]
        string UploadDocument(string username, string password, long locationID, long mediaId, long patientId, string docOriginalName, byte[] document, string mediaGroup);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDocumentService/UploadDocument", ReplyAction="http://tempuri.org/IDocumentService/UploadDocumentResponse")]
        System.IAsyncResult BeginUploadDocument(string username, string password, long locationID, long mediaId, long patientId, string docOriginalName, byte[] document, string mediaGroup, System.AsyncCallback callback, object asyncState);
        
        string EndUploadDocument(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/GetDocumentById", ReplyAction="http://tempuri.org/IDocumentService/GetDocumentByIdResponse")]
        byte[] GetDocumentById(string username, string password, long locationID, long patientMediaId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDocumentService/GetDocumentById", ReplyAction="http://tempuri.org/IDocumentService/GetDocumentByIdResponse")]
        System.IAsyncResult BeginGetDocumentById(string username, string password, long locationID, long patientMediaId, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetDocumentById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/DeleteDocument", ReplyAction="http://tempuri.org/IDocumentService/DeleteDocumentResponse")]
        void DeleteDocument(string username, string password, long locationID, long patientMediaId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDocumentService/DeleteDocument", ReplyAction="http://tempuri.org/IDocumentService/DeleteDocumentResponse")]
        System.IAsyncResult BeginDeleteDocument(string username, string password, long locationID, long patientMediaId, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteDocument(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentService/GetReport", ReplyAction="http://tempuri.org/IDocumentService/GetReportResponse")]
        PatientMediaInfo GetReport(string username, string password, string reportName, long encounterId, bool refresh);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDocumentService/GetReport", ReplyAction="http://tempuri.org/IDocumentService/GetReportResponse")]
        System.IAsyncResult BeginGetReport(string username, string password, string reportName, long encounterId, bool refresh, System.AsyncCallback callback, object asyncState);
        
        PatientMediaInfo EndGetReport(System.IAsyncResult result);
    }
}
