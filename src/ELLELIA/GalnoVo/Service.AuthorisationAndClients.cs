/*
 * Sends authorisation-code, document-authorisation, blank-user, error-log and client upload,
 * delete, download and version requests to a SOAP web service, and returns the server's replies.
 * Each operation can be called in three ways: a blocking call through Invoke, a Begin/End pair
 * through BeginInvoke and EndInvoke, and an event-based Async call through InvokeAsync. For the
 * Async call, a private On...Completed method raises the matching Completed event. Every form
 * packs the arguments into an object array in declaration order. Every form reads back a reply
 * array whose slot 0 is the return value and whose later slots hold the out or ref values in
 * declaration order. The event-based form keeps per-operation state: a SendOrPostCallback field
 * built on first use, and a Completed event that must have a subscriber before the call starts or
 * the result is lost.
 */
namespace ELLELIA.GalnoVo {
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The first attribute string becomes the SOAPAction header. Wrapped means the arguments
        /// are sent as child elements of one wrapper element named after the operation. Those child
        /// elements take their names from the C# parameter names, so renaming nUserID or DocIDs
        /// changes what goes over the wire. The return attribute reads the byte[] reply from base64
        /// text, where every 3 bytes become 4 characters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/CreateAuthCodesForDocuments", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CreateAuthCodesForDocuments(int nUserID, int[] DocIDs, int[] CreatorIDs, int nCodeNum, out string sError) {
            // Invoke finds this method's metadata by the name string, so the string must equal the
            // method name exactly. The array must follow the parameter order, because the values
            // are matched to parameters by position. A SOAP fault surfaces here as a
            // SoapException, so sError is never assigned and the caller gets the exception
            // instead.
            object[] results = this.Invoke("CreateAuthCodesForDocuments", new object[] {
                        nUserID,
                        DocIDs,
                        CreatorIDs,
                        nCodeNum});
            // Slot 0 holds the return value, so the single out parameter sError is in slot 1. It
            // is the server's own text, separate from any transport or fault exception.
            sError = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Returns at once with an IAsyncResult. The reply and sError can only be read by passing
        /// that same object to EndCreateAuthCodesForDocuments. The callback runs when the exchange
        /// ends, with no SynchronizationContext involved, unlike the Async form.
        /// </summary>
        public System.IAsyncResult BeginCreateAuthCodesForDocuments(int nUserID, int[] DocIDs, int[] CreatorIDs, int nCodeNum, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateAuthCodesForDocuments", new object[] {
                        nUserID,
                        DocIDs,
                        CreatorIDs,
                        nCodeNum}, callback, asyncState);
        }
        
        public byte[] EndCreateAuthCodesForDocuments(System.IAsyncResult asyncResult, out string sError) {
            // EndInvoke blocks until the exchange started by the matching Begin call has finished.
            // If that exchange failed, the failure is thrown here rather than in the callback.
            object[] results = this.EndInvoke(asyncResult);
            sError = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, so the completion event cannot tell this call apart from
        /// others of the same operation.
        /// </summary>
        public void CreateAuthCodesForDocumentsAsync(int nUserID, int[] DocIDs, int[] CreatorIDs, int nCodeNum) {
            this.CreateAuthCodesForDocumentsAsync(nUserID, DocIDs, CreatorIDs, nCodeNum, null);
        }
        
        public void CreateAuthCodesForDocumentsAsync(int nUserID, int[] DocIDs, int[] CreatorIDs, int nCodeNum, object userState) {
            // The callback delegate is built the first time this operation is started on this
            // instance and is reused after that. Later calls skip the allocation, and every call
            // of this operation completes through the same handler.
            if ((this.CreateAuthCodesForDocumentsOperationCompleted == null)) {
                this.CreateAuthCodesForDocumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateAuthCodesForDocumentsOperationCompleted);
            }
            // InvokeAsync returns without waiting. On completion it posts to the
            // SynchronizationContext that was current when this line ran, for example a WinForms
            // UI thread. That is why the Completed event can usually touch controls directly in
            // such an application.
            this.InvokeAsync("CreateAuthCodesForDocuments", new object[] {
                        nUserID,
                        DocIDs,
                        CreatorIDs,
                        nCodeNum}, this.CreateAuthCodesForDocumentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is the InvokeCompletedEventArgs built by InvokeAsync. When CreateAuthCodesForDocumentsCompleted is null the completion
        /// is dropped without notice, including any Error or Cancelled flag it carries.
        /// </summary>
        private void OnCreateAuthCodesForDocumentsOperationCompleted(object arg) {
            // This check runs at completion, not at start. A handler attached after the call began
            // but before the reply arrived still receives the result.
            if ((this.CreateAuthCodesForDocumentsCompleted != null)) {
                // The argument is always the InvokeCompletedEventArgs that InvokeAsync hands to
                // the callback. It carries the whole reply array, any exception, the cancelled
                // flag and the caller's userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full Results array is passed through unchanged. The event-args type picks
                // the return value and sError out of it by the same slot order used by the
                // synchronous method.
                this.CreateAuthCodesForDocumentsCompleted(this, new CreateAuthCodesForDocumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the same four values as CreateAuthCodesForDocuments, plus nCounter and
        /// bCheckQuota. The reply has the same two-slot shape: base64 bytes in slot 0 and sError in
        /// slot 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/CreateAuthCodesForDocumentsEx", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CreateAuthCodesForDocumentsEx(int nUserID, int[] DocIDs, int[] CreatorIDs, int nCodeNum, int nCounter, bool bCheckQuota, out string sError) {
            // Six values in declaration order, e.g. {nUserID, DocIDs, CreatorIDs, nCodeNum,
            // nCounter, bCheckQuota}. Swapping nCodeNum and nCounter would not be caught at
            // compile time, since both are int, but the server would receive them under each
            // other's element names.
            object[] results = this.Invoke("CreateAuthCodesForDocumentsEx", new object[] {
                        nUserID,
                        DocIDs,
                        CreatorIDs,
                        nCodeNum,
                        nCounter,
                        bCheckQuota});
            sError = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// BeginInvoke looks up the metadata of the synchronous CreateAuthCodesForDocumentsEx by
        /// this name string. The serialisation rules therefore come from that method's attributes,
        /// not from this signature.
        /// </summary>
        public System.IAsyncResult BeginCreateAuthCodesForDocumentsEx(int nUserID, int[] DocIDs, int[] CreatorIDs, int nCodeNum, int nCounter, bool bCheckQuota, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateAuthCodesForDocumentsEx", new object[] {
                        nUserID,
                        DocIDs,
                        CreatorIDs,
                        nCodeNum,
                        nCounter,
                        bCheckQuota}, callback, asyncState);
        }
        
        public byte[] EndCreateAuthCodesForDocumentsEx(System.IAsyncResult asyncResult, out string sError) {
            // Unpacks the same slots as the synchronous form. Any change to the reply layout has
            // to be made in both places.
            object[] results = this.EndInvoke(asyncResult);
            sError = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void CreateAuthCodesForDocumentsExAsync(int nUserID, int[] DocIDs, int[] CreatorIDs, int nCodeNum, int nCounter, bool bCheckQuota) {
            this.CreateAuthCodesForDocumentsExAsync(nUserID, DocIDs, CreatorIDs, nCodeNum, nCounter, bCheckQuota, null);
        }
        
        public void CreateAuthCodesForDocumentsExAsync(int nUserID, int[] DocIDs, int[] CreatorIDs, int nCodeNum, int nCounter, bool bCheckQuota, object userState) {
            // Same lazy, once-per-instance delegate creation as the other Async operations. This
            // delegate is used only by the Ex operation, so its completions never reach the
            // handler of the plain CreateAuthCodesForDocuments operation.
            if ((this.CreateAuthCodesForDocumentsExOperationCompleted == null)) {
                this.CreateAuthCodesForDocumentsExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateAuthCodesForDocumentsExOperationCompleted);
            }
            this.InvokeAsync("CreateAuthCodesForDocumentsEx", new object[] {
                        nUserID,
                        DocIDs,
                        CreatorIDs,
                        nCodeNum,
                        nCounter,
                        bCheckQuota}, this.CreateAuthCodesForDocumentsExOperationCompleted, userState);
        }
        
        /// <summary>
        /// As with the other completion handlers, when CreateAuthCodesForDocumentsExCompleted is null the result and any error are
        /// dropped.
        /// </summary>
        private void OnCreateAuthCodesForDocumentsExOperationCompleted(object arg) {
            if ((this.CreateAuthCodesForDocumentsExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateAuthCodesForDocumentsExCompleted(this, new CreateAuthCodesForDocumentsExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a document id, a user id and an authorisation code string. The boolean reply is in
        /// slot 0 and sError in slot 1. A null sAuthCode is passed on as given; this method does no
        /// checks of its own.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/AuthoriseDocumentEx", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AuthoriseDocumentEx(int nDocID, int nUserID, string sAuthCode, out string sError) {
            object[] results = this.Invoke("AuthoriseDocumentEx", new object[] {
                        nDocID,
                        nUserID,
                        sAuthCode});
            sError = ((string)(results[1]));
            // Unboxing with a bool cast. This assumes slot 0 holds a boxed bool; for an operation
            // declared to return bool, that is what the deserialiser puts there.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginAuthoriseDocumentEx(int nDocID, int nUserID, string sAuthCode, System.AsyncCallback callback, object asyncState) {
            // The name string must match the synchronous AuthoriseDocumentEx, because that is
            // where the serialisation metadata comes from.
            return this.BeginInvoke("AuthoriseDocumentEx", new object[] {
                        nDocID,
                        nUserID,
                        sAuthCode}, callback, asyncState);
        }
        
        public bool EndAuthoriseDocumentEx(System.IAsyncResult asyncResult, out string sError) {
            object[] results = this.EndInvoke(asyncResult);
            sError = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void AuthoriseDocumentExAsync(int nDocID, int nUserID, string sAuthCode) {
            this.AuthoriseDocumentExAsync(nDocID, nUserID, sAuthCode, null);
        }
        
        /// <summary>
        /// The caller's userState travels with the call and comes back on the completion event.
        /// That lets one handler match replies when several AuthoriseDocumentEx calls are in
        /// flight.
        /// </summary>
        public void AuthoriseDocumentExAsync(int nDocID, int nUserID, string sAuthCode, object userState) {
            if ((this.AuthoriseDocumentExOperationCompleted == null)) {
                this.AuthoriseDocumentExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthoriseDocumentExOperationCompleted);
            }
            this.InvokeAsync("AuthoriseDocumentEx", new object[] {
                        nDocID,
                        nUserID,
                        sAuthCode}, this.AuthoriseDocumentExOperationCompleted, userState);
        }
        
        private void OnAuthoriseDocumentExOperationCompleted(object arg) {
            // With no subscriber, the reply, the error and the cancelled flag for this call are
            // all discarded without trace.
            if ((this.AuthoriseDocumentExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuthoriseDocumentExCompleted(this, new AuthoriseDocumentExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same three arguments as AuthoriseDocumentEx but returns base64-decoded bytes
        /// instead of a bool. The two operations are separate endpoints and cannot be swapped by
        /// changing only the C# return type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/AuthoriseDocumentNew", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] AuthoriseDocumentNew(int nDocID, int nUserID, string sAuthCode, out string sError) {
            // Arguments go in the order nDocID, nUserID, sAuthCode. nDocID and nUserID are both
            // int, so swapping them still compiles but sends each value under the other's element
            // name.
            object[] results = this.Invoke("AuthoriseDocumentNew", new object[] {
                        nDocID,
                        nUserID,
                        sAuthCode});
            sError = ((string)(results[1]));
            // Slot 0 is read as byte[], decoded from base64. For example, a 12-character base64
            // reply gives a 9-byte array.
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginAuthoriseDocumentNew(int nDocID, int nUserID, string sAuthCode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AuthoriseDocumentNew", new object[] {
                        nDocID,
                        nUserID,
                        sAuthCode}, callback, asyncState);
        }
        
        public byte[] EndAuthoriseDocumentNew(System.IAsyncResult asyncResult, out string sError) {
            object[] results = this.EndInvoke(asyncResult);
            sError = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void AuthoriseDocumentNewAsync(int nDocID, int nUserID, string sAuthCode) {
            this.AuthoriseDocumentNewAsync(nDocID, nUserID, sAuthCode, null);
        }
        
        /// <summary>
        /// The completion callback for this operation is built once per instance and reused by
        /// every later AuthoriseDocumentNewAsync call on it.
        /// </summary>
        public void AuthoriseDocumentNewAsync(int nDocID, int nUserID, string sAuthCode, object userState) {
            if ((this.AuthoriseDocumentNewOperationCompleted == null)) {
                this.AuthoriseDocumentNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthoriseDocumentNewOperationCompleted);
            }
            this.InvokeAsync("AuthoriseDocumentNew", new object[] {
                        nDocID,
                        nUserID,
                        sAuthCode}, this.AuthoriseDocumentNewOperationCompleted, userState);
        }
        
        private void OnAuthoriseDocumentNewOperationCompleted(object arg) {
            if ((this.AuthoriseDocumentNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuthoriseDocumentNewCompleted(this, new AuthoriseDocumentNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a count and a prefix string, and gets a DataSet back in slot 0. The XmlSerializer
        /// rebuilds the DataSet from the schema and data the server sends, so its tables and
        /// columns are decided by the reply, not by this code.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/InsertBlankUsers", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet InsertBlankUsers(int nCount, string sPrefix, out string sError) {
            object[] results = this.Invoke("InsertBlankUsers", new object[] {
                        nCount,
                        sPrefix});
            sError = ((string)(results[1]));
            // The cast assumes slot 0 is a DataSet or null. A null reply passes through as null
            // and is not turned into an empty DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// BeginInvoke reuses the metadata of the synchronous InsertBlankUsers found by this name,
        /// including how the DataSet reply is read.
        /// </summary>
        public System.IAsyncResult BeginInsertBlankUsers(int nCount, string sPrefix, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsertBlankUsers", new object[] {
                        nCount,
                        sPrefix}, callback, asyncState);
        }
        
        public System.Data.DataSet EndInsertBlankUsers(System.IAsyncResult asyncResult, out string sError) {
            object[] results = this.EndInvoke(asyncResult);
            sError = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void InsertBlankUsersAsync(int nCount, string sPrefix) {
            this.InsertBlankUsersAsync(nCount, sPrefix, null);
        }
        
        /// <summary>
        /// The synchronous, Begin/End and Async forms all call the same server operation and differ
        /// only in how the caller waits for the reply.
        /// </summary>
        public void InsertBlankUsersAsync(int nCount, string sPrefix, object userState) {
            if ((this.InsertBlankUsersOperationCompleted == null)) {
                this.InsertBlankUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertBlankUsersOperationCompleted);
            }
            this.InvokeAsync("InsertBlankUsers", new object[] {
                        nCount,
                        sPrefix}, this.InsertBlankUsersOperationCompleted, userState);
        }
        
        private void OnInsertBlankUsersOperationCompleted(object arg) {
            if ((this.InsertBlankUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertBlankUsersCompleted(this, new InsertBlankUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends six values: a user id and five strings describing where and why an error happened.
        /// The boolean reply in slot 0 and sError in slot 1 describe whether the server stored the
        /// entry. Because this call itself goes over the network, it can throw like any other
        /// operation here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/LogErrorToDB", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool LogErrorToDB(int nUserID, string sPage, string sMessage, string sSource, string sMethod, string sStackTrace, out string sError) {
            // All five strings are sent as separate elements named after their parameters. Their
            // order in this array must match the parameter list, because the five same-typed
            // values would otherwise land silently in each other's elements.
            object[] results = this.Invoke("LogErrorToDB", new object[] {
                        nUserID,
                        sPage,
                        sMessage,
                        sSource,
                        sMethod,
                        sStackTrace});
            sError = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginLogErrorToDB(int nUserID, string sPage, string sMessage, string sSource, string sMethod, string sStackTrace, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LogErrorToDB", new object[] {
                        nUserID,
                        sPage,
                        sMessage,
                        sSource,
                        sMethod,
                        sStackTrace}, callback, asyncState);
        }
        
        public bool EndLogErrorToDB(System.IAsyncResult asyncResult, out string sError) {
            object[] results = this.EndInvoke(asyncResult);
            sError = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void LogErrorToDBAsync(int nUserID, string sPage, string sMessage, string sSource, string sMethod, string sStackTrace) {
            this.LogErrorToDBAsync(nUserID, sPage, sMessage, sSource, sMethod, sStackTrace, null);
        }
        
        /// <summary>
        /// Each call returns at once. With no subscriber on LogErrorToDBCompleted, a failed logging
        /// attempt is not reported anywhere.
        /// </summary>
        public void LogErrorToDBAsync(int nUserID, string sPage, string sMessage, string sSource, string sMethod, string sStackTrace, object userState) {
            if ((this.LogErrorToDBOperationCompleted == null)) {
                this.LogErrorToDBOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogErrorToDBOperationCompleted);
            }
            this.InvokeAsync("LogErrorToDB", new object[] {
                        nUserID,
                        sPage,
                        sMessage,
                        sSource,
                        sMethod,
                        sStackTrace}, this.LogErrorToDBOperationCompleted, userState);
        }
        
        private void OnLogErrorToDBOperationCompleted(object arg) {
            if ((this.LogErrorToDBCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogErrorToDBCompleted(this, new LogErrorToDBCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter attributes send bPass and data as base64 text. That grows each by a third,
        /// so a 3 MB data array becomes about 4 MB of characters in the request body. dtDate is
        /// written as an XML dateTime whose offset or zone marker depends on its DateTimeKind.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/UploadNewClient", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UploadNewClient(int nUserID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] bPass, int nMajor, int nMinor, System.DateTime dtDate, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data, out string sError) {
            // Six values in declaration order. Both byte arrays are sent as given, and nMajor and
            // nMinor travel as separate ints.
            object[] results = this.Invoke("UploadNewClient", new object[] {
                        nUserID,
                        bPass,
                        nMajor,
                        nMinor,
                        dtDate,
                        data});
            sError = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This signature has no base64 attributes, yet the byte arrays are still sent as base64.
        /// BeginInvoke takes its serialisation rules from the synchronous UploadNewClient found by
        /// this name.
        /// </summary>
        public System.IAsyncResult BeginUploadNewClient(int nUserID, byte[] bPass, int nMajor, int nMinor, System.DateTime dtDate, byte[] data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UploadNewClient", new object[] {
                        nUserID,
                        bPass,
                        nMajor,
                        nMinor,
                        dtDate,
                        data}, callback, asyncState);
        }
        
        public bool EndUploadNewClient(System.IAsyncResult asyncResult, out string sError) {
            object[] results = this.EndInvoke(asyncResult);
            sError = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void UploadNewClientAsync(int nUserID, byte[] bPass, int nMajor, int nMinor, System.DateTime dtDate, byte[] data) {
            this.UploadNewClientAsync(nUserID, bPass, nMajor, nMinor, dtDate, data, null);
        }
        
        /// <summary>
        /// The large data array travels in one request whichever call form is used. The Async form
        /// only avoids blocking the calling thread while it is sent.
        /// </summary>
        public void UploadNewClientAsync(int nUserID, byte[] bPass, int nMajor, int nMinor, System.DateTime dtDate, byte[] data, object userState) {
            if ((this.UploadNewClientOperationCompleted == null)) {
                this.UploadNewClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadNewClientOperationCompleted);
            }
            this.InvokeAsync("UploadNewClient", new object[] {
                        nUserID,
                        bPass,
                        nMajor,
                        nMinor,
                        dtDate,
                        data}, this.UploadNewClientOperationCompleted, userState);
        }
        
        private void OnUploadNewClientOperationCompleted(object arg) {
            if ((this.UploadNewClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadNewClientCompleted(this, new UploadNewClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the same identifying values as UploadNewClient apart from the date and data. The
        /// boolean reply in slot 0 and sError in slot 1 report the outcome.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/DeleteClient", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteClient(int nUserID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] bPass, int nMajor, int nMinor, out string sError) {
            // Four values in the order nUserID, bPass, nMajor, nMinor. nMajor and nMinor are both
            // int, so swapping them compiles but addresses a different version pair on the server.
            object[] results = this.Invoke("DeleteClient", new object[] {
                        nUserID,
                        bPass,
                        nMajor,
                        nMinor});
            sError = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteClient(int nUserID, byte[] bPass, int nMajor, int nMinor, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteClient", new object[] {
                        nUserID,
                        bPass,
                        nMajor,
                        nMinor}, callback, asyncState);
        }
        
        public bool EndDeleteClient(System.IAsyncResult asyncResult, out string sError) {
            object[] results = this.EndInvoke(asyncResult);
            sError = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void DeleteClientAsync(int nUserID, byte[] bPass, int nMajor, int nMinor) {
            this.DeleteClientAsync(nUserID, bPass, nMajor, nMinor, null);
        }
        
        /// <summary>
        /// As elsewhere, the delegate field is built once and shared by all DeleteClientAsync calls
        /// on this instance.
        /// </summary>
        public void DeleteClientAsync(int nUserID, byte[] bPass, int nMajor, int nMinor, object userState) {
            if ((this.DeleteClientOperationCompleted == null)) {
                this.DeleteClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteClientOperationCompleted);
            }
            this.InvokeAsync("DeleteClient", new object[] {
                        nUserID,
                        bPass,
                        nMajor,
                        nMinor}, this.DeleteClientOperationCompleted, userState);
        }
        
        private void OnDeleteClientOperationCompleted(object arg) {
            if ((this.DeleteClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteClientCompleted(this, new DeleteClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only argument is the user id. Base64 bytes come back in slot 0 and sError in slot 1.
        /// The whole reply is held in memory as one array, so its size is bounded by the request
        /// limits of the transport in use.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/DownloadLatestClient", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DownloadLatestClient(int nUserID, out string sError) {
            // A one-element array, because the operation declares a single input element.
            object[] results = this.Invoke("DownloadLatestClient", new object[] {
                        nUserID});
            sError = ((string)(results[1]));
            // A null slot 0 passes through as a null array, so callers should check for null
            // before reading a length.
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginDownloadLatestClient(int nUserID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DownloadLatestClient", new object[] {
                        nUserID}, callback, asyncState);
        }
        
        public byte[] EndDownloadLatestClient(System.IAsyncResult asyncResult, out string sError) {
            object[] results = this.EndInvoke(asyncResult);
            sError = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void DownloadLatestClientAsync(int nUserID) {
            this.DownloadLatestClientAsync(nUserID, null);
        }
        
        /// <summary>
        /// Calls started this way complete through OnDownloadLatestClientOperationCompleted. That
        /// method raises DownloadLatestClientCompleted on the captured context, or drops the result
        /// when nobody has subscribed.
        /// </summary>
        public void DownloadLatestClientAsync(int nUserID, object userState) {
            if ((this.DownloadLatestClientOperationCompleted == null)) {
                this.DownloadLatestClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadLatestClientOperationCompleted);
            }
            this.InvokeAsync("DownloadLatestClient", new object[] {
                        nUserID}, this.DownloadLatestClientOperationCompleted, userState);
        }
        
        private void OnDownloadLatestClientOperationCompleted(object arg) {
            if ((this.DownloadLatestClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DownloadLatestClientCompleted(this, new DownloadLatestClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No arguments are sent. The reply array has four slots: the bool result in 0, nMajor in
        /// 1, nMinor in 2 and sError in 3. A reply of {true, 2, 7, null} sets nMajor to 2 and
        /// nMinor to 7 and returns true.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/GetMaxVersionNo", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetMaxVersionNo(out int nMajor, out int nMinor, out string sError) {
            // An empty array, not null, is passed for an operation with no inputs, so the request
            // still carries an empty wrapper element.
            object[] results = this.Invoke("GetMaxVersionNo", new object[0]);
            // The out values are read from slots 1 to 3 in declaration order. Adding an out
            // parameter before sError would shift sError's slot.
            nMajor = ((int)(results[1]));
            nMinor = ((int)(results[2]));
            sError = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginGetMaxVersionNo(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMaxVersionNo", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// EndGetMaxVersionNo unpacks the same four slots as the synchronous form, so both must
        /// change together.
        /// </summary>
        public bool EndGetMaxVersionNo(System.IAsyncResult asyncResult, out int nMajor, out int nMinor, out string sError) {
            object[] results = this.EndInvoke(asyncResult);
            nMajor = ((int)(results[1]));
            nMinor = ((int)(results[2]));
            sError = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        public void GetMaxVersionNoAsync() {
            this.GetMaxVersionNoAsync(null);
        }
        
        /// <summary>
        /// An empty argument array is sent here too. The reply's four slots reach subscribers
        /// through GetMaxVersionNoCompletedEventArgs.
        /// </summary>
        public void GetMaxVersionNoAsync(object userState) {
            if ((this.GetMaxVersionNoOperationCompleted == null)) {
                this.GetMaxVersionNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMaxVersionNoOperationCompleted);
            }
            this.InvokeAsync("GetMaxVersionNo", new object[0], this.GetMaxVersionNoOperationCompleted, userState);
        }
        
        private void OnGetMaxVersionNoOperationCompleted(object arg) {
            if ((this.GetMaxVersionNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMaxVersionNoCompleted(this, new GetMaxVersionNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike GetMaxVersionNo, nMajor and nMinor are ref. The caller's values are sent to the
        /// server, and then both variables are overwritten with the numbers from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/GetMaxVersionNoNew", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetMaxVersionNoNew(ref int nMajor, ref int nMinor, out string sError) {
            // The current values of nMajor and nMinor are sent as the two inputs. For example, a
            // caller holding 1 and 4 sends {1, 4}.
            object[] results = this.Invoke("GetMaxVersionNoNew", new object[] {
                        nMajor,
                        nMinor});
            // The reply replaces the caller's variables. If the server answers {true, 1, 6, null},
            // nMajor stays 1, nMinor becomes 6 and true is returned.
            nMajor = ((int)(results[1]));
            nMinor = ((int)(results[2]));
            sError = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Ref parameters cannot cross an asynchronous call, so the Begin form takes the values by
        /// value and the End form returns the new ones as out.
        /// </summary>
        public System.IAsyncResult BeginGetMaxVersionNoNew(int nMajor, int nMinor, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMaxVersionNoNew", new object[] {
                        nMajor,
                        nMinor}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the same slots as the synchronous form. The values from the Begin call are not
        /// changed; only these out values hold the reply.
        /// </summary>
        public bool EndGetMaxVersionNoNew(System.IAsyncResult asyncResult, out int nMajor, out int nMinor, out string sError) {
            object[] results = this.EndInvoke(asyncResult);
            nMajor = ((int)(results[1]));
            nMinor = ((int)(results[2]));
            sError = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        public void GetMaxVersionNoNewAsync(int nMajor, int nMinor) {
            this.GetMaxVersionNoNewAsync(nMajor, nMinor, null);
        }
        
        /// <summary>
        /// The inputs are sent by value. The numbers the server returns reach callers only through
        /// GetMaxVersionNoNewCompletedEventArgs.
        /// </summary>
        public void GetMaxVersionNoNewAsync(int nMajor, int nMinor, object userState) {
            if ((this.GetMaxVersionNoNewOperationCompleted == null)) {
                this.GetMaxVersionNoNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMaxVersionNoNewOperationCompleted);
            }
            this.InvokeAsync("GetMaxVersionNoNew", new object[] {
                        nMajor,
                        nMinor}, this.GetMaxVersionNoNewOperationCompleted, userState);
        }
        
        private void OnGetMaxVersionNoNewOperationCompleted(object arg) {
            if ((this.GetMaxVersionNoNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMaxVersionNoNewCompleted(this, new GetMaxVersionNoNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No arguments are sent. The reply has five slots: the bool in 0, nMajor in 1, nMinor in
        /// 2, lCS as a long in 3 and sError in 4.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/GetDLVersion", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetDLVersion(out int nMajor, out int nMinor, out long lCS, out string sError) {
            object[] results = this.Invoke("GetDLVersion", new object[0]);
            nMajor = ((int)(results[1]));
            nMinor = ((int)(results[2]));
            // Slot 3 is unboxed as long. It must have been deserialised as a 64-bit value, because
            // an int there would make this cast throw an InvalidCastException.
            lCS = ((long)(results[3]));
            sError = ((string)(results[4]));
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDLVersion(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDLVersion", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// EndGetDLVersion uses the same five-slot layout as the synchronous GetDLVersion.
        /// </summary>
        public bool EndGetDLVersion(System.IAsyncResult asyncResult, out int nMajor, out int nMinor, out long lCS, out string sError) {
            object[] results = this.EndInvoke(asyncResult);
            nMajor = ((int)(results[1]));
            nMinor = ((int)(results[2]));
            lCS = ((long)(results[3]));
            sError = ((string)(results[4]));
            return ((bool)(results[0]));
        }
        
        public void GetDLVersionAsync() {
            this.GetDLVersionAsync(null);
        }
        
        /// <summary>
        /// The callback field is built on first use and kept, like those of the other operations.
        /// </summary>
        public void GetDLVersionAsync(object userState) {
            if ((this.GetDLVersionOperationCompleted == null)) {
                this.GetDLVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDLVersionOperationCompleted);
            }
            // Sends an empty argument array and returns at once. The reply is delivered on the
            // captured context to OnGetDLVersionOperationCompleted through the delegate stored
            // above.
            this.InvokeAsync("GetDLVersion", new object[0], this.GetDLVersionOperationCompleted, userState);
        }
    }
}
