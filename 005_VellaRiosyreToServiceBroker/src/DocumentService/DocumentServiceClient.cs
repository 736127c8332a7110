// Stand-in for the svcutil-generated proxy of DocumentService.svc (written from its callers).
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace VellaRio.syreToServiceBroker.DocumentService
{
    /// <summary>
    /// Delivers the outcome of GetReportAsync to GetReportCompleted handlers. results is the array
    /// built by OnEndGetReport, with the report at index 0.
    /// </summary>
    public class GetReportCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        public GetReportCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public PatientMediaInfo Result
        {
            get
            {
                // When the call failed this throws TargetInvocationException with Error as its
                // inner exception; when it was cancelled it throws InvalidOperationException. So
                // Result can only be read after a successful call.
                RaiseExceptionIfNecessary();
                return (PatientMediaInfo)results[0];
            }
        }
    }

    public partial class DocumentServiceClient : ClientBase<IDocumentService>, IDocumentService
    {
        /// <summary>
        /// These three delegates are created on the first GetReportAsync call and then reused by
        /// every later call.
        /// </summary>
        private BeginOperationDelegate onBeginGetReportDelegate;
        private EndOperationDelegate onEndGetReportDelegate;
        private System.Threading.SendOrPostCallback onGetReportCompletedDelegate;

        public DocumentServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

        public event EventHandler<GetReportCompletedEventArgs> GetReportCompleted;

        public string UploadDocument(string username, string password, long locationID, long mediaId, long patientId, string docOriginalName, byte[] document, string mediaGroup)
            => NoContextCall.Run(() => Channel.UploadDocument(username, password, locationID, mediaId, patientId, docOriginalName, document, mediaGroup));

        /// <summary>
        /// The Begin/End pairs call the channel directly, without NoContextCall. Only the blocking
        /// calls clear the caller's context.
        /// </summary>
        public IAsyncResult BeginUploadDocument(string username, string password, long locationID, long mediaId, long patientId, string docOriginalName, byte[] document, string mediaGroup, AsyncCallback callback, object asyncState)
            => Channel.BeginUploadDocument(username, password, locationID, mediaId, patientId, docOriginalName, document, mediaGroup, callback, asyncState);

        /// <summary>
        /// The IAsyncResult passed in must be the one returned by BeginUploadDocument on this
        /// client.
        /// </summary>
        public string EndUploadDocument(IAsyncResult result) => Channel.EndUploadDocument(result);

        public byte[] GetDocumentById(string username, string password, long locationID, long patientMediaId)
            => NoContextCall.Run(() => Channel.GetDocumentById(username, password, locationID, patientMediaId));

        public IAsyncResult BeginGetDocumentById(string username, string password, long locationID, long patientMediaId, AsyncCallback callback, object asyncState)
            => Channel.BeginGetDocumentById(username, password, locationID, patientMediaId, callback, asyncState);

        public byte[] EndGetDocumentById(IAsyncResult result) => Channel.EndGetDocumentById(result);

        public void DeleteDocument(string username, string password, long locationID, long patientMediaId)
            => NoContextCall.Run(() => Channel.DeleteDocument(username, password, locationID, patientMediaId));

        public IAsyncResult BeginDeleteDocument(string username, string password, long locationID, long patientMediaId, AsyncCallback callback, object asyncState)
            => Channel.BeginDeleteDocument(username, password, locationID, patientMediaId, callback, asyncState);

        public void EndDeleteDocument(IAsyncResult result) => Channel.EndDeleteDocument(result);

        public PatientMediaInfo GetReport(string username, string password, string reportName, long encounterId, bool refresh)
            => NoContextCall.Run(() => Channel.GetReport(username, password, reportName, encounterId, refresh));

        public IAsyncResult BeginGetReport(string username, string password, string reportName, long encounterId, bool refresh, AsyncCallback callback, object asyncState)
            => Channel.BeginGetReport(username, password, reportName, encounterId, refresh, callback, asyncState);

        public PatientMediaInfo EndGetReport(IAsyncResult result) => Channel.EndGetReport(result);

        /// <summary>
        /// Unpacks the array that GetReportAsync builds, in the same order: username, password,
        /// reportName, encounterId, refresh. The casts fail if that order or those types change.
        /// </summary>
        private IAsyncResult OnBeginGetReport(object[] inValues, AsyncCallback callback, object asyncState)
            => BeginGetReport((string)inValues[0], (string)inValues[1], (string)inValues[2], (long)inValues[3], (bool)inValues[4], callback, asyncState);

        /// <summary>
        /// Wraps the single report in a one-element array, which InvokeAsync hands back as Results.
        /// </summary>
        private object[] OnEndGetReport(IAsyncResult result) => new object[] { EndGetReport(result) };

        /// <summary>
        /// Runs on the caller's context, through the operation's PostOperationCompleted. state is
        /// the InvokeAsyncCompletedEventArgs that ClientBase passes to the completion callback.
        /// </summary>
        private void OnGetReportCompleted(object state)
        {
            var e = (InvokeAsyncCompletedEventArgs)state;
            // When no handler is subscribed, nothing happens and the completion is dropped,
            // including any error.
            GetReportCompleted?.Invoke(this, new GetReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }

        /// <summary>
        /// Forwards null as userState.
        /// </summary>
        public void GetReportAsync(string username, string password, string reportName, long encounterId, bool refresh)
            => GetReportAsync(username, password, reportName, encounterId, refresh, null);

        public void GetReportAsync(string username, string password, string reportName, long encounterId, bool refresh, object userState)
        {
            if (onBeginGetReportDelegate == null) onBeginGetReportDelegate = OnBeginGetReport;
            if (onEndGetReportDelegate == null) onEndGetReportDelegate = OnEndGetReport;
            if (onGetReportCompletedDelegate == null) onGetReportCompletedDelegate = OnGetReportCompleted;
            // Mono's ClientBase raises the completion on the thread that read the reply, before the reply is
            // closed: it is posted to the caller's context instead, as the generated proxy does under .NET.
            var operation = AsyncOperationManager.CreateOperation(userState);
            // InvokeAsync itself starts with no context set. The completion callback posts through
            // operation, which captured the caller's context in CreateOperation, so
            // OnGetReportCompleted runs on that context, for example the WinForms thread.
            // userState goes both to the operation and to InvokeAsync.
            NoContextCall.Run(() => InvokeAsync(onBeginGetReportDelegate, new object[] { username, password, reportName, encounterId, refresh },
                onEndGetReportDelegate, state => operation.PostOperationCompleted(onGetReportCompletedDelegate, state), userState));
        }
    }
}
