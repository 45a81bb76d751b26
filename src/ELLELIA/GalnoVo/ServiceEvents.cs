/*
 * Defines the callback signatures and result carriers for finished asynchronous service calls.
 * Calls with nothing to hand back use handlers that take a plain AsyncCompletedEventArgs. Each
 * call that does return values has its own args class. Its internal constructor receives an object
 * array of outputs together with the error, the cancellation flag and the user state. Every typed
 * property first calls RaiseExceptionIfNecessary, so reading from a failed or cancelled call
 * throws instead of yielding data. The property then casts a fixed slot of the array: Result is
 * slot 0, the extra outputs follow in the order their properties are declared, and sError always
 * sits in the highest slot.
 */
namespace ELLELIA.GalnoVo {
    
    
    /// <remarks/>
    public delegate void LoginCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void VersionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void LoginEncryptedCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void LoginEncryptedExCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void GetUserDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void AddUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void UpdateUserExCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void UpdateUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void GetRegCodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ChangePasswordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void CheckPermissionsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void CheckUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void CheckUserSettingsCompletedEventHandler(object sender, CheckUserSettingsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckUserSettingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the outputs of the call in fixed positions: slot 0 is read as DocUser and slot 1
        /// as the error text. The array must have at least two elements, or both getters throw
        /// IndexOutOfRangeException.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The constructor is internal, so only code in this assembly can build these args. The
        /// exception, cancelled and userState values go to the base class, where
        /// RaiseExceptionIfNecessary and the Error, Cancelled and UserState properties read them.
        /// </summary>
        internal CheckUserSettingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Only the reference is stored, so the getters see the very array the caller passed,
            // including any later change to its elements.
            this.results = results;
        }
        
        /// <remarks/>
        public DocUser Result {
            get {
                // Throws a TargetInvocationException wrapping Error when the call failed, and an
                // InvalidOperationException when it was cancelled. A handler therefore has to test
                // Error and Cancelled before reading Result.
                this.RaiseExceptionIfNecessary();
                // This is a reference-type cast: a null slot comes back as null, while an object
                // of any other type throws InvalidCastException.
                return ((DocUser)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                // The same guard sits in front of the error text. After a failed or cancelled
                // call, sError cannot be read either, and the failure is reachable only through
                // Error.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CheckUserAndEmailCompletedEventHandler(object sender, CheckUserAndEmailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckUserAndEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: index 0 holds the int result and index 1 the error string.
        /// </summary>
        private object[] results;
        
        internal CheckUserAndEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing to int needs exactly a boxed int in slot 0. A null slot throws
                // NullReferenceException, and a boxed long or short throws InvalidCastException,
                // unlike the string property below, which passes null through.
                return ((int)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 1 is cast to string, so if the slot is null the property returns null
                // rather than throwing.
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void RegisterUserExCompletedEventHandler(object sender, RegisterUserExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RegisterUserExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Three slots in this order: int result at 0, int user type at 1, error string at 2. For
        /// results {5, 2, null} the three getters return 5, 2 and null.
        /// </summary>
        private object[] results;
        
        internal RegisterUserExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                // Each getter repeats the check instead of remembering an earlier outcome, so
                // every read on a failed or cancelled call throws again.
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int nUserType {
            get {
                this.RaiseExceptionIfNecessary();
                // nUserType reads slot 1, between Result and sError. Each index here must match
                // the position at which the output was put into the array.
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                // Here the error text is at index 2, not index 1 as in the two-slot args classes,
                // because the user type takes slot 1.
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void RegisterUserNewCompletedEventHandler(object sender, RegisterUserNewCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RegisterUserNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Uses the same three-slot layout as RegisterUserExCompletedEventArgs: int result, int
        /// user type, error string.
        /// </summary>
        private object[] results;
        
        internal RegisterUserNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 0 must hold a boxed int. A null there throws NullReferenceException when
                // unboxed, so Result cannot report a missing value as zero.
                return ((int)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int nUserType {
            get {
                this.RaiseExceptionIfNecessary();
                // Same rule for the user type: slot 1 must be a boxed int, or the read throws.
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void RegisterUserNewWithOrgCompletedEventHandler(object sender, RegisterUserNewWithOrgCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RegisterUserNewWithOrgCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The same three-slot layout again: int result at 0, nUserType at 1, sError at 2.
        /// </summary>
        private object[] results;
        
        internal RegisterUserNewWithOrgCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the caller's array by reference, as in the other args classes.
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int nUserType {
            get {
                this.RaiseExceptionIfNecessary();
                // For results {1, 3, null} this returns 3, while Result returns 1 and sError
                // returns null.
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                // The error string is read from the last slot, index 2.
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void SetDocumentDataCompletedEventHandler(object sender, SetDocumentDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SetDocumentDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the int result at index 0 and the error string at index 1.
        /// </summary>
        private object[] results;
        
        internal SetDocumentDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The unboxing cast throws for a null slot or for a boxed value that is not an
                // int.
                return ((int)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void SetDocumentDataExCompletedEventHandler(object sender, SetDocumentDataExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SetDocumentDataExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same int-then-string layout as SetDocumentDataCompletedEventArgs.
        /// </summary>
        private object[] results;
        
        internal SetDocumentDataExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 0 must be a boxed int. For results {7, null}, Result is 7 and sError is
                // null.
                return ((int)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void SetPermissionsExCompletedEventHandler(object sender, SetPermissionsExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SetPermissionsExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: slot 0 is unboxed as bool and slot 1 is cast to string.
        /// </summary>
        private object[] results;
        
        internal SetPermissionsExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing to bool throws NullReferenceException for a null slot, so Result cannot
                // silently report a missing value as false.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                // The error string is read only after the same guard, so it is unavailable once
                // Error is set.
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void SetPermissionsCompletedEventHandler(object sender, SetPermissionsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SetPermissionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same bool-then-string layout as SetPermissionsExCompletedEventArgs.
        /// </summary>
        private object[] results;
        
        internal SetPermissionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // For results {true, null}, Result is true and sError is null. A boxed int such as
                // 1 in slot 0 throws InvalidCastException rather than reading as true.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void SetPermissions1CompletedEventHandler(object sender, SetPermissions1CompletedEventArgs e);
    
    /// <remarks/>
    public partial class SetPermissions1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same two-slot bool and error-string layout as the other permission args classes.
        /// </summary>
        private object[] results;
        
        internal SetPermissions1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reading this on a cancelled call throws InvalidOperationException before the
                // array is touched.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void SetPermissions2CompletedEventHandler(object sender, SetPermissions2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class SetPermissions2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots again: bool result first, error string second.
        /// </summary>
        private object[] results;
        
        internal SetPermissions2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes slot 0 as bool after the failure check.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void SetPermissions3CompletedEventHandler(object sender, SetPermissions3CompletedEventArgs e);
    
    /// <remarks/>
    public partial class SetPermissions3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same bool-then-string layout; slot 0 must be a boxed bool.
        /// </summary>
        private object[] results;
        
        internal SetPermissions3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // On a failed call this throws TargetInvocationException whose InnerException is
                // the stored Error.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void GetPermissionCompletedEventHandler(object sender, GetPermissionCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetPermissionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 is read as System.Data.DataSet and slot 1 as the error string.
        /// </summary>
        private object[] results;
        
        internal GetPermissionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                // DataSet is a reference type, so a null slot gives a null Result instead of
                // throwing. Callers need a null check before reading its tables.
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void DeleteDocumentsCompletedEventHandler(object sender, DeleteDocumentsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DeleteDocumentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: bool result and error string.
        /// </summary>
        private object[] results;
        
        internal DeleteDocumentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Throws NullReferenceException if slot 0 is null, because bool is a value type.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CheckLimitsCompletedEventHandler(object sender, CheckLimitsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckLimitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same bool-then-string layout as DeleteDocumentsCompletedEventArgs.
        /// </summary>
        private object[] results;
        
        internal CheckLimitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Checks Error first, then Cancelled, and only then reads slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void SetDocumentInfoCompletedEventHandler(object sender, SetDocumentInfoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SetDocumentInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the int result at index 0, the error string at index 1.
        /// </summary>
        private object[] results;
        
        internal SetDocumentInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 0 must hold exactly a boxed int; any other boxed numeric type throws
                // InvalidCastException.
                return ((int)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void GetDocumentInfoCompletedEventHandler(object sender, GetDocumentInfoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetDocumentInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 is read as DocInfo and slot 1 as the error string.
        /// </summary>
        private object[] results;
        
        internal GetDocumentInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DocInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                // This is a reference cast, so a null slot yields a null Result, while an object
                // of another type throws InvalidCastException.
                return ((DocInfo)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CheckDocumentVersionCompletedEventHandler(object sender, CheckDocumentVersionCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckDocumentVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: a double result and the error string.
        /// </summary>
        private object[] results;
        
        internal CheckDocumentVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public double Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing needs exactly a boxed double. A boxed int or float in slot 0 throws
                // InvalidCastException even though a numeric conversion exists. For results {2.5,
                // null}, Result is 2.5.
                return ((double)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void GetDocumentCompletedEventHandler(object sender, GetDocumentCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a byte array and slot 1 the error string.
        /// </summary>
        private object[] results;
        
        internal GetDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The byte array is returned as stored, not copied, so writing into it changes
                // what every later read of Result returns.
                return ((byte[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                // May return null even when Result is non-null, since the two slots are read
                // independently.
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void GetDocumentExCompletedEventHandler(object sender, GetDocumentExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetDocumentExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same byte-array-then-string layout as GetDocumentCompletedEventArgs.
        /// </summary>
        private object[] results;
        
        internal GetDocumentExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null slot gives a null array rather than an exception, so check for null
                // before reading Length.
                return ((byte[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void GetDocumentUninitialisedCompletedEventHandler(object sender, GetDocumentUninitialisedCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetDocumentUninitialisedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: a byte array result and the error string.
        /// </summary>
        private object[] results;
        
        internal GetDocumentUninitialisedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the same array instance on every read.
                return ((byte[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void GetDocumentPartCompletedEventHandler(object sender, GetDocumentPartCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetDocumentPartCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same byte-array-then-string layout as the other document download args.
        /// </summary>
        private object[] results;
        
        internal GetDocumentPartCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Guarded like the other getters; a failed call throws here instead of returning a
                // partial array.
                return ((byte[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void AddTransactionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void AddOrderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void GetDocumentListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void GetDocumentListExCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void GetEmptyDocumentListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void GetAllUsersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void GetUserIDsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void GetUserIDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void TestCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void SendEmailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void SendEmailExCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void GetListOfAlreadyDownloadedDocsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void HarryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void EnableDownloadCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void CreateAuthCodesForDocumentsCompletedEventHandler(object sender, CreateAuthCodesForDocumentsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CreateAuthCodesForDocumentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: a byte array at index 0, the error string at index 1.
        /// </summary>
        private object[] results;
        
        internal CreateAuthCodesForDocumentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The byte array comes back as stored; callers that need to change it should copy
                // it first.
                return ((byte[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CreateAuthCodesForDocumentsExCompletedEventHandler(object sender, CreateAuthCodesForDocumentsExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CreateAuthCodesForDocumentsExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same byte-array-then-string layout as CreateAuthCodesForDocumentsCompletedEventArgs.
        /// </summary>
        private object[] results;
        
        internal CreateAuthCodesForDocumentsExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Casts slot 0 to byte[]; any other object type there throws InvalidCastException.
                return ((byte[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void AuthoriseDocumentExCompletedEventHandler(object sender, AuthoriseDocumentExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AuthoriseDocumentExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: a bool result and the error string.
        /// </summary>
        private object[] results;
        
        internal AuthoriseDocumentExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes slot 0 as bool; a null slot throws NullReferenceException.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void AuthoriseDocumentNewCompletedEventHandler(object sender, AuthoriseDocumentNewCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AuthoriseDocumentNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Unlike AuthoriseDocumentExCompletedEventArgs, slot 0 here is a byte array, not a bool,
        /// and slot 1 is still the error string.
        /// </summary>
        private object[] results;
        
        internal AuthoriseDocumentNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A reference cast, so a null slot gives a null Result.
                return ((byte[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void InsertBlankUsersCompletedEventHandler(object sender, InsertBlankUsersCompletedEventArgs e);
    
    /// <remarks/>
    public partial class InsertBlankUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 is read as System.Data.DataSet and slot 1 as the error string.
        /// </summary>
        private object[] results;
        
        internal InsertBlankUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the stored DataSet instance itself, so changes made through one reader
                // are seen by the next.
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void LogErrorToDBCompletedEventHandler(object sender, LogErrorToDBCompletedEventArgs e);
    
    /// <remarks/>
    public partial class LogErrorToDBCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: a bool result and the error string.
        /// </summary>
        private object[] results;
        
        internal LogErrorToDBCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Throws before reading the array if the call failed or was cancelled.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void UploadNewClientCompletedEventHandler(object sender, UploadNewClientCompletedEventArgs e);
    
    /// <remarks/>
    public partial class UploadNewClientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same bool-then-string layout as LogErrorToDBCompletedEventArgs.
        /// </summary>
        private object[] results;
        
        internal UploadNewClientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 0 must be a boxed bool; a null there throws NullReferenceException.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void DeleteClientCompletedEventHandler(object sender, DeleteClientCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DeleteClientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: a bool result and the error string.
        /// </summary>
        private object[] results;
        
        internal DeleteClientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxed only after the error and cancellation check passes.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void DownloadLatestClientCompletedEventHandler(object sender, DownloadLatestClientCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DownloadLatestClientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a byte array and slot 1 the error string.
        /// </summary>
        private object[] results;
        
        internal DownloadLatestClientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The returned array is the stored instance, not a copy.
                return ((byte[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void GetMaxVersionNoCompletedEventHandler(object sender, GetMaxVersionNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetMaxVersionNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Four slots: a bool result at 0, nMajor at 1, nMinor at 2, sError at 3.
        /// </summary>
        private object[] results;
        
        internal GetMaxVersionNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int nMajor {
            get {
                this.RaiseExceptionIfNecessary();
                // nMajor is slot 1 and nMinor is slot 2. For results {true, 3, 7, null}, the
                // getters return true, 3, 7 and null.
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public int nMinor {
            get {
                this.RaiseExceptionIfNecessary();
                // Both numbers must be boxed ints; a null slot throws NullReferenceException on
                // unboxing.
                return ((int)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                // The error text is at index 3, after the two version numbers.
                return ((string)(this.results[3]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void GetMaxVersionNoNewCompletedEventHandler(object sender, GetMaxVersionNoNewCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetMaxVersionNoNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same four-slot layout as GetMaxVersionNoCompletedEventArgs: bool, nMajor, nMinor,
        /// sError.
        /// </summary>
        private object[] results;
        
        internal GetMaxVersionNoNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int nMajor {
            get {
                this.RaiseExceptionIfNecessary();
                // Reads slot 1 after the failure check; a boxed long here throws
                // InvalidCastException.
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public int nMinor {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                // The last slot, index 3, is cast to string and passes null through.
                return ((string)(this.results[3]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void GetDLVersionCompletedEventHandler(object sender, GetDLVersionCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetDLVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Five slots: bool result at 0, nMajor at 1, nMinor at 2, lCS at 3, sError at 4.
        /// </summary>
        private object[] results;
        
        internal GetDLVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int nMajor {
            get {
                this.RaiseExceptionIfNecessary();
                // For results {true, 2, 0, 123456L, null}, nMajor is 2, nMinor is 0 and lCS is
                // 123456.
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public int nMinor {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public long lCS {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing to long needs exactly a boxed long. A boxed int in slot 3 throws
                // InvalidCastException even though int widens to long in ordinary code.
                return ((long)(this.results[3]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                // The error text is at index 4, so the array must have at least five elements or
                // this throws IndexOutOfRangeException.
                return ((string)(this.results[4]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void UploadDownloaderCompletedEventHandler(object sender, UploadDownloaderCompletedEventArgs e);
    
    /// <remarks/>
    public partial class UploadDownloaderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: a bool result and the error string.
        /// </summary>
        private object[] results;
        
        internal UploadDownloaderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes slot 0 as bool after the guard.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void DeleteDLCompletedEventHandler(object sender, DeleteDLCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DeleteDLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same bool-then-string layout as UploadDownloaderCompletedEventArgs.
        /// </summary>
        private object[] results;
        
        internal DeleteDLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Throws NullReferenceException if slot 0 is null.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void DownloadLatestDLerCompletedEventHandler(object sender, DownloadLatestDLerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DownloadLatestDLerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a byte array and slot 1 the error string.
        /// </summary>
        private object[] results;
        
        internal DownloadLatestDLerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null slot returns a null array; a non-null one is the stored instance.
                return ((byte[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void AuthoriseDocumentCompletedEventHandler(object sender, AuthoriseDocumentCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AuthoriseDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: a bool result and the error string, matching
        /// AuthoriseDocumentExCompletedEventArgs rather than the byte-array
        /// AuthoriseDocumentNewCompletedEventArgs.
        /// </summary>
        private object[] results;
        
        internal AuthoriseDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes slot 0 as bool; reading on a cancelled call throws
                // InvalidOperationException.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sError {
            get {
                this.RaiseExceptionIfNecessary();
                // Reads slot 1 as the error string, guarded by the same check as Result.
                return ((string)(this.results[1]));
            }
        }
    }
}
