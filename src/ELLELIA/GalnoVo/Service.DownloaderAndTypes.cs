namespace ELLELIA.GalnoVo {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private void OnGetDLVersionOperationCompleted(object arg) {
            if ((this.GetDLVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDLVersionCompleted(this, new GetDLVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/UploadDownloader", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UploadDownloader(int nUserID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] bPass, int nMajor, int nMinor, System.DateTime dtDate, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data, out string sError) {
            object[] results = this.Invoke("UploadDownloader", new object[] {
                        nUserID,
                        bPass,
                        nMajor,
                        nMinor,
                        dtDate,
                        data});
            sError = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        public System.IAsyncResult BeginUploadDownloader(int nUserID, byte[] bPass, int nMajor, int nMinor, System.DateTime dtDate, byte[] data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UploadDownloader", new object[] {
                        nUserID,
                        bPass,
                        nMajor,
                        nMinor,
                        dtDate,
                        data}, callback, asyncState);
        }

        public bool EndUploadDownloader(System.IAsyncResult asyncResult, out string sError) {
            object[] results = this.EndInvoke(asyncResult);
            sError = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        public void UploadDownloaderAsync(int nUserID, byte[] bPass, int nMajor, int nMinor, System.DateTime dtDate, byte[] data) {
            this.UploadDownloaderAsync(nUserID, bPass, nMajor, nMinor, dtDate, data, null);
        }

        public void UploadDownloaderAsync(int nUserID, byte[] bPass, int nMajor, int nMinor, System.DateTime dtDate, byte[] data, object userState) {
            if ((this.UploadDownloaderOperationCompleted == null)) {
                this.UploadDownloaderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadDownloaderOperationCompleted);
            }
            this.InvokeAsync("UploadDownloader", new object[] {
                        nUserID,
                        bPass,
                        nMajor,
                        nMinor,
                        dtDate,
                        data}, this.UploadDownloaderOperationCompleted, userState);
        }

        private void OnUploadDownloaderOperationCompleted(object arg) {
            if ((this.UploadDownloaderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadDownloaderCompleted(this, new UploadDownloaderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/DeleteDL", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteDL(int nUserID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] bPass, int nMajor, int nMinor, out string sError) {
            object[] results = this.Invoke("DeleteDL", new object[] {
                        nUserID,
                        bPass,
                        nMajor,
                        nMinor});
            sError = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        public System.IAsyncResult BeginDeleteDL(int nUserID, byte[] bPass, int nMajor, int nMinor, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDL", new object[] {
                        nUserID,
                        bPass,
                        nMajor,
                        nMinor}, callback, asyncState);
        }

        public bool EndDeleteDL(System.IAsyncResult asyncResult, out string sError) {
            object[] results = this.EndInvoke(asyncResult);
            sError = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        public void DeleteDLAsync(int nUserID, byte[] bPass, int nMajor, int nMinor) {
            this.DeleteDLAsync(nUserID, bPass, nMajor, nMinor, null);
        }

        public void DeleteDLAsync(int nUserID, byte[] bPass, int nMajor, int nMinor, object userState) {
            if ((this.DeleteDLOperationCompleted == null)) {
                this.DeleteDLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDLOperationCompleted);
            }
            this.InvokeAsync("DeleteDL", new object[] {
                        nUserID,
                        bPass,
                        nMajor,
                        nMinor}, this.DeleteDLOperationCompleted, userState);
        }

        private void OnDeleteDLOperationCompleted(object arg) {
            if ((this.DeleteDLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDLCompleted(this, new DeleteDLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/DownloadLatestDLer", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DownloadLatestDLer(int nUserID, out string sError) {
            object[] results = this.Invoke("DownloadLatestDLer", new object[] {
                        nUserID});
            sError = ((string)(results[1]));
            return ((byte[])(results[0]));
        }

        public System.IAsyncResult BeginDownloadLatestDLer(int nUserID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DownloadLatestDLer", new object[] {
                        nUserID}, callback, asyncState);
        }

        public byte[] EndDownloadLatestDLer(System.IAsyncResult asyncResult, out string sError) {
            object[] results = this.EndInvoke(asyncResult);
            sError = ((string)(results[1]));
            return ((byte[])(results[0]));
        }

        public void DownloadLatestDLerAsync(int nUserID) {
            this.DownloadLatestDLerAsync(nUserID, null);
        }

        public void DownloadLatestDLerAsync(int nUserID, object userState) {
            if ((this.DownloadLatestDLerOperationCompleted == null)) {
                this.DownloadLatestDLerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadLatestDLerOperationCompleted);
            }
            this.InvokeAsync("DownloadLatestDLer", new object[] {
                        nUserID}, this.DownloadLatestDLerOperationCompleted, userState);
        }

        private void OnDownloadLatestDLerOperationCompleted(object arg) {
            if ((this.DownloadLatestDLerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DownloadLatestDLerCompleted(this, new DownloadLatestDLerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://calnodex.co.uk/AuthoriseDocument", RequestNamespace="http://calnodex.co.uk/", ResponseNamespace="http://calnodex.co.uk/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AuthoriseDocument(int nDocumentID, int nUserID, out string sError) {
            object[] results = this.Invoke("AuthoriseDocument", new object[] {
                        nDocumentID,
                        nUserID});
            sError = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        public System.IAsyncResult BeginAuthoriseDocument(int nDocumentID, int nUserID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AuthoriseDocument", new object[] {
                        nDocumentID,
                        nUserID}, callback, asyncState);
        }

        public bool EndAuthoriseDocument(System.IAsyncResult asyncResult, out string sError) {
            object[] results = this.EndInvoke(asyncResult);
            sError = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        public void AuthoriseDocumentAsync(int nDocumentID, int nUserID) {
            this.AuthoriseDocumentAsync(nDocumentID, nUserID, null);
        }

        public void AuthoriseDocumentAsync(int nDocumentID, int nUserID, object userState) {
            if ((this.AuthoriseDocumentOperationCompleted == null)) {
                this.AuthoriseDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthoriseDocumentOperationCompleted);
            }
            this.InvokeAsync("AuthoriseDocument", new object[] {
                        nDocumentID,
                        nUserID}, this.AuthoriseDocumentOperationCompleted, userState);
        }

        private void OnAuthoriseDocumentOperationCompleted(object arg) {
            if ((this.AuthoriseDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuthoriseDocumentCompleted(this, new AuthoriseDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.832")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://calnodex.co.uk/")]
    public class DocUser {
        
        private int m_nIDField;
        
        private string m_sFirstNameField;
        
        private string m_sFamilyNameField;
        
        private byte[] m_usernameField;
        
        private byte[] m_passwordField;
        
        private string m_sAddress1Field;
        
        private string m_sAddress2Field;
        
        private string m_sAddress3Field;
        
        private string m_sPostcodeField;
        
        private string m_sTownField;
        
        private string m_sRegionField;
        
        private string m_sCountryField;
        
        private string m_sTelField;
        
        private string m_sFaxField;
        
        private string m_sMobField;
        
        private string m_sEmail1Field;
        
        private string m_sEmail2Field;
        
        private string m_sWebField;
        
        private bool m_bGenderField;
        
        private int m_nClientIDField;
        
        private int m_nUserTypeField;
        
        private byte[] m_WinIDField;
        
        private byte[] m_DiskIDField;
        
        private string m_sRegCodeField;
        
        private int m_nCompanyIDField;
        
        private int m_nDepartmentIDField;
        
        private System.DateTime m_dtExpiresField;
        
        private string m_sOrganisationField;
        
        private int[] m_ProhibitedDocsField;
        
        private int m_nResultField;
        
        public int m_nID {
            get {
                return this.m_nIDField;
            }
            set {
                this.m_nIDField = value;
            }
        }
        
        public string m_sFirstName {
            get {
                return this.m_sFirstNameField;
            }
            set {
                this.m_sFirstNameField = value;
            }
        }
        
        public string m_sFamilyName {
            get {
                return this.m_sFamilyNameField;
            }
            set {
                this.m_sFamilyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] m_username {
            get {
                return this.m_usernameField;
            }
            set {
                this.m_usernameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] m_password {
            get {
                return this.m_passwordField;
            }
            set {
                this.m_passwordField = value;
            }
        }
        
        public string m_sAddress1 {
            get {
                return this.m_sAddress1Field;
            }
            set {
                this.m_sAddress1Field = value;
            }
        }
        
        public string m_sAddress2 {
            get {
                return this.m_sAddress2Field;
            }
            set {
                this.m_sAddress2Field = value;
            }
        }
        
        public string m_sAddress3 {
            get {
                return this.m_sAddress3Field;
            }
            set {
                this.m_sAddress3Field = value;
            }
        }
        
        public string m_sPostcode {
            get {
                return this.m_sPostcodeField;
            }
            set {
                this.m_sPostcodeField = value;
            }
        }
        
        public string m_sTown {
            get {
                return this.m_sTownField;
            }
            set {
                this.m_sTownField = value;
            }
        }
        
        public string m_sRegion {
            get {
                return this.m_sRegionField;
            }
            set {
                this.m_sRegionField = value;
            }
        }
        
        public string m_sCountry {
            get {
                return this.m_sCountryField;
            }
            set {
                this.m_sCountryField = value;
            }
        }
        
        public string m_sTel {
            get {
                return this.m_sTelField;
            }
            set {
                this.m_sTelField = value;
            }
        }
        
        public string m_sFax {
            get {
                return this.m_sFaxField;
            }
            set {
                this.m_sFaxField = value;
            }
        }
        
        public string m_sMob {
            get {
                return this.m_sMobField;
            }
            set {
                this.m_sMobField = value;
            }
        }
        
        public string m_sEmail1 {
            get {
                return this.m_sEmail1Field;
            }
            set {
                this.m_sEmail1Field = value;
            }
        }
        
        public string m_sEmail2 {
            get {
                return this.m_sEmail2Field;
            }
            set {
                this.m_sEmail2Field = value;
            }
        }
        
        public string m_sWeb {
            get {
                return this.m_sWebField;
            }
            set {
                this.m_sWebField = value;
            }
        }
        
        public bool m_bGender {
            get {
                return this.m_bGenderField;
            }
            set {
                this.m_bGenderField = value;
            }
        }
        
        public int m_nClientID {
            get {
                return this.m_nClientIDField;
            }
            set {
                this.m_nClientIDField = value;
            }
        }
        
        public int m_nUserType {
            get {
                return this.m_nUserTypeField;
            }
            set {
                this.m_nUserTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] m_WinID {
            get {
                return this.m_WinIDField;
            }
            set {
                this.m_WinIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] m_DiskID {
            get {
                return this.m_DiskIDField;
            }
            set {
                this.m_DiskIDField = value;
            }
        }
        
        public string m_sRegCode {
            get {
                return this.m_sRegCodeField;
            }
            set {
                this.m_sRegCodeField = value;
            }
        }
        
        public int m_nCompanyID {
            get {
                return this.m_nCompanyIDField;
            }
            set {
                this.m_nCompanyIDField = value;
            }
        }
        
        public int m_nDepartmentID {
            get {
                return this.m_nDepartmentIDField;
            }
            set {
                this.m_nDepartmentIDField = value;
            }
        }
        
        public System.DateTime m_dtExpires {
            get {
                return this.m_dtExpiresField;
            }
            set {
                this.m_dtExpiresField = value;
            }
        }
        
        public string m_sOrganisation {
            get {
                return this.m_sOrganisationField;
            }
            set {
                this.m_sOrganisationField = value;
            }
        }
        
        public int[] m_ProhibitedDocs {
            get {
                return this.m_ProhibitedDocsField;
            }
            set {
                this.m_ProhibitedDocsField = value;
            }
        }
        
        public int m_nResult {
            get {
                return this.m_nResultField;
            }
            set {
                this.m_nResultField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.832")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://calnodex.co.uk/")]
    public class DocInfo {
        
        private int m_nIDField;
        
        private string m_sNameField;
        
        private string m_sDescField;
        
        private System.DateTime m_datePublishedField;
        
        private string m_sVersionField;
        
        private System.DateTime m_dateUploadedField;
        
        private int m_nDocSizeField;
        
        private string m_sISBNField;
        
        private int m_nOwnerIDField;
        
        private int m_nCreatorIDField;
        
        private int m_nDocStateField;
        
        private string m_sFileField;
        
        private System.DateTime m_dtExpiryField;
        
        private bool m_bUSKField;
        
        private bool m_bMultiDLField;
        
        private bool m_bKeepVerField;
        
        private bool m_bMustBeOnlineField;
        
        private bool m_bMustBeRegisteredField;
        
        private bool m_bAllowNetworkPrintingField;
        
        private bool m_bEnableClipboardField;
        
        private bool m_bBlockGrabbersField;
        
        private byte[] m_HCKSField;

        private string m_sDocPwdField;
        
        public int m_nID {
            get {
                return this.m_nIDField;
            }
            set {
                this.m_nIDField = value;
            }
        }
        
        public string m_sName {
            get {
                return this.m_sNameField;
            }
            set {
                this.m_sNameField = value;
            }
        }
        
        public string m_sDesc {
            get {
                return this.m_sDescField;
            }
            set {
                this.m_sDescField = value;
            }
        }
        
        public System.DateTime m_datePublished {
            get {
                return this.m_datePublishedField;
            }
            set {
                this.m_datePublishedField = value;
            }
        }
        
        public string m_sVersion {
            get {
                return this.m_sVersionField;
            }
            set {
                this.m_sVersionField = value;
            }
        }
        
        public System.DateTime m_dateUploaded {
            get {
                return this.m_dateUploadedField;
            }
            set {
                this.m_dateUploadedField = value;
            }
        }
        
        public int m_nDocSize {
            get {
                return this.m_nDocSizeField;
            }
            set {
                this.m_nDocSizeField = value;
            }
        }
        
        public string m_sISBN {
            get {
                return this.m_sISBNField;
            }
            set {
                this.m_sISBNField = value;
            }
        }
        
        public int m_nOwnerID {
            get {
                return this.m_nOwnerIDField;
            }
            set {
                this.m_nOwnerIDField = value;
            }
        }
        
        public int m_nCreatorID {
            get {
                return this.m_nCreatorIDField;
            }
            set {
                this.m_nCreatorIDField = value;
            }
        }
        
        public int m_nDocState {
            get {
                return this.m_nDocStateField;
            }
            set {
                this.m_nDocStateField = value;
            }
        }
        
        public string m_sFile {
            get {
                return this.m_sFileField;
            }
            set {
                this.m_sFileField = value;
            }
        }
        
        public System.DateTime m_dtExpiry {
            get {
                return this.m_dtExpiryField;
            }
            set {
                this.m_dtExpiryField = value;
            }
        }
        
        public bool m_bUSK {
            get {
                return this.m_bUSKField;
            }
            set {
                this.m_bUSKField = value;
            }
        }
        
        public bool m_bMultiDL {
            get {
                return this.m_bMultiDLField;
            }
            set {
                this.m_bMultiDLField = value;
            }
        }
        
        public bool m_bKeepVer {
            get {
                return this.m_bKeepVerField;
            }
            set {
                this.m_bKeepVerField = value;
            }
        }
        
        public bool m_bMustBeOnline {
            get {
                return this.m_bMustBeOnlineField;
            }
            set {
                this.m_bMustBeOnlineField = value;
            }
        }
        
        public bool m_bMustBeRegistered {
            get {
                return this.m_bMustBeRegisteredField;
            }
            set {
                this.m_bMustBeRegisteredField = value;
            }
        }
        
        public bool m_bAllowNetworkPrinting {
            get {
                return this.m_bAllowNetworkPrintingField;
            }
            set {
                this.m_bAllowNetworkPrintingField = value;
            }
        }
        
        public bool m_bEnableClipboard {
            get {
                return this.m_bEnableClipboardField;
            }
            set {
                this.m_bEnableClipboardField = value;
            }
        }
        
        public bool m_bBlockGrabbers {
            get {
                return this.m_bBlockGrabbersField;
            }
            set {
                this.m_bBlockGrabbersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] m_HCKS {
            get {
                return this.m_HCKSField;
            }
            set {
                this.m_HCKSField = value;
            }
        }

        public string m_sDocPwd {
            get {
                return this.m_sDocPwdField;
            }
            set {
                this.m_sDocPwdField = value;
            }
        }
    }
}
