namespace ELLELIA.GalnoVo {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://calnodex.co.uk/")]
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback LoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback VersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginEncryptedOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginEncryptedExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserExOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRegCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangePasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckUserSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckUserAndEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterUserExOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterUserNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterUserNewWithOrgOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDocumentDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDocumentDataExOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetPermissionsExOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetPermissions1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetPermissions2OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetPermissions3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPermissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckLimitsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDocumentInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckDocumentVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentUninitialisedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentPartOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTransactionOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentListExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEmptyDocumentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendEmailExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfAlreadyDownloadedDocsOperationCompleted;

        private System.Threading.SendOrPostCallback HarryOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnableDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateAuthCodesForDocumentsOperationCompleted;

        private System.Threading.SendOrPostCallback CreateAuthCodesForDocumentsExOperationCompleted;

        private System.Threading.SendOrPostCallback AuthoriseDocumentExOperationCompleted;

        private System.Threading.SendOrPostCallback AuthoriseDocumentNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertBlankUsersOperationCompleted;

        private System.Threading.SendOrPostCallback LogErrorToDBOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadNewClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadLatestClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMaxVersionNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMaxVersionNoNewOperationCompleted;

        private System.Threading.SendOrPostCallback GetDLVersionOperationCompleted;

        private System.Threading.SendOrPostCallback UploadDownloaderOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteDLOperationCompleted;

        private System.Threading.SendOrPostCallback DownloadLatestDLerOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthoriseDocumentOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public Service() {
            this.Url = global::ELLELIA.Properties.Settings.Default.ELLELIA_GalnoVo_Service;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event LoginCompletedEventHandler LoginCompleted;
        
        public event VersionCompletedEventHandler VersionCompleted;
        
        public event LoginEncryptedCompletedEventHandler LoginEncryptedCompleted;
        
        public event LoginEncryptedExCompletedEventHandler LoginEncryptedExCompleted;
        
        public event GetUserDataCompletedEventHandler GetUserDataCompleted;
        
        public event AddUserCompletedEventHandler AddUserCompleted;
        
        public event UpdateUserExCompletedEventHandler UpdateUserExCompleted;
        
        public event UpdateUserCompletedEventHandler UpdateUserCompleted;
        
        public event GetRegCodeCompletedEventHandler GetRegCodeCompleted;
        
        public event ChangePasswordCompletedEventHandler ChangePasswordCompleted;
        
        public event CheckPermissionsCompletedEventHandler CheckPermissionsCompleted;
        
        public event CheckUserCompletedEventHandler CheckUserCompleted;
        
        public event CheckUserSettingsCompletedEventHandler CheckUserSettingsCompleted;
        
        public event CheckUserAndEmailCompletedEventHandler CheckUserAndEmailCompleted;
        
        public event RegisterUserExCompletedEventHandler RegisterUserExCompleted;
        
        public event RegisterUserNewCompletedEventHandler RegisterUserNewCompleted;
        
        public event RegisterUserNewWithOrgCompletedEventHandler RegisterUserNewWithOrgCompleted;
        
        public event SetDocumentDataCompletedEventHandler SetDocumentDataCompleted;
        
        public event SetDocumentDataExCompletedEventHandler SetDocumentDataExCompleted;
        
        public event SetPermissionsExCompletedEventHandler SetPermissionsExCompleted;
        
        public event SetPermissionsCompletedEventHandler SetPermissionsCompleted;
        
        public event SetPermissions1CompletedEventHandler SetPermissions1Completed;
        
        public event SetPermissions2CompletedEventHandler SetPermissions2Completed;
        
        public event SetPermissions3CompletedEventHandler SetPermissions3Completed;
        
        public event GetPermissionCompletedEventHandler GetPermissionCompleted;
        
        public event DeleteDocumentsCompletedEventHandler DeleteDocumentsCompleted;
        
        public event CheckLimitsCompletedEventHandler CheckLimitsCompleted;
        
        public event SetDocumentInfoCompletedEventHandler SetDocumentInfoCompleted;
        
        public event GetDocumentInfoCompletedEventHandler GetDocumentInfoCompleted;
        
        public event CheckDocumentVersionCompletedEventHandler CheckDocumentVersionCompleted;
        
        public event GetDocumentCompletedEventHandler GetDocumentCompleted;
        
        public event GetDocumentExCompletedEventHandler GetDocumentExCompleted;
        
        public event GetDocumentUninitialisedCompletedEventHandler GetDocumentUninitialisedCompleted;
        
        public event GetDocumentPartCompletedEventHandler GetDocumentPartCompleted;
        
        public event AddTransactionCompletedEventHandler AddTransactionCompleted;
        
        public event AddOrderCompletedEventHandler AddOrderCompleted;
        
        public event GetDocumentListCompletedEventHandler GetDocumentListCompleted;
        
        public event GetDocumentListExCompletedEventHandler GetDocumentListExCompleted;
        
        public event GetEmptyDocumentListCompletedEventHandler GetEmptyDocumentListCompleted;
        
        public event GetAllUsersCompletedEventHandler GetAllUsersCompleted;
        
        public event GetUserIDsCompletedEventHandler GetUserIDsCompleted;
        
        public event GetUserIDCompletedEventHandler GetUserIDCompleted;
        
        public event TestCompletedEventHandler TestCompleted;
        
        public event SendEmailCompletedEventHandler SendEmailCompleted;
        
        public event SendEmailExCompletedEventHandler SendEmailExCompleted;
        
        public event GetListOfAlreadyDownloadedDocsCompletedEventHandler GetListOfAlreadyDownloadedDocsCompleted;

        public event HarryCompletedEventHandler HarryCompleted;
        
        public event EnableDownloadCompletedEventHandler EnableDownloadCompleted;
        
        public event CreateAuthCodesForDocumentsCompletedEventHandler CreateAuthCodesForDocumentsCompleted;

        public event CreateAuthCodesForDocumentsExCompletedEventHandler CreateAuthCodesForDocumentsExCompleted;

        public event AuthoriseDocumentExCompletedEventHandler AuthoriseDocumentExCompleted;

        public event AuthoriseDocumentNewCompletedEventHandler AuthoriseDocumentNewCompleted;
        
        public event InsertBlankUsersCompletedEventHandler InsertBlankUsersCompleted;
        
        public event LogErrorToDBCompletedEventHandler LogErrorToDBCompleted;
        
        public event UploadNewClientCompletedEventHandler UploadNewClientCompleted;
        
        public event DeleteClientCompletedEventHandler DeleteClientCompleted;
        
        public event DownloadLatestClientCompletedEventHandler DownloadLatestClientCompleted;
        
        public event GetMaxVersionNoCompletedEventHandler GetMaxVersionNoCompleted;
        
        public event GetMaxVersionNoNewCompletedEventHandler GetMaxVersionNoNewCompleted;
        
        public event GetDLVersionCompletedEventHandler GetDLVersionCompleted;
        
        public event UploadDownloaderCompletedEventHandler UploadDownloaderCompleted;
        
        public event DeleteDLCompletedEventHandler DeleteDLCompleted;
        
        public event DownloadLatestDLerCompletedEventHandler DownloadLatestDLerCompleted;
        
        public event AuthoriseDocumentCompletedEventHandler AuthoriseDocumentCompleted;
    }
}
