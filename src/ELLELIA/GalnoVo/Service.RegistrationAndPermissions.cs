#pragma warning disable 1591

namespace ELLELIA.GalnoVo {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/CheckUserSettings", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocUser CheckUserSettings(int nUserID, out string sError) {
            // Invoke finds this operation's serialization metadata by the name string and writes
            // the array as wrapped, literal child elements. The array positions must match the
            // in-parameters of this method exactly. It blocks until the reply arrives, and a SOAP
            // fault or transport failure throws here, so neither return nor sError is set in that
            // case.
            object[] results = this.Invoke("CheckUserSettings", new object[] {
                        nUserID});
            // The reply array holds the return value first and then each out parameter in
            // signature order. With sError as the only out parameter, it sits at index 1.
            sError = ((string)(results[1]));
            // The return element was deserialized by XmlSerializer into the declared DocUser type,
            // so this cast only reinterprets the reference and does not convert anything.
            return ((DocUser)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckUserSettings(int nUserID, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking and returns at once. The callback runs when
            // the reply or an error arrives, and asyncState comes back as the
            // IAsyncResult.AsyncState. Outputs are only read through EndCheckUserSettings with the
            // returned handle.
            return this.BeginInvoke("CheckUserSettings", new object[] {
                        nUserID}, callback, asyncState);
        }
        
        /// <remarks/>
        public DocUser EndCheckUserSettings(System.IAsyncResult asyncResult, out string sError) {
            // EndInvoke waits if the call is still running and rethrows any fault or transport
            // error from the request. The reply layout is the same as in the blocking call, so
            // sError is read from index 1.
            object[] results = this.EndInvoke(asyncResult);
            sError = ((string)(results[1]));
            return ((DocUser)(results[0]));
        }
        
        /// <remarks/>
        public void CheckUserSettingsAsync(int nUserID) {
            // Convenience overload that starts the event-based call with a null userState.
            // Handlers then cannot tell concurrent calls apart by UserState.
            this.CheckUserSettingsAsync(nUserID, null);
        }
        
        /// <remarks/>
        public void CheckUserSettingsAsync(int nUserID, object userState) {
            // The completion delegate is built on the first event-based call and stored in a
            // field. Later calls on the same instance reuse it instead of allocating a new one
            // each time.
            if ((this.CheckUserSettingsOperationCompleted == null)) {
                this.CheckUserSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckUserSettingsOperationCompleted);
            }
            // InvokeAsync returns immediately. On completion it posts the stored callback, with an
            // InvokeCompletedEventArgs, to the synchronization context that was current when this
            // call was made, for example a UI thread.
            this.InvokeAsync("CheckUserSettings", new object[] {
                        nUserID}, this.CheckUserSettingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the posted callback. If nothing is subscribed to
        /// CheckUserSettingsCompleted, the outcome is discarded, including any error.
        /// </summary>
        private void OnCheckUserSettingsOperationCompleted(object arg) {
            if ((this.CheckUserSettingsCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, which carries the
                // raw reply array, so this cast matches what the callback receives.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array, Error, Cancelled flag and caller's UserState are wrapped
                // in the operation-specific event args and raised with this proxy as sender.
                // Handlers should check Error and Cancelled before reading results.
                this.CheckUserSettingsCompleted(this, new CheckUserSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/CheckUserAndEmail", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CheckUserAndEmail([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] username, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] password, string sEmail, out string sError) {
            // Three request values in signature order. sEmail goes as a plain string element,
            // while the two byte arrays become base64 text.
            object[] results = this.Invoke("CheckUserAndEmail", new object[] {
                        username,
                        password,
                        sEmail});
            // sError again sits at index 1 because it is the only out parameter of this operation.
            sError = ((string)(results[1]));
            // Unboxes the integer result element. Its meaning is decided by the service, and this
            // proxy passes it through unchanged.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckUserAndEmail(byte[] username, byte[] password, string sEmail, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of CheckUserAndEmail. The same three values must be passed in the
            // same order as the blocking form, because the shared metadata maps them by position.
            return this.BeginInvoke("CheckUserAndEmail", new object[] {
                        username,
                        password,
                        sEmail}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndCheckUserAndEmail(System.IAsyncResult asyncResult, out string sError) {
            // Blocks until the request started by BeginCheckUserAndEmail finishes and rethrows its
            // failure if it failed. Otherwise the integer at index 0 and sError at index 1 are
            // returned.
            object[] results = this.EndInvoke(asyncResult);
            sError = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CheckUserAndEmailAsync(byte[] username, byte[] password, string sEmail) {
            // Passes a null userState to the full overload.
            this.CheckUserAndEmailAsync(username, password, sEmail, null);
        }
        
        /// <remarks/>
        public void CheckUserAndEmailAsync(byte[] username, byte[] password, string sEmail, object userState) {
            // Creates the CheckUserAndEmail completion delegate once and keeps it for every later
            // event-based call on this proxy.
            if ((this.CheckUserAndEmailOperationCompleted == null)) {
                this.CheckUserAndEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckUserAndEmailOperationCompleted);
            }
            // The completion is marshalled back to the caller's synchronization context and then
            // raised as CheckUserAndEmailCompleted.
            this.InvokeAsync("CheckUserAndEmail", new object[] {
                        username,
                        password,
                        sEmail}, this.CheckUserAndEmailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the posted callback to the public event. No subscriber means the result and any
        /// error are dropped.
        /// </summary>
        private void OnCheckUserAndEmailOperationCompleted(object arg) {
            if ((this.CheckUserAndEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the reply and outcome flags in CheckUserAndEmailCompletedEventArgs for
                // subscribers.
                this.CheckUserAndEmailCompleted(this, new CheckUserAndEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/RegisterUserEx", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RegisterUserEx([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] username, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] password, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] WinID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] DiskID, out int nUserType, out string sError) {
            // Four base64-encoded byte arrays in signature order: username, password, WinID,
            // DiskID. Swapping WinID and DiskID here would send each value under the other element
            // name.
            object[] results = this.Invoke("RegisterUserEx", new object[] {
                        username,
                        password,
                        WinID,
                        DiskID});
            // This operation has two out parameters, so the reply is laid out as [result,
            // nUserType, sError]. With a reply of {1, 2, ""}, for example, the method returns 1,
            // sets nUserType to 2 and sError to "".
            nUserType = ((int)(results[1]));
            // sError follows nUserType because the out parameters are declared in that order.
            sError = ((string)(results[2]));
            // The integer result is unboxed last. The out values were already assigned by this
            // point.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRegisterUserEx(byte[] username, byte[] password, byte[] WinID, byte[] DiskID, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of RegisterUserEx with the same four arrays in the same positions
            // as the blocking call.
            return this.BeginInvoke("RegisterUserEx", new object[] {
                        username,
                        password,
                        WinID,
                        DiskID}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndRegisterUserEx(System.IAsyncResult asyncResult, out int nUserType, out string sError) {
            // EndInvoke yields the same three-element reply and rethrows any failure from the
            // asynchronous request.
            object[] results = this.EndInvoke(asyncResult);
            // nUserType is taken from index 1 and sError from index 2, mirroring the blocking
            // method.
            nUserType = ((int)(results[1]));
            sError = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void RegisterUserExAsync(byte[] username, byte[] password, byte[] WinID, byte[] DiskID) {
            // Overload with a null userState.
            this.RegisterUserExAsync(username, password, WinID, DiskID, null);
        }
        
        /// <remarks/>
        public void RegisterUserExAsync(byte[] username, byte[] password, byte[] WinID, byte[] DiskID, object userState) {
            // Creates the RegisterUserEx completion delegate on first use only.
            if ((this.RegisterUserExOperationCompleted == null)) {
                this.RegisterUserExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterUserExOperationCompleted);
            }
            // Queues the four arrays for sending and returns right away. RegisterUserExCompleted
            // fires later on the captured context.
            this.InvokeAsync("RegisterUserEx", new object[] {
                        username,
                        password,
                        WinID,
                        DiskID}, this.RegisterUserExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RegisterUserExCompleted only when a handler is attached, so without one the
        /// registration outcome is lost.
        /// </summary>
        private void OnRegisterUserExOperationCompleted(object arg) {
            if ((this.RegisterUserExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args object receives the full raw reply, so subscribers can reach both out
                // values as well as the result.
                this.RegisterUserExCompleted(this, new RegisterUserExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/RegisterUserNew", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RegisterUserNew([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] username, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] password, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] WinID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] DiskID, int nClientVer, out int nUserType, out string sError) {
            // Same four base64 arrays as RegisterUserEx, plus nClientVer as a fifth element
            // written as integer text.
            object[] results = this.Invoke("RegisterUserNew", new object[] {
                        username,
                        password,
                        WinID,
                        DiskID,
                        nClientVer});
            // The reply layout matches RegisterUserEx: nUserType at index 1, sError at index 2 and
            // the result at index 0.
            nUserType = ((int)(results[1]));
            sError = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRegisterUserNew(byte[] username, byte[] password, byte[] WinID, byte[] DiskID, int nClientVer, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of RegisterUserNew. nClientVer must stay in fifth position to
            // match the metadata of the blocking method.
            return this.BeginInvoke("RegisterUserNew", new object[] {
                        username,
                        password,
                        WinID,
                        DiskID,
                        nClientVer}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndRegisterUserNew(System.IAsyncResult asyncResult, out int nUserType, out string sError) {
            // Waits for the asynchronous RegisterUserNew call and rethrows its error if it failed.
            object[] results = this.EndInvoke(asyncResult);
            // Unpacks the out values in declaration order before returning the integer result.
            nUserType = ((int)(results[1]));
            sError = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void RegisterUserNewAsync(byte[] username, byte[] password, byte[] WinID, byte[] DiskID, int nClientVer) {
            // Forwards with a null userState.
            this.RegisterUserNewAsync(username, password, WinID, DiskID, nClientVer, null);
        }
        
        /// <remarks/>
        public void RegisterUserNewAsync(byte[] username, byte[] password, byte[] WinID, byte[] DiskID, int nClientVer, object userState) {
            // Creates the RegisterUserNew completion delegate once per proxy instance.
            if ((this.RegisterUserNewOperationCompleted == null)) {
                this.RegisterUserNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterUserNewOperationCompleted);
            }
            // Event-based start, completing through RegisterUserNewCompleted on the caller's
            // context.
            this.InvokeAsync("RegisterUserNew", new object[] {
                        username,
                        password,
                        WinID,
                        DiskID,
                        nClientVer}, this.RegisterUserNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no RegisterUserNewCompleted subscriber, the completion is ignored.
        /// </summary>
        private void OnRegisterUserNewOperationCompleted(object arg) {
            if ((this.RegisterUserNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw reply and status to RegisterUserNewCompletedEventArgs.
                this.RegisterUserNewCompleted(this, new RegisterUserNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/RegisterUserNewWithOrg", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RegisterUserNewWithOrg([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] username, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] password, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] WinID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] DiskID, int nClientVer, string sOrganisation, out int nUserType, out string sError) {
            // Extends the RegisterUserNew request with sOrganisation as a sixth, plain string
            // element. The first five values keep their RegisterUserNew order.
            object[] results = this.Invoke("RegisterUserNewWithOrg", new object[] {
                        username,
                        password,
                        WinID,
                        DiskID,
                        nClientVer,
                        sOrganisation});
            // Same [result, nUserType, sError] reply layout as the other registration calls.
            nUserType = ((int)(results[1]));
            sError = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRegisterUserNewWithOrg(byte[] username, byte[] password, byte[] WinID, byte[] DiskID, int nClientVer, string sOrganisation, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of RegisterUserNewWithOrg with all six values in signature order.
            return this.BeginInvoke("RegisterUserNewWithOrg", new object[] {
                        username,
                        password,
                        WinID,
                        DiskID,
                        nClientVer,
                        sOrganisation}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndRegisterUserNewWithOrg(System.IAsyncResult asyncResult, out int nUserType, out string sError) {
            // Completes the asynchronous call. Any fault raised by the service surfaces here
            // rather than in BeginRegisterUserNewWithOrg.
            object[] results = this.EndInvoke(asyncResult);
            // nUserType is read from index 1 before sError at index 2.
            nUserType = ((int)(results[1]));
            sError = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void RegisterUserNewWithOrgAsync(byte[] username, byte[] password, byte[] WinID, byte[] DiskID, int nClientVer, string sOrganisation) {
            // Null userState overload of the event-based call.
            this.RegisterUserNewWithOrgAsync(username, password, WinID, DiskID, nClientVer, sOrganisation, null);
        }
        
        /// <remarks/>
        public void RegisterUserNewWithOrgAsync(byte[] username, byte[] password, byte[] WinID, byte[] DiskID, int nClientVer, string sOrganisation, object userState) {
            // Creates the completion delegate for this operation lazily, once.
            if ((this.RegisterUserNewWithOrgOperationCompleted == null)) {
                this.RegisterUserNewWithOrgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterUserNewWithOrgOperationCompleted);
            }
            // Queues the six values and returns. The result arrives through
            // RegisterUserNewWithOrgCompleted.
            this.InvokeAsync("RegisterUserNewWithOrg", new object[] {
                        username,
                        password,
                        WinID,
                        DiskID,
                        nClientVer,
                        sOrganisation}, this.RegisterUserNewWithOrgOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion is dropped when RegisterUserNewWithOrgCompleted has no handler.
        /// </summary>
        private void OnRegisterUserNewWithOrgOperationCompleted(object arg) {
            if ((this.RegisterUserNewWithOrgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the reply, error, cancellation flag and user state for subscribers.
                this.RegisterUserNewWithOrgCompleted(this, new RegisterUserNewWithOrgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/SetDocumentData", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetDocumentData(int nDocID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data, out string sError) {
            // Sends nDocID and the document bytes. Base64 turns every 3 bytes into 4 characters,
            // so a 300,000-byte document travels as 400,000 characters of element text.
            object[] results = this.Invoke("SetDocumentData", new object[] {
                        nDocID,
                        data});
            // sError is the only out value, at index 1.
            sError = ((string)(results[1]));
            // The integer result is returned unchanged from the reply.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetDocumentData(int nDocID, byte[] data, System.AsyncCallback callback, object asyncState) {
            // Asynchronous upload start. The callback fires only after the whole request has been
            // sent and answered or has failed.
            return this.BeginInvoke("SetDocumentData", new object[] {
                        nDocID,
                        data}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetDocumentData(System.IAsyncResult asyncResult, out string sError) {
            // Rethrows any upload failure. Otherwise it returns the integer at index 0 with sError
            // from index 1.
            object[] results = this.EndInvoke(asyncResult);
            sError = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetDocumentDataAsync(int nDocID, byte[] data) {
            // Forwards with a null userState.
            this.SetDocumentDataAsync(nDocID, data, null);
        }
        
        /// <remarks/>
        public void SetDocumentDataAsync(int nDocID, byte[] data, object userState) {
            // Creates the SetDocumentData completion delegate once and reuses it.
            if ((this.SetDocumentDataOperationCompleted == null)) {
                this.SetDocumentDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDocumentDataOperationCompleted);
            }
            // Event-based upload. Completion is raised as SetDocumentDataCompleted on the
            // synchronization context captured here.
            this.InvokeAsync("SetDocumentData", new object[] {
                        nDocID,
                        data}, this.SetDocumentDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// A completed upload with no SetDocumentDataCompleted handler goes unnoticed, including an
        /// error.
        /// </summary>
        private void OnSetDocumentDataOperationCompleted(object arg) {
            if ((this.SetDocumentDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw reply and outcome to SetDocumentDataCompletedEventArgs.
                this.SetDocumentDataCompleted(this, new SetDocumentDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/SetDocumentDataEx", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetDocumentDataEx(int nUserID, int nDocID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data, out string sError) {
            // Same as SetDocumentData, but with nUserID placed first. Because both IDs are ints,
            // passing them in the wrong order would not be caught at compile time.
            object[] results = this.Invoke("SetDocumentDataEx", new object[] {
                        nUserID,
                        nDocID,
                        data});
            // Single out value at index 1.
            sError = ((string)(results[1]));
            // The integer result sits at index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetDocumentDataEx(int nUserID, int nDocID, byte[] data, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of SetDocumentDataEx with the order nUserID, nDocID, data.
            return this.BeginInvoke("SetDocumentDataEx", new object[] {
                        nUserID,
                        nDocID,
                        data}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetDocumentDataEx(System.IAsyncResult asyncResult, out string sError) {
            // Waits for and finishes the asynchronous SetDocumentDataEx call.
            object[] results = this.EndInvoke(asyncResult);
            // Reads sError from index 1 and the integer result from index 0, as in the blocking
            // form.
            sError = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetDocumentDataExAsync(int nUserID, int nDocID, byte[] data) {
            // Null userState overload.
            this.SetDocumentDataExAsync(nUserID, nDocID, data, null);
        }
        
        /// <remarks/>
        public void SetDocumentDataExAsync(int nUserID, int nDocID, byte[] data, object userState) {
            // Creates the SetDocumentDataEx completion delegate on first use only.
            if ((this.SetDocumentDataExOperationCompleted == null)) {
                this.SetDocumentDataExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDocumentDataExOperationCompleted);
            }
            // Queues the request. The outcome is reported through SetDocumentDataExCompleted.
            this.InvokeAsync("SetDocumentDataEx", new object[] {
                        nUserID,
                        nDocID,
                        data}, this.SetDocumentDataExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing happens on completion unless SetDocumentDataExCompleted has subscribers.
        /// </summary>
        private void OnSetDocumentDataExOperationCompleted(object arg) {
            if ((this.SetDocumentDataExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw reply and status for the handlers.
                this.SetDocumentDataExCompleted(this, new SetDocumentDataExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/SetPermissionsEx", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetPermissionsEx(int[] aUserID, int[] aDocID, int nOpenCount, int nPrintCount, System.DateTime dtStart, System.DateTime dtExpiry, int nUsePassword, out string sError) {
            // aUserID and aDocID are each sent whole as arrays of int elements, and the counts and
            // password flag as integers. dtStart and dtExpiry are written as xs:dateTime, so their
            // DateTimeKind decides whether a UTC marker, a local offset or no offset is written.
            object[] results = this.Invoke("SetPermissionsEx", new object[] {
                        aUserID,
                        aDocID,
                        nOpenCount,
                        nPrintCount,
                        dtStart,
                        dtExpiry,
                        nUsePassword});
            // The only out parameter, sError, is at index 1.
            sError = ((string)(results[1]));
            // The result element is unboxed as bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetPermissionsEx(int[] aUserID, int[] aDocID, int nOpenCount, int nPrintCount, System.DateTime dtStart, System.DateTime dtExpiry, int nUsePassword, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of SetPermissionsEx. The seven values must keep the same order as
            // the blocking signature.
            return this.BeginInvoke("SetPermissionsEx", new object[] {
                        aUserID,
                        aDocID,
                        nOpenCount,
                        nPrintCount,
                        dtStart,
                        dtExpiry,
                        nUsePassword}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSetPermissionsEx(System.IAsyncResult asyncResult, out string sError) {
            // Rethrows any failure of the asynchronous SetPermissionsEx request.
            object[] results = this.EndInvoke(asyncResult);
            // The reply layout is the same as the blocking form: bool at index 0, sError at index
            // 1.
            sError = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetPermissionsExAsync(int[] aUserID, int[] aDocID, int nOpenCount, int nPrintCount, System.DateTime dtStart, System.DateTime dtExpiry, int nUsePassword) {
            // Forwards with a null userState.
            this.SetPermissionsExAsync(aUserID, aDocID, nOpenCount, nPrintCount, dtStart, dtExpiry, nUsePassword, null);
        }
        
        /// <remarks/>
        public void SetPermissionsExAsync(int[] aUserID, int[] aDocID, int nOpenCount, int nPrintCount, System.DateTime dtStart, System.DateTime dtExpiry, int nUsePassword, object userState) {
            // Creates the SetPermissionsEx completion delegate once.
            if ((this.SetPermissionsExOperationCompleted == null)) {
                this.SetPermissionsExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPermissionsExOperationCompleted);
            }
            // Event-based start. The bool result arrives through SetPermissionsExCompleted.
            this.InvokeAsync("SetPermissionsEx", new object[] {
                        aUserID,
                        aDocID,
                        nOpenCount,
                        nPrintCount,
                        dtStart,
                        dtExpiry,
                        nUsePassword}, this.SetPermissionsExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion is ignored if SetPermissionsExCompleted has no handler.
        /// </summary>
        private void OnSetPermissionsExOperationCompleted(object arg) {
            if ((this.SetPermissionsExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw reply and flags to SetPermissionsExCompletedEventArgs.
                this.SetPermissionsExCompleted(this, new SetPermissionsExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/SetPermissions", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetPermissions(int[] aUserID, int[] aDocID, int nOpenCount, int nPrintCount, int nPagesCount, bool bNotify, System.DateTime dtStart, System.DateTime dtExpiry, int nUsePassword, out string sError) {
            // Unlike SetPermissionsEx, this call carries nPagesCount and bNotify between
            // nPrintCount and dtStart, for nine values in total. Reusing an argument list written
            // for SetPermissionsEx would shift every later value.
            object[] results = this.Invoke("SetPermissions", new object[] {
                        aUserID,
                        aDocID,
                        nOpenCount,
                        nPrintCount,
                        nPagesCount,
                        bNotify,
                        dtStart,
                        dtExpiry,
                        nUsePassword});
            // sError is read from index 1 after a successful call.
            sError = ((string)(results[1]));
            // The bool result is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetPermissions(int[] aUserID, int[] aDocID, int nOpenCount, int nPrintCount, int nPagesCount, bool bNotify, System.DateTime dtStart, System.DateTime dtExpiry, int nUsePassword, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start with the nine SetPermissions values in signature order.
            return this.BeginInvoke("SetPermissions", new object[] {
                        aUserID,
                        aDocID,
                        nOpenCount,
                        nPrintCount,
                        nPagesCount,
                        bNotify,
                        dtStart,
                        dtExpiry,
                        nUsePassword}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSetPermissions(System.IAsyncResult asyncResult, out string sError) {
            // Completes the asynchronous SetPermissions call and rethrows any error.
            object[] results = this.EndInvoke(asyncResult);
            // The reply unpacks as bool at index 0 and sError at index 1.
            sError = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetPermissionsAsync(int[] aUserID, int[] aDocID, int nOpenCount, int nPrintCount, int nPagesCount, bool bNotify, System.DateTime dtStart, System.DateTime dtExpiry, int nUsePassword) {
            // Null userState overload.
            this.SetPermissionsAsync(aUserID, aDocID, nOpenCount, nPrintCount, nPagesCount, bNotify, dtStart, dtExpiry, nUsePassword, null);
        }
        
        /// <remarks/>
        public void SetPermissionsAsync(int[] aUserID, int[] aDocID, int nOpenCount, int nPrintCount, int nPagesCount, bool bNotify, System.DateTime dtStart, System.DateTime dtExpiry, int nUsePassword, object userState) {
            // Creates the SetPermissions completion delegate on first use.
            if ((this.SetPermissionsOperationCompleted == null)) {
                this.SetPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPermissionsOperationCompleted);
            }
            // Event-based start, completing through SetPermissionsCompleted.
            this.InvokeAsync("SetPermissions", new object[] {
                        aUserID,
                        aDocID,
                        nOpenCount,
                        nPrintCount,
                        nPagesCount,
                        bNotify,
                        dtStart,
                        dtExpiry,
                        nUsePassword}, this.SetPermissionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no SetPermissionsCompleted subscriber, the outcome is discarded.
        /// </summary>
        private void OnSetPermissionsOperationCompleted(object arg) {
            if ((this.SetPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the reply and status to SetPermissionsCompletedEventArgs.
                this.SetPermissionsCompleted(this, new SetPermissionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/SetPermissions1", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetPermissions1(int[] aUserID, int[] aDocID, int nOpenCount, int nPrintCount, int nPagesCount, bool bNotify, System.DateTime dtStart, System.DateTime dtExpiry, int nUsePassword, int nAllowNetworkPrinting, out string sError) {
            // The SetPermissions list plus nAllowNetworkPrinting as a tenth integer element. The
            // first nine positions are unchanged.
            object[] results = this.Invoke("SetPermissions1", new object[] {
                        aUserID,
                        aDocID,
                        nOpenCount,
                        nPrintCount,
                        nPagesCount,
                        bNotify,
                        dtStart,
                        dtExpiry,
                        nUsePassword,
                        nAllowNetworkPrinting});
            // The only out value, sError, is at index 1.
            sError = ((string)(results[1]));
            // The bool result is unboxed from index 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetPermissions1(int[] aUserID, int[] aDocID, int nOpenCount, int nPrintCount, int nPagesCount, bool bNotify, System.DateTime dtStart, System.DateTime dtExpiry, int nUsePassword, int nAllowNetworkPrinting, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of SetPermissions1 with all ten values in order.
            return this.BeginInvoke("SetPermissions1", new object[] {
                        aUserID,
                        aDocID,
                        nOpenCount,
                        nPrintCount,
                        nPagesCount,
                        bNotify,
                        dtStart,
                        dtExpiry,
                        nUsePassword,
                        nAllowNetworkPrinting}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSetPermissions1(System.IAsyncResult asyncResult, out string sError) {
            // Waits for SetPermissions1 to finish and rethrows a fault if one occurred.
            object[] results = this.EndInvoke(asyncResult);
            // Unpacks sError from index 1 and the bool result from index 0, as in the blocking
            // form.
            sError = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetPermissions1Async(int[] aUserID, int[] aDocID, int nOpenCount, int nPrintCount, int nPagesCount, bool bNotify, System.DateTime dtStart, System.DateTime dtExpiry, int nUsePassword, int nAllowNetworkPrinting) {
            // Forwards with a null userState.
            this.SetPermissions1Async(aUserID, aDocID, nOpenCount, nPrintCount, nPagesCount, bNotify, dtStart, dtExpiry, nUsePassword, nAllowNetworkPrinting, null);
        }
        
        /// <remarks/>
        public void SetPermissions1Async(int[] aUserID, int[] aDocID, int nOpenCount, int nPrintCount, int nPagesCount, bool bNotify, System.DateTime dtStart, System.DateTime dtExpiry, int nUsePassword, int nAllowNetworkPrinting, object userState) {
            // Creates the SetPermissions1 completion delegate once per proxy.
            if ((this.SetPermissions1OperationCompleted == null)) {
                this.SetPermissions1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPermissions1OperationCompleted);
            }
            // Event-based start. The bool result is delivered through SetPermissions1Completed.
            this.InvokeAsync("SetPermissions1", new object[] {
                        aUserID,
                        aDocID,
                        nOpenCount,
                        nPrintCount,
                        nPagesCount,
                        bNotify,
                        dtStart,
                        dtExpiry,
                        nUsePassword,
                        nAllowNetworkPrinting}, this.SetPermissions1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion is dropped without a SetPermissions1Completed handler.
        /// </summary>
        private void OnSetPermissions1OperationCompleted(object arg) {
            if ((this.SetPermissions1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw reply and flags in SetPermissions1CompletedEventArgs.
                this.SetPermissions1Completed(this, new SetPermissions1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/SetPermissions2", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetPermissions2(int[] aUserID, int[] aDocID, int nOpenCount, int nPrintCount, int nPagesCount, bool bNotify, System.DateTime dtStart, System.DateTime dtExpiry, int nUsePassword, int nAllowNetworkPrinting, int nEnableClipboard, out string sError) {
            // The SetPermissions1 list extended with nEnableClipboard as the eleventh integer
            // element. Only this blocking form of SetPermissions2 appears here, so callers block
            // until the service replies.
            object[] results = this.Invoke("SetPermissions2", new object[] {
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
                        nEnableClipboard});
            // As with the other permission calls, sError is the single out value at index 1.
            sError = ((string)(results[1]));
            // Returns the service's bool result from index 0. A fault would already have been
            // thrown by Invoke.
            return ((bool)(results[0]));
        }
    }
}

#pragma warning restore 1591
