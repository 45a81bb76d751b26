#pragma warning disable 1591

namespace ELLELIA.GalnoVo {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts SetPermissions2 without blocking and returns the handle that EndSetPermissions2
        /// needs. The eleven values are packed in the order of the operation's parameters because
        /// the base class serialises them by position, so reordering this array would send values
        /// under the wrong element names. callback runs when the reply arrives, and asyncState
        /// travels back on the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginSetPermissions2(int[] aUserID, int[] aDocID, int nOpenCount, int nPrintCount, int nPagesCount, bool bNotify, System.DateTime dtStart, System.DateTime dtExpiry, int nUsePassword, int nAllowNetworkPrinting, int nEnableClipboard, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetPermissions2", new object[] {
                        aUserID,
                        aDocID,
                        nOpenCount,
                        nPrintCount,
                        nPagesCount,
                        bNotify,
                        dtStart,
                        dtExpiry,
                        nUsePassword,
                        nAllowNetworkPrinting,
                        nEnableClipboard}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call begun by BeginSetPermissions2 and must be given that call's handle.
        /// EndInvoke blocks until the reply is in and rethrows any failure from the call, so sError
        /// is only read when the server actually answered.
        /// </summary>
        public bool EndSetPermissions2(System.IAsyncResult asyncResult, out string sError) {
            object[] results = this.EndInvoke(asyncResult);
            // The reply array mirrors the operation's outputs: the return value first, then the
            // out parameter, which gives index 1 for sError and index 0 for the boolean result.
            sError = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so handlers of SetPermissions2Completed receive null in
        /// UserState and cannot tell this call apart from other null-state calls still in flight.
        /// </summary>
        public void SetPermissions2Async(int[] aUserID, int[] aDocID, int nOpenCount, int nPrintCount, int nPagesCount, bool bNotify, System.DateTime dtStart, System.DateTime dtExpiry, int nUsePassword, int nAllowNetworkPrinting, int nEnableClipboard) {
            this.SetPermissions2Async(aUserID, aDocID, nOpenCount, nPrintCount, nPagesCount, bNotify, dtStart, dtExpiry, nUsePassword, nAllowNetworkPrinting, nEnableClipboard, null);
        }
        
        public void SetPermissions2Async(int[] aUserID, int[] aDocID, int nOpenCount, int nPrintCount, int nPagesCount, bool bNotify, System.DateTime dtStart, System.DateTime dtExpiry, int nUsePassword, int nAllowNetworkPrinting, int nEnableClipboard, object userState) {
            // The completion delegate is created on first use and cached in the field, so every
            // later SetPermissions2Async call reuses the same delegate instead of allocating a new
            // one.
            if ((this.SetPermissions2OperationCompleted == null)) {
                this.SetPermissions2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPermissions2OperationCompleted);
            }
            // InvokeAsync returns at once. When the reply or an error arrives, it posts
            // OnSetPermissions2OperationCompleted through the synchronisation context captured for
            // this call, so the handler runs on that context, such as a UI thread, rather than on
            // a network thread.
            this.InvokeAsync("SetPermissions2", new object[] {
                        aUserID,
                        aDocID,
                        nOpenCount,
                        nPrintCount,
                        nPagesCount,
                        bNotify,
                        dtStart,
                        dtExpiry,
                        nUsePassword,
                        nAllowNetworkPrinting,
                        nEnableClipboard}, this.SetPermissions2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the posted context once the call ends. If no handler is attached to
        /// SetPermissions2Completed, the outcome, including any error, is dropped without notice.
        /// </summary>
        private void OnSetPermissions2OperationCompleted(object arg) {
            if ((this.SetPermissions2Completed != null)) {
                // The posted argument carries the raw reply array, the exception if the call
                // failed, the cancel flag and the caller's userState. All four are re-wrapped in
                // the operation-specific event args type for subscribers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetPermissions2Completed(this, new SetPermissions2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action URI is sent as the SOAPAction header. With Literal use and Wrapped style, the
        /// parameters go inside one element named after the method in the given namespace, and each
        /// child element is named after a C# parameter. Renaming a parameter or the method
        /// therefore changes the message the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/SetPermissions3", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetPermissions3(int[] aUserID, int[] aDocID, int nOpenCount, int nPrintCount, int nPagesCount, bool bNotify, System.DateTime dtStart, System.DateTime dtExpiry, int nUsePassword, int nAllowNetworkPrinting, int nEnableClipboard, int nBlockGrabbers, out string sError) {
            // Sends the same eleven values as SetPermissions2 with nBlockGrabbers as the twelfth.
            // Invoke blocks the calling thread until the server replies or the request times out,
            // and it throws on a SOAP fault or transport error instead of returning.
            object[] results = this.Invoke("SetPermissions3", new object[] {
                        aUserID,
                        aDocID,
                        nOpenCount,
                        nPrintCount,
                        nPagesCount,
                        bNotify,
                        dtStart,
                        dtExpiry,
                        nUsePassword,
                        nAllowNetworkPrinting,
                        nEnableClipboard,
                        nBlockGrabbers});
            // sError is assigned from slot 1 before the method returns, so the caller gets the
            // server's text alongside the result. Both casts rely on the reply having the shape
            // declared by this signature.
            sError = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin counterpart of SetPermissions3. The array must list nBlockGrabbers last to match
        /// the synchronous signature that the base class finds through the name string.
        /// </summary>
        public System.IAsyncResult BeginSetPermissions3(int[] aUserID, int[] aDocID, int nOpenCount, int nPrintCount, int nPagesCount, bool bNotify, System.DateTime dtStart, System.DateTime dtExpiry, int nUsePassword, int nAllowNetworkPrinting, int nEnableClipboard, int nBlockGrabbers, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetPermissions3", new object[] {
                        aUserID,
                        aDocID,
                        nOpenCount,
                        nPrintCount,
                        nPagesCount,
                        bNotify,
                        dtStart,
                        dtExpiry,
                        nUsePassword,
                        nAllowNetworkPrinting,
                        nEnableClipboard,
                        nBlockGrabbers}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the SetPermissions3 reply is in, then splits it the same way as the
        /// synchronous method: slot 0 holds the success flag and slot 1 the error text.
        /// </summary>
        public bool EndSetPermissions3(System.IAsyncResult asyncResult, out string sError) {
            object[] results = this.EndInvoke(asyncResult);
            sError = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so subscribers see null in UserState for this call.
        /// </summary>
        public void SetPermissions3Async(int[] aUserID, int[] aDocID, int nOpenCount, int nPrintCount, int nPagesCount, bool bNotify, System.DateTime dtStart, System.DateTime dtExpiry, int nUsePassword, int nAllowNetworkPrinting, int nEnableClipboard, int nBlockGrabbers) {
            this.SetPermissions3Async(aUserID, aDocID, nOpenCount, nPrintCount, nPagesCount, bNotify, dtStart, dtExpiry, nUsePassword, nAllowNetworkPrinting, nEnableClipboard, nBlockGrabbers, null);
        }
        
        public void SetPermissions3Async(int[] aUserID, int[] aDocID, int nOpenCount, int nPrintCount, int nPagesCount, bool bNotify, System.DateTime dtStart, System.DateTime dtExpiry, int nUsePassword, int nAllowNetworkPrinting, int nEnableClipboard, int nBlockGrabbers, object userState) {
            // SetPermissions3 has its own cached delegate and its own Completed event, kept apart
            // from those of SetPermissions2, so handlers on one operation never receive results of
            // the other.
            if ((this.SetPermissions3OperationCompleted == null)) {
                this.SetPermissions3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPermissions3OperationCompleted);
            }
            // Same twelve values in the same order as the blocking call. A mismatch between this
            // list and the synchronous signature would be serialised against the wrong parameters.
            this.InvokeAsync("SetPermissions3", new object[] {
                        aUserID,
                        aDocID,
                        nOpenCount,
                        nPrintCount,
                        nPagesCount,
                        bNotify,
                        dtStart,
                        dtExpiry,
                        nUsePassword,
                        nAllowNetworkPrinting,
                        nEnableClipboard,
                        nBlockGrabbers}, this.SetPermissions3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetPermissions3Completed only when a handler is attached. The error and cancel
        /// flags are passed through unchanged, so a handler has to check them before it trusts the
        /// results.
        /// </summary>
        private void OnSetPermissions3OperationCompleted(object arg) {
            if ((this.SetPermissions3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetPermissions3Completed(this, new SetPermissions3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a DataSet deserialised from the server's reply for one user and document pair.
        /// The tables and columns it holds are set by the server, not by this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/GetPermission", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPermission(int nUserID, int nDocID, out string sError) {
            // The IDs go out as nUserID then nDocID. This is the reverse of the GetDocument family
            // below, which sends the document ID first, so swapping arguments at a call site would
            // query the wrong pair without any error.
            object[] results = this.Invoke("GetPermission", new object[] {
                        nUserID,
                        nDocID});
            sError = ((string)(results[1]));
            // The DataSet in slot 0 may be read only after sError is taken from slot 1. Both come
            // from the same reply array, so neither requires a second request.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Begin form of GetPermission. It keeps the user-then-document order of the blocking call.
        /// </summary>
        public System.IAsyncResult BeginGetPermission(int nUserID, int nDocID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPermission", new object[] {
                        nUserID,
                        nDocID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same DataSet and error text as GetPermission, once the call started by
        /// BeginGetPermission has finished.
        /// </summary>
        public System.Data.DataSet EndGetPermission(System.IAsyncResult asyncResult, out string sError) {
            object[] results = this.EndInvoke(asyncResult);
            sError = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetPermissionAsync(int nUserID, int nDocID) {
            this.GetPermissionAsync(nUserID, nDocID, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use, then starts the call. userState comes back
        /// unchanged in the Completed event, so concurrent lookups can be told apart.
        /// </summary>
        public void GetPermissionAsync(int nUserID, int nDocID, object userState) {
            if ((this.GetPermissionOperationCompleted == null)) {
                this.GetPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPermissionOperationCompleted);
            }
            this.InvokeAsync("GetPermission", new object[] {
                        nUserID,
                        nDocID}, this.GetPermissionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the finished GetPermission call to GetPermissionCompleted subscribers. Without
        /// subscribers, the DataSet and any error are discarded.
        /// </summary>
        private void OnGetPermissionOperationCompleted(object arg) {
            if ((this.GetPermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPermissionCompleted(this, new GetPermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the whole aDocID array in one request. The reply carries one boolean and one
        /// string for the whole batch, with no separate result per ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/DeleteDocuments", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteDocuments(int[] aDocID, out string sError) {
            // aDocID is wrapped as the single element of the argument array. This keeps it as one
            // parameter value, because an int[] cannot stand in for the object[] of arguments.
            object[] results = this.Invoke("DeleteDocuments", new object[] {
                        aDocID});
            sError = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form of DeleteDocuments. It wraps the ID array the same way, so it travels as one
        /// parameter.
        /// </summary>
        public System.IAsyncResult BeginDeleteDocuments(int[] aDocID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDocuments", new object[] {
                        aDocID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a DeleteDocuments call. A false result paired with text in sError is the only
        /// failure report the server gives here, apart from exceptions rethrown by EndInvoke.
        /// </summary>
        public bool EndDeleteDocuments(System.IAsyncResult asyncResult, out string sError) {
            object[] results = this.EndInvoke(asyncResult);
            sError = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void DeleteDocumentsAsync(int[] aDocID) {
            this.DeleteDocumentsAsync(aDocID, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the completion delegate, then starts the batch delete without
        /// blocking.
        /// </summary>
        public void DeleteDocumentsAsync(int[] aDocID, object userState) {
            if ((this.DeleteDocumentsOperationCompleted == null)) {
                this.DeleteDocumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDocumentsOperationCompleted);
            }
            this.InvokeAsync("DeleteDocuments", new object[] {
                        aDocID}, this.DeleteDocumentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the DeleteDocuments outcome to DeleteDocumentsCompleted subscribers, or drops
        /// it if there are none.
        /// </summary>
        private void OnDeleteDocumentsOperationCompleted(object arg) {
            if ((this.DeleteDocumentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDocumentsCompleted(this, new DeleteDocumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks the server about one user and a limit named by sLimitType. The string is passed on
        /// without any check here, so an empty or null value reaches the server as-is.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/CheckLimits", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckLimits(int nUserID, string sLimitType, out string sError) {
            // Order is user ID then limit type, matching the element order the server expects for
            // this wrapped operation.
            object[] results = this.Invoke("CheckLimits", new object[] {
                        nUserID,
                        sLimitType});
            sError = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form of CheckLimits, with the same two values in the same order.
        /// </summary>
        public System.IAsyncResult BeginCheckLimits(int nUserID, string sLimitType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckLimits", new object[] {
                        nUserID,
                        sLimitType}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the boolean verdict from slot 0 and the server's text from slot 1 once the call
        /// has finished.
        /// </summary>
        public bool EndCheckLimits(System.IAsyncResult asyncResult, out string sError) {
            object[] results = this.EndInvoke(asyncResult);
            sError = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void CheckLimitsAsync(int nUserID, string sLimitType) {
            this.CheckLimitsAsync(nUserID, sLimitType, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use, then starts CheckLimits asynchronously with
        /// the caller's userState.
        /// </summary>
        public void CheckLimitsAsync(int nUserID, string sLimitType, object userState) {
            if ((this.CheckLimitsOperationCompleted == null)) {
                this.CheckLimitsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckLimitsOperationCompleted);
            }
            this.InvokeAsync("CheckLimits", new object[] {
                        nUserID,
                        sLimitType}, this.CheckLimitsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CheckLimitsCompleted with the reply, error, cancel flag and userState of the
        /// finished call.
        /// </summary>
        private void OnCheckLimitsOperationCompleted(object arg) {
            if ((this.CheckLimitsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckLimitsCompleted(this, new CheckLimitsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole DocInfo object, which XmlSerializer writes from its public read/write
        /// fields and properties, and returns the integer the server replies with.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/SetDocumentInfo", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetDocumentInfo(DocInfo di, out string sError) {
            // The DocInfo instance is the only parameter. Members that XmlSerializer cannot write,
            // such as read-only properties, never reach the server.
            object[] results = this.Invoke("SetDocumentInfo", new object[] {
                        di});
            sError = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginSetDocumentInfo(DocInfo di, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetDocumentInfo", new object[] {
                        di}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes SetDocumentInfo and unboxes the integer from slot 0. The sError text from slot
        /// 1 is set first.
        /// </summary>
        public int EndSetDocumentInfo(System.IAsyncResult asyncResult, out string sError) {
            object[] results = this.EndInvoke(asyncResult);
            sError = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void SetDocumentInfoAsync(DocInfo di) {
            this.SetDocumentInfoAsync(di, null);
        }
        
        /// <summary>
        /// Starts SetDocumentInfo asynchronously. The caller's DocInfo is serialised when the
        /// request is written, so changing it after this call returns may race with that step.
        /// </summary>
        public void SetDocumentInfoAsync(DocInfo di, object userState) {
            if ((this.SetDocumentInfoOperationCompleted == null)) {
                this.SetDocumentInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDocumentInfoOperationCompleted);
            }
            this.InvokeAsync("SetDocumentInfo", new object[] {
                        di}, this.SetDocumentInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the finished SetDocumentInfo result to SetDocumentInfoCompleted subscribers.
        /// </summary>
        private void OnSetDocumentInfoOperationCompleted(object arg) {
            if ((this.SetDocumentInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetDocumentInfoCompleted(this, new SetDocumentInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches the metadata for one document ID. The DocInfo returned is a new object
        /// deserialised from the reply, not one of the caller's instances.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/GetDocumentInfo", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocInfo GetDocumentInfo(int nDocumentID, out string sError) {
            // Only the document ID is sent. No user ID is part of this request.
            object[] results = this.Invoke("GetDocumentInfo", new object[] {
                        nDocumentID});
            sError = ((string)(results[1]));
            return ((DocInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDocumentInfo(int nDocumentID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentInfo", new object[] {
                        nDocumentID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the DocInfo and error text of a GetDocumentInfo call begun with
        /// BeginGetDocumentInfo.
        /// </summary>
        public DocInfo EndGetDocumentInfo(System.IAsyncResult asyncResult, out string sError) {
            object[] results = this.EndInvoke(asyncResult);
            sError = ((string)(results[1]));
            return ((DocInfo)(results[0]));
        }
        
        public void GetDocumentInfoAsync(int nDocumentID) {
            this.GetDocumentInfoAsync(nDocumentID, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use, then starts GetDocumentInfo without
        /// blocking the caller.
        /// </summary>
        public void GetDocumentInfoAsync(int nDocumentID, object userState) {
            if ((this.GetDocumentInfoOperationCompleted == null)) {
                this.GetDocumentInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentInfoOperationCompleted);
            }
            this.InvokeAsync("GetDocumentInfo", new object[] {
                        nDocumentID}, this.GetDocumentInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the DocInfo result, error and userState to GetDocumentInfoCompleted
        /// subscribers.
        /// </summary>
        private void OnGetDocumentInfoOperationCompleted(object arg) {
            if ((this.GetDocumentInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentInfoCompleted(this, new GetDocumentInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a document name with a version number and returns another number. Because both are
        /// doubles, versions written 1.10 and 1.1 are the same value, so a scheme that relies on
        /// trailing digits cannot be told apart here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/CheckDocumentVersion", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double CheckDocumentVersion(string sDocName, double dVersion, out string sError) {
            // Name first, then version. The double is written as XML text and parsed back on the
            // server, so a value like 0.1 round-trips as the nearest double rather than an exact
            // decimal.
            object[] results = this.Invoke("CheckDocumentVersion", new object[] {
                        sDocName,
                        dVersion});
            sError = ((string)(results[1]));
            return ((double)(results[0]));
        }
        
        public System.IAsyncResult BeginCheckDocumentVersion(string sDocName, double dVersion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckDocumentVersion", new object[] {
                        sDocName,
                        dVersion}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the double from slot 0 of a finished CheckDocumentVersion call, with the
        /// server's text in sError.
        /// </summary>
        public double EndCheckDocumentVersion(System.IAsyncResult asyncResult, out string sError) {
            object[] results = this.EndInvoke(asyncResult);
            sError = ((string)(results[1]));
            return ((double)(results[0]));
        }
        
        public void CheckDocumentVersionAsync(string sDocName, double dVersion) {
            this.CheckDocumentVersionAsync(sDocName, dVersion, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use, then starts CheckDocumentVersion
        /// asynchronously.
        /// </summary>
        public void CheckDocumentVersionAsync(string sDocName, double dVersion, object userState) {
            if ((this.CheckDocumentVersionOperationCompleted == null)) {
                this.CheckDocumentVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckDocumentVersionOperationCompleted);
            }
            this.InvokeAsync("CheckDocumentVersion", new object[] {
                        sDocName,
                        dVersion}, this.CheckDocumentVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CheckDocumentVersionCompleted for the finished call, if anyone is listening.
        /// </summary>
        private void OnCheckDocumentVersionOperationCompleted(object arg) {
            if ((this.CheckDocumentVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckDocumentVersionCompleted(this, new CheckDocumentVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute marks the byte array as base64Binary. The document bytes arrive as
        /// base64 text and are decoded into one byte[] before this method returns; for example, a 3
        /// MB document travels as about 4 MB of text, because every 3 bytes become 4 characters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/GetDocument", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetDocument(int nDocumentID, int nUserID, out string sError) {
            // Document ID first and user ID second, the reverse of GetPermission.
            object[] results = this.Invoke("GetDocument", new object[] {
                        nDocumentID,
                        nUserID});
            sError = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDocument(int nDocumentID, int nUserID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocument", new object[] {
                        nDocumentID,
                        nUserID}, callback, asyncState);
        }
        
        /// <summary>
        /// Decodes the same base64 payload as GetDocument once the call started by BeginGetDocument
        /// has finished.
        /// </summary>
        public byte[] EndGetDocument(System.IAsyncResult asyncResult, out string sError) {
            object[] results = this.EndInvoke(asyncResult);
            sError = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void GetDocumentAsync(int nDocumentID, int nUserID) {
            this.GetDocumentAsync(nDocumentID, nUserID, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use, then starts the download. The Completed
        /// event fires only after the whole payload has been received.
        /// </summary>
        public void GetDocumentAsync(int nDocumentID, int nUserID, object userState) {
            if ((this.GetDocumentOperationCompleted == null)) {
                this.GetDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentOperationCompleted);
            }
            this.InvokeAsync("GetDocument", new object[] {
                        nDocumentID,
                        nUserID}, this.GetDocumentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the downloaded bytes, error and userState to GetDocumentCompleted subscribers.
        /// </summary>
        private void OnGetDocumentOperationCompleted(object arg) {
            if ((this.GetDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentCompleted(this, new GetDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameters and return type as GetDocument. Only the action URI and the wrapper
        /// element name differ, so swapping the two method names would call the other operation
        /// without any compile error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/GetDocumentEx", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetDocumentEx(int nDocumentID, int nUserID, out string sError) {
            // Sends document ID then user ID, exactly as GetDocument does.
            object[] results = this.Invoke("GetDocumentEx", new object[] {
                        nDocumentID,
                        nUserID});
            sError = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDocumentEx(int nDocumentID, int nUserID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentEx", new object[] {
                        nDocumentID,
                        nUserID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a GetDocumentEx call and returns its decoded bytes, with the server's text in
        /// sError.
        /// </summary>
        public byte[] EndGetDocumentEx(System.IAsyncResult asyncResult, out string sError) {
            object[] results = this.EndInvoke(asyncResult);
            sError = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void GetDocumentExAsync(int nDocumentID, int nUserID) {
            this.GetDocumentExAsync(nDocumentID, nUserID, null);
        }
        
        /// <summary>
        /// Caches its own completion delegate, separate from GetDocument's, so the two downloads
        /// raise separate Completed events.
        /// </summary>
        public void GetDocumentExAsync(int nDocumentID, int nUserID, object userState) {
            if ((this.GetDocumentExOperationCompleted == null)) {
                this.GetDocumentExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentExOperationCompleted);
            }
            this.InvokeAsync("GetDocumentEx", new object[] {
                        nDocumentID,
                        nUserID}, this.GetDocumentExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetDocumentExCompleted for the finished download.
        /// </summary>
        private void OnGetDocumentExOperationCompleted(object arg) {
            if ((this.GetDocumentExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentExCompleted(this, new GetDocumentExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A third operation with the same signature as GetDocument, told apart on the wire only by
        /// its action URI and element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/GetDocumentUninitialised", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetDocumentUninitialised(int nDocumentID, int nUserID, out string sError) {
            // Document ID then user ID, matching the other GetDocument variants.
            object[] results = this.Invoke("GetDocumentUninitialised", new object[] {
                        nDocumentID,
                        nUserID});
            sError = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDocumentUninitialised(int nDocumentID, int nUserID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentUninitialised", new object[] {
                        nDocumentID,
                        nUserID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the decoded bytes of a finished GetDocumentUninitialised call.
        /// </summary>
        public byte[] EndGetDocumentUninitialised(System.IAsyncResult asyncResult, out string sError) {
            object[] results = this.EndInvoke(asyncResult);
            sError = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void GetDocumentUninitialisedAsync(int nDocumentID, int nUserID) {
            this.GetDocumentUninitialisedAsync(nDocumentID, nUserID, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use, then starts GetDocumentUninitialised
        /// asynchronously.
        /// </summary>
        public void GetDocumentUninitialisedAsync(int nDocumentID, int nUserID, object userState) {
            if ((this.GetDocumentUninitialisedOperationCompleted == null)) {
                this.GetDocumentUninitialisedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentUninitialisedOperationCompleted);
            }
            this.InvokeAsync("GetDocumentUninitialised", new object[] {
                        nDocumentID,
                        nUserID}, this.GetDocumentUninitialisedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the result to GetDocumentUninitialisedCompleted subscribers, or discards it if
        /// there are none.
        /// </summary>
        private void OnGetDocumentUninitialisedOperationCompleted(object arg) {
            if ((this.GetDocumentUninitialisedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentUninitialisedCompleted(this, new GetDocumentUninitialisedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// password is also declared base64Binary, so its raw bytes are sent as base64 text; for
        /// example, a 5-byte password becomes 8 characters, since 5 bytes fill two 3-byte groups
        /// with padding. nPartNo and bAddTransaction are passed through unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/GetDocumentPart", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetDocumentPart(int nDocumentID, int nUserID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] password, int nPartNo, bool bAddTransaction, out string sError) {
            // Five values in this order: document ID, user ID, password bytes, part number, flag.
            // The password must stay in the position of the parameter that carries the
            // base64Binary attribute, or it would be encoded as the wrong type.
            object[] results = this.Invoke("GetDocumentPart", new object[] {
                        nDocumentID,
                        nUserID,
                        password,
                        nPartNo,
                        bAddTransaction});
            sError = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// The Begin and Async forms carry no attribute on password. The encoding still comes from
        /// the synchronous GetDocumentPart signature, which the base class finds by name.
        /// </summary>
        public System.IAsyncResult BeginGetDocumentPart(int nDocumentID, int nUserID, byte[] password, int nPartNo, bool bAddTransaction, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentPart", new object[] {
                        nDocumentID,
                        nUserID,
                        password,
                        nPartNo,
                        bAddTransaction}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the decoded bytes of the requested part once the call begun with
        /// BeginGetDocumentPart has finished.
        /// </summary>
        public byte[] EndGetDocumentPart(System.IAsyncResult asyncResult, out string sError) {
            object[] results = this.EndInvoke(asyncResult);
            sError = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void GetDocumentPartAsync(int nDocumentID, int nUserID, byte[] password, int nPartNo, bool bAddTransaction) {
            this.GetDocumentPartAsync(nDocumentID, nUserID, password, nPartNo, bAddTransaction, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use, then starts the part download. Each part
        /// needs its own call, distinguished by nPartNo and, if needed, userState.
        /// </summary>
        public void GetDocumentPartAsync(int nDocumentID, int nUserID, byte[] password, int nPartNo, bool bAddTransaction, object userState) {
            if ((this.GetDocumentPartOperationCompleted == null)) {
                this.GetDocumentPartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentPartOperationCompleted);
            }
            this.InvokeAsync("GetDocumentPart", new object[] {
                        nDocumentID,
                        nUserID,
                        password,
                        nPartNo,
                        bAddTransaction}, this.GetDocumentPartOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetDocumentPartCompleted with the part's bytes, any error, the cancel flag and
        /// the userState given to GetDocumentPartAsync.
        /// </summary>
        private void OnGetDocumentPartOperationCompleted(object arg) {
            if ((this.GetDocumentPartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentPartCompleted(this, new GetDocumentPartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
