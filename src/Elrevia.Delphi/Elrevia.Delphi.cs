/*
 * Defines the metadata attributes, marker types and method-pointer support for this namespace.
 * Most attributes store the values given to their constructors and expose them through read-only
 * properties. Many types also nest a __ClassTypeInfo class derived from TClass: it creates one
 * static instance holding the type handle, and its Create overloads match the type's constructors,
 * so instances can be made through that class object. The three method-error exceptions link their
 * class objects to EMethodError's through FClassParent. TMethod pairs a target object with a
 * reflected member. It can be built from a delegate or a method name, and it is compared, printed
 * and invoked through reflection, throwing the method-error exceptions when a call cannot go
 * ahead.
 */
namespace Elrevia.Delphi {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Marker attribute for fields only. It has no constructor arguments and stores nothing, so its
    /// presence on a field is the only information it carries.
    /// </summary>
    [TUnitName("Elrevia.Delphi.System")]
    [System.AttributeUsageAttribute(System.AttributeTargets.Field)]
    public class TResourceKeyStringAttribute : System.Attribute {
        /// <summary>
        /// Class object for this attribute. Its constructor stores the runtime type handle in
        /// FInstanceTypeHandle, a field inherited from TClass, so the object can be tied back to
        /// the attribute type.
        /// </summary>
        [System.CLSCompliant(false)]
        [ComVisible(false)]
        public class __ClassTypeInfo : TClass
        {
            public __ClassTypeInfo()
            {
                FInstanceTypeHandle = typeof(Elrevia.Delphi.TResourceKeyStringAttribute).TypeHandle;
            }
            /// <summary>
            /// Static field initializer, so the singleton class object is created once when the
            /// nested type is initialized and shared by every caller.
            /// </summary>
            public static Elrevia.Delphi.TResourceKeyStringAttribute.__ClassTypeInfo __ClassTypeInfoInstance = new Elrevia.Delphi.TResourceKeyStringAttribute.__ClassTypeInfo();
            /// <summary>
            /// Matches the parameterless constructor and returns the new attribute typed as object.
            /// </summary>
            virtual public System.Object Create()
            {
                System.Object result = new TResourceKeyStringAttribute();
                return result;
            }
        }
    }

    /// <summary>
    /// Assembly-level attribute that may be applied many times, once per unit. Each use pairs a
    /// unit name with a symbol list string. The string is stored as given and is never split or
    /// checked here.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple=true)]
    [TUnitName("Elrevia.Delphi.System")]
    public class TUnitMapAttribute : System.Attribute {
        /// <summary>
        /// Internal rather than private, so code elsewhere in this assembly can read the stored
        /// unit name without going through the UnitName getter.
        /// </summary>
        internal string FUnitName;
        
        internal string FList;
        
        /// <summary>
        /// Both arguments are stored unchanged. Null or empty strings are accepted and are returned
        /// as they are by the properties.
        /// </summary>
        public TUnitMapAttribute(string UnitName, string ASymbolList)
        : 
                base() {
            this.FUnitName = UnitName;
            this.FList = ASymbolList;
        }
        
        public string UnitName {
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                string result = this.FUnitName;
                return result;
            }
        }
        
        public string SymbolList {
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                string result = this.FList;
                return result;
            }
        }

        /// <summary>
        /// Class object for TUnitMapAttribute. Its Create takes the same two strings as the
        /// constructor and passes them straight through.
        /// </summary>
        [System.CLSCompliant(false)]
        [ComVisible(false)]
        public class __ClassTypeInfo : TClass
        {
            public __ClassTypeInfo()
            {
                FInstanceTypeHandle = typeof(Elrevia.Delphi.TUnitMapAttribute).TypeHandle;
            }
            public static Elrevia.Delphi.TUnitMapAttribute.__ClassTypeInfo __ClassTypeInfoInstance = new Elrevia.Delphi.TUnitMapAttribute.__ClassTypeInfo();
            virtual public System.Object Create(string UnitName, string ASymbolList)
            {
                System.Object result = new TUnitMapAttribute(UnitName,ASymbolList);
                return result;
            }
        }
    }

    /// <summary>
    /// Root of the method-pointer error hierarchy. Catching EMethodError also catches the
    /// multicast, invoke and type-mismatch subclasses below. All three constructors forward to
    /// System.Exception.
    /// </summary>
    [TUnitName("Elrevia.Delphi.System")]
    public class EMethodError : System.Exception {
        public EMethodError() : 
                base() {
        }

        public EMethodError(string message) : 
                base(message) {
        }

        public EMethodError(string message, System.Exception innerException) : 
                base(message, innerException) {
        }

        /// <summary>
        /// Root class object for the error hierarchy. The subclasses' class objects inherit from it
        /// and point their FClassParent at its static instance.
        /// </summary>
        [System.CLSCompliant(false)]
        [ComVisible(false)]
        public class __ClassTypeInfo : TClass
        {
            public __ClassTypeInfo()
            {
                FInstanceTypeHandle = typeof(Elrevia.Delphi.EMethodError).TypeHandle;
            }
            public static Elrevia.Delphi.EMethodError.__ClassTypeInfo __ClassTypeInfoInstance = new Elrevia.Delphi.EMethodError.__ClassTypeInfo();
            /// <summary>
            /// Create overloads mirror the three exception constructors one for one, so a caller
            /// holding only the class object can build the exception with or without a message and
            /// inner exception.
            /// </summary>
            virtual public System.Object Create()
            {
                System.Object result = new EMethodError();
                return result;
            }

            virtual public System.Object Create(System.String message)
            {
                System.Object result = new EMethodError(message);
                return result;
            }

            virtual public System.Object Create(System.String message, Exception innerException)
            {
                System.Object result = new EMethodError(message,innerException);
                return result;
            }
        }
    }
    
    [TUnitName("Elrevia.Delphi.System")]
    public class EMethodMultiError : Elrevia.Delphi.EMethodError {
        public EMethodMultiError() : 
                base() {
        }

        public EMethodMultiError(string message) : 
                base(message) {
        }

        public EMethodMultiError(string message, System.Exception innerException) : 
                base(message, innerException) {
        }

        [System.CLSCompliant(false)]
        [ComVisible(false)]
        public class __ClassTypeInfo : Elrevia.Delphi.EMethodError.__ClassTypeInfo
        {
            /// <summary>
            /// The base class-object constructor runs first and sets FInstanceTypeHandle to
            /// EMethodError's handle; this constructor then overwrites it with its own type's
            /// handle. If the assignment were removed, the object would report the parent type.
            /// </summary>
            public __ClassTypeInfo()
            {
                FInstanceTypeHandle = typeof(Elrevia.Delphi.EMethodMultiError).TypeHandle;
                // Reading the parent's static instance here makes sure that instance is
                // initialized first, so the parent link points at a fully built EMethodError class
                // object.
                FClassParent = Elrevia.Delphi.EMethodError.__ClassTypeInfo.__ClassTypeInfoInstance;
            }
            public static Elrevia.Delphi.EMethodMultiError.__ClassTypeInfo __ClassTypeInfoInstance = new Elrevia.Delphi.EMethodMultiError.__ClassTypeInfo();
            /// <summary>
            /// Declared with new, so these Create methods hide the base ones instead of overriding
            /// them. A call made through a reference typed as EMethodError.__ClassTypeInfo binds to
            /// the base method and builds an EMethodError, not this subclass.
            /// </summary>
            new virtual public System.Object Create()
            {
                System.Object result = new EMethodMultiError();
                return result;
            }

            new virtual public System.Object Create(System.String message)
            {
                System.Object result = new EMethodMultiError(message);
                return result;
            }

            new virtual public System.Object Create(System.String message, Exception innerException)
            {
                System.Object result = new EMethodMultiError(message,innerException);
                return result;
            }
        }
    }
    
    [TUnitName("Elrevia.Delphi.System")]
    public class EMethodInvokeError : Elrevia.Delphi.EMethodError {
        public EMethodInvokeError() : 
                base() {
        }

        public EMethodInvokeError(string message) : 
                base(message) {
        }

        public EMethodInvokeError(string message, System.Exception innerException) : 
                base(message, innerException) {
        }

        [System.CLSCompliant(false)]
        [ComVisible(false)]
        public class __ClassTypeInfo : Elrevia.Delphi.EMethodError.__ClassTypeInfo
        {
            /// <summary>
            /// Same pattern as the other subclasses: set its own type handle over the inherited
            /// one, then link to EMethodError's class object as parent.
            /// </summary>
            public __ClassTypeInfo()
            {
                FInstanceTypeHandle = typeof(Elrevia.Delphi.EMethodInvokeError).TypeHandle;
                FClassParent = Elrevia.Delphi.EMethodError.__ClassTypeInfo.__ClassTypeInfoInstance;
            }
            public static Elrevia.Delphi.EMethodInvokeError.__ClassTypeInfo __ClassTypeInfoInstance = new Elrevia.Delphi.EMethodInvokeError.__ClassTypeInfo();
            new virtual public System.Object Create()
            {
                System.Object result = new EMethodInvokeError();
                return result;
            }

            new virtual public System.Object Create(System.String message)
            {
                System.Object result = new EMethodInvokeError(message);
                return result;
            }

            new virtual public System.Object Create(System.String message, Exception innerException)
            {
                System.Object result = new EMethodInvokeError(message,innerException);
                return result;
            }
        }
    }
    
    [TUnitName("Elrevia.Delphi.System")]
    public class EMethodTypeMismatchError : Elrevia.Delphi.EMethodError {
        public EMethodTypeMismatchError() : 
                base() {
        }

        public EMethodTypeMismatchError(string message) : 
                base(message) {
        }

        public EMethodTypeMismatchError(string message, System.Exception innerException) : 
                base(message, innerException) {
        }

        [System.CLSCompliant(false)]
        [ComVisible(false)]
        public class __ClassTypeInfo : Elrevia.Delphi.EMethodError.__ClassTypeInfo
        {
            public __ClassTypeInfo()
            {
                FInstanceTypeHandle = typeof(Elrevia.Delphi.EMethodTypeMismatchError).TypeHandle;
                FClassParent = Elrevia.Delphi.EMethodError.__ClassTypeInfo.__ClassTypeInfoInstance;
            }
            public static Elrevia.Delphi.EMethodTypeMismatchError.__ClassTypeInfo __ClassTypeInfoInstance = new Elrevia.Delphi.EMethodTypeMismatchError.__ClassTypeInfo();
            new virtual public System.Object Create()
            {
                System.Object result = new EMethodTypeMismatchError();
                return result;
            }

            new virtual public System.Object Create(System.String message)
            {
                System.Object result = new EMethodTypeMismatchError(message);
                return result;
            }

            new virtual public System.Object Create(System.String message, Exception innerException)
            {
                System.Object result = new EMethodTypeMismatchError(message,innerException);
                return result;
            }
        }
    }

    /// <summary>
    /// Value type pairing a target object with a reflected member, a form of method pointer.
    /// Assigning or passing it copies both references, but never the objects they point to.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct TMethod {
        /// <summary>
        /// Target instance passed to reflection on invoke. It is null for an empty pair, and for a
        /// static method taken from a delegate.
        /// </summary>
        public object Data;
        
        /// <summary>
        /// Typed as MemberInfo, so it can hold members that are not methods. Only a MethodInfo
        /// passes CanInvoke.
        /// </summary>
        public System.Reflection.MemberInfo Code;

        public TMethod(System.Object AData, System.Reflection.MemberInfo ACode) {
            this.Data = AData;
            this.Code = ACode;
        }
        
        /// <summary>
        /// Finds the member by name through TObjectHelper.MethodAddress on the class of AData, so
        /// the lookup depends on the runtime class of the target, not on a declared type.
        /// </summary>
        public TMethod(System.Object AData, [System.Runtime.InteropServices.In()] string AName) {
            this.Data = AData;
            this.Code = TObjectHelper.MethodAddress(Elrevia.Delphi.Units.System.ClassOf(AData), AName);
        }
        
        /// <summary>
        /// Builds a new pair from the same two references. The target object and the member are
        /// shared, not duplicated.
        /// </summary>
        public global::Elrevia.Delphi.TMethod Clone() {
            global::Elrevia.Delphi.TMethod Result;
            Result = new global::Elrevia.Delphi.TMethod(this.Data, this.Code);
            return Result;
        }
        
        /// <summary>
        /// True only when the pair is not empty and Code is a MethodInfo. A null Code fails the is
        /// test. For example, Data null with a static MethodInfo in Code gives true, while any
        /// object with a PropertyInfo in Code gives false.
        /// </summary>
        public bool CanInvoke() {
            bool Result;
            Result = (!(this.IsEmpty()) 
                        && (this.Code is System.Reflection.MethodInfo));
            return Result;
        }
        
        /// <summary>
        /// The arguments go straight to MethodInfo.Invoke with Data as the target. Reflection
        /// ignores the target for static methods and wraps exceptions thrown by the called method
        /// in TargetInvocationException.
        /// </summary>
        public System.Object Invoke([System.Runtime.InteropServices.In()] params System.Object[] AParams) {
            System.Object Result;
            if (this.CanInvoke()) {
                Result = ((System.Reflection.MethodInfo)(this.Code)).Invoke(this.Data, AParams);
            }
            else {
                // The message is looked up by resource key at throw time through
                // LoadResourceString, not built from a literal.
                throw new Elrevia.Delphi.EMethodInvokeError(Elrevia.Delphi.Units.System.LoadResourceString(typeof(Elrevia.Delphi.Units.System), "Elrevia.Delphi.System:SMethodInvokeError"));
            }
            return Result;
        }
        
        /// <summary>
        /// Builds a display string in three cases. Both fields null gives {Empty}. A null Data with
        /// a Code set gives {NIL}. followed by the method name. Otherwise the result is the full
        /// class name of Data, a dot, and the method name. The method name is always resolved
        /// against the class of System.Object, not the target's class.
        /// </summary>
        public override string ToString() {
            string Result;
            string FullClassName;
            if ((this.Data == null)) {
                if ((this.Code == null)) {
                    Result = "{Empty}";
                }
                else {
                    Result = TObjectHelper.MethodName(Elrevia.Delphi.Units.System.ClassOfType(typeof(System.Object).TypeHandle), this.Code);
                    // When the name lookup returns an empty string, the placeholder replaces it.
                    // For a Code named Run the result is {NIL}.Run; for an empty name it is
                    // {NIL}.{NIL}.
                    if ((Elrevia.Delphi.Units.System.CompareStr(Result, "") == 0)) {
                        Result = "{NIL}";
                    }
                    Result = ("{NIL}." + Result);
                }
                return Result;
            }
            // Uses the class of Data's runtime type, so a subclass instance prints its own full
            // name, not the declared type of the method.
            FullClassName = TObjectHelper.ClassInfo(Elrevia.Delphi.Units.System.ClassOf(this.Data)).FullName;
            Result = (FullClassName + "." + TObjectHelper.MethodName(Elrevia.Delphi.Units.System.ClassOfType(typeof(System.Object).TypeHandle), this.Code));
            return Result;
        }
        
        /// <summary>
        /// Empty only when both fields are null. A pair with just one field set is not empty, but
        /// it can still fail CanInvoke.
        /// </summary>
        public bool IsEmpty() {
            bool Result;
            Result = ((this.Data == null) 
                        && (this.Code == null));
            return Result;
        }
        
        /// <summary>
        /// The cast on the second null is needed because a bare null matches both the MemberInfo
        /// and the string constructors. The call would otherwise be ambiguous and would not
        /// compile.
        /// </summary>
        public static global::Elrevia.Delphi.TMethod Empty() {
            global::Elrevia.Delphi.TMethod Result;
            Result = new Elrevia.Delphi.TMethod(null, ((System.Reflection.MemberInfo)(null)));
            return Result;
        }
        
        /// <summary>
        /// Converts a delegate without an explicit cast. A null delegate, or an empty invocation
        /// list, becomes the empty pair. A single entry becomes its target and method. A combined
        /// delegate such as a += b, with two entries, throws EMethodMultiError, so assigning a
        /// multicast delegate to a TMethod can fail at run time.
        /// </summary>
        public static implicit operator global::Elrevia.Delphi.TMethod(System.Delegate ADelegate) {
            global::Elrevia.Delphi.TMethod Result;
            System.Delegate[] InvocList;
            if ((ADelegate == null)) {
                Result = Elrevia.Delphi.TMethod.Empty();
            }
            else {
                InvocList = ADelegate.GetInvocationList();
                switch (((InvocList != null) 
                            ? (InvocList.Length) : (0))) {
                    case 0:
                        Result = global::Elrevia.Delphi.TMethod.Empty();
                        break;
                    case 1:
                        // With exactly one entry, the delegate's own Target and Method are that
                        // entry's, so the list does not need to be indexed.
                        Result = new global::Elrevia.Delphi.TMethod(ADelegate.Target, ADelegate.Method);
                        break;
                    default:
                        throw new EMethodMultiError(Elrevia.Delphi.Units.System.LoadResourceString(typeof(Elrevia.Delphi.Units.System), "Elrevia.Delphi.System:SMethodMultiError"));
                }
            }
            return Result;
        }
        
        /// <summary>
        /// Two pairs are equal only when both the targets and the members match under
        /// TObjectHelper.Equals. A matching method on a different target is not equal.
        /// </summary>
        public static bool operator ==([System.Runtime.InteropServices.In()] global::Elrevia.Delphi.TMethod ALeft, [System.Runtime.InteropServices.In()] global::Elrevia.Delphi.TMethod ARight) {
            bool Result;
            Result = (TObjectHelper.Equals(ALeft.Data, ARight.Data) 
                        && TObjectHelper.Equals(ALeft.Code, ARight.Code));
            return Result;
        }
        
        /// <summary>
        /// Written as the exact negation of == (either field differs), so the two operators always
        /// give opposite answers.
        /// </summary>
        public static bool operator !=([System.Runtime.InteropServices.In()] global::Elrevia.Delphi.TMethod ALeft, [System.Runtime.InteropServices.In()] global::Elrevia.Delphi.TMethod ARight) {
            bool Result;
            Result = ((!TObjectHelper.Equals(ALeft.Data, ARight.Data)) 
                        || (!TObjectHelper.Equals(ALeft.Code, ARight.Code)));
            return Result;
        }
    }
    
    /// <summary>
    /// Records, on a class, struct or enum, the type it stands in for. The type is stored as given,
    /// and the OriginalType getter returns it unchanged.
    /// </summary>
    [System.AttributeUsageAttribute((((System.AttributeTargets.Class | System.AttributeTargets.Struct) 
                    | System.AttributeTargets.Enum)))]
    [TUnitName("Elrevia.Delphi.System")]
    public class TAliasAttribute : System.Attribute {
        private System.Type FOriginalType;
        
        public TAliasAttribute(System.Type AOriginalType)
        : 
                base() {
            this.FOriginalType = AOriginalType;
        }
        
        public System.Type OriginalType {
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                System.Type result = this.FOriginalType;
                return result;
            }
        }

        [System.CLSCompliant(false)]
        [ComVisible(false)]
        public class __ClassTypeInfo : TClass
        {
            public __ClassTypeInfo()
            {
                FInstanceTypeHandle = typeof(Elrevia.Delphi.TAliasAttribute).TypeHandle;
            }
            public static Elrevia.Delphi.TAliasAttribute.__ClassTypeInfo __ClassTypeInfoInstance = new Elrevia.Delphi.TAliasAttribute.__ClassTypeInfo();
            virtual public System.Object Create(System.Type AOriginalType)
            {
                System.Object result = new TAliasAttribute(AOriginalType);
                return result;
            }
        }
    }
    
    /// <summary>
    /// Marker type aliased to System.Object. GetImplType returns that same type, so the attribute
    /// argument and the method must be kept in agreement by hand if either changes.
    /// </summary>
    [Elrevia.Delphi.TAliasAttribute(typeof(System.Object))]
    public class IInterface : Elrevia.Delphi.TUniqueTypeModifier {
        public static System.Type GetImplType() {
            System.Type result = typeof(object);
            return result;
        }
    }
    
    /// <summary>
    /// Attribute base class for alias marker types such as IInterface and Extended. It stores no
    /// state, and its class object creates a plain instance.
    /// </summary>
    [TUnitName("Elrevia.Delphi.System")]
    public class TUniqueTypeModifier : System.Attribute {
        [System.CLSCompliant(false)]
        [ComVisible(false)]
        public class __ClassTypeInfo : TClass
        {
            public __ClassTypeInfo()
            {
                FInstanceTypeHandle = typeof(Elrevia.Delphi.TUniqueTypeModifier).TypeHandle;
            }
            public static Elrevia.Delphi.TUniqueTypeModifier.__ClassTypeInfo __ClassTypeInfoInstance = new Elrevia.Delphi.TUniqueTypeModifier.__ClassTypeInfo();
            virtual public System.Object Create()
            {
                System.Object result = new TUniqueTypeModifier();
                return result;
            }
        }
    }

    /// <summary>
    /// Records, on a struct or enum, the type of the elements it holds. The type is stored as given
    /// and returned by ElementType.
    /// </summary>
    [System.AttributeUsageAttribute(((System.AttributeTargets.Struct | System.AttributeTargets.Enum)))]
    [TUnitName("Elrevia.Delphi.System")]
    public class TSetElementTypeAttribute : System.Attribute {
        private System.Type FElementType;

        public TSetElementTypeAttribute(System.Type AElementType)
        : 
                base() {
            this.FElementType = AElementType;
        }
        
        public System.Type ElementType {
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                System.Type result = this.FElementType;
                return result;
            }
        }

        [System.CLSCompliant(false)]
        [ComVisible(false)]
        public class __ClassTypeInfo : TClass
        {
            public __ClassTypeInfo()
            {
                FInstanceTypeHandle = typeof(Elrevia.Delphi.TSetElementTypeAttribute).TypeHandle;
            }
            public static Elrevia.Delphi.TSetElementTypeAttribute.__ClassTypeInfo __ClassTypeInfoInstance = new Elrevia.Delphi.TSetElementTypeAttribute.__ClassTypeInfo();
            virtual public System.Object Create(System.Type AElementType)
            {
                System.Object result = new TSetElementTypeAttribute(AElementType);
                return result;
            }
        }
    }

    /// <summary>
    /// Applied to a class to record the instance type it refers to. The argument is kept unchanged
    /// and returned by InstanceType.
    /// </summary>
    [System.AttributeUsageAttribute(System.AttributeTargets.Class)]
    [TUnitName("Elrevia.Delphi.System")]
    public class TClassRefAttribute : System.Attribute {
        private System.Type FInstanceType;

        public TClassRefAttribute(System.Type AInstanceType)
        : 
                base() {
            this.FInstanceType = AInstanceType;
        }
        
        public System.Type InstanceType {
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                System.Type result = this.FInstanceType;
                return result;
            }
        }

        [System.CLSCompliant(false)]
        [ComVisible(false)]
        public class __ClassTypeInfo : TClass
        {
            public __ClassTypeInfo()
            {
                FInstanceTypeHandle = typeof(Elrevia.Delphi.TClassRefAttribute).TypeHandle;
            }
            public static Elrevia.Delphi.TClassRefAttribute.__ClassTypeInfo __ClassTypeInfoInstance = new Elrevia.Delphi.TClassRefAttribute.__ClassTypeInfo();
            virtual public System.Object Create(System.Type AInstanceType)
            {
                System.Object result = new TClassRefAttribute(AInstanceType);
                return result;
            }
        }
    }
    
    /// <summary>
    /// Attaches a name string to a constructor or method. The name is stored without checks, so
    /// null or empty names pass through to the Name property.
    /// </summary>
    [System.AttributeUsageAttribute((System.AttributeTargets.Constructor | System.AttributeTargets.Method))]
    [TUnitName("Elrevia.Delphi.System")]
    public class TIdentifierAttribute : System.Attribute {
        private string FName;
        
        public TIdentifierAttribute(string Name)
        : 
                base() {
            this.FName = Name;
        }
        
        public string Name {
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                string result = this.FName;
                return result;
            }
        }

        [System.CLSCompliant(false)]
        [ComVisible(false)]
        public class __ClassTypeInfo : TClass
        {
            public __ClassTypeInfo()
            {
                FInstanceTypeHandle = typeof(Elrevia.Delphi.TIdentifierAttribute).TypeHandle;
            }
            public static Elrevia.Delphi.TIdentifierAttribute.__ClassTypeInfo __ClassTypeInfoInstance = new Elrevia.Delphi.TIdentifierAttribute.__ClassTypeInfo();
            virtual public System.Object Create(string Name)
            {
                System.Object result = new TIdentifierAttribute(Name);
                return result;
            }
        }
    }

    /// <summary>
    /// Records a size on a struct. Being a byte, the size is limited to 0 through 255, and callers
    /// cannot pass a larger value without an explicit cast that truncates it.
    /// </summary>
    [System.AttributeUsageAttribute(System.AttributeTargets.Struct)]
    [TUnitName("Elrevia.Delphi.System")]
    public class TShortStringAttribute : System.Attribute {
        private byte FSize;
        
        public TShortStringAttribute(byte Size) {
            FSize = Size;
        }
        
        public byte Size {
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                byte result = FSize;
                return result;
            }
        }

        [System.CLSCompliant(false)]
        [ComVisible(false)]
        public class __ClassTypeInfo : TClass
        {
            public __ClassTypeInfo()
            {
                FInstanceTypeHandle = typeof(Elrevia.Delphi.TShortStringAttribute).TypeHandle;
            }
            public static Elrevia.Delphi.TShortStringAttribute.__ClassTypeInfo __ClassTypeInfoInstance = new Elrevia.Delphi.TShortStringAttribute.__ClassTypeInfo();
            virtual public System.Object Create(byte Size)
            {
                System.Object result = new TShortStringAttribute(Size);
                return result;
            }
        }
    }
    
    /// <summary>
    /// No AttributeUsage is declared, so the framework defaults apply: it may target any element,
    /// may appear only once per element, and is inherited.
    /// </summary>
    [TUnitName("Elrevia.Delphi.System")]
    public class TConstantParamAttribute : System.Attribute {
        [System.CLSCompliant(false)]
        [ComVisible(false)]
        public class __ClassTypeInfo : TClass
        {
            public __ClassTypeInfo()
            {
                FInstanceTypeHandle = typeof(Elrevia.Delphi.TConstantParamAttribute).TypeHandle;
            }
            public static Elrevia.Delphi.TConstantParamAttribute.__ClassTypeInfo __ClassTypeInfoInstance = new Elrevia.Delphi.TConstantParamAttribute.__ClassTypeInfo();
            virtual public System.Object Create()
            {
                System.Object result = new TConstantParamAttribute();
                return result;
            }
        }
    }

    /// <summary>
    /// Holds package flags and a file name. Like TConstantParamAttribute, it has no AttributeUsage,
    /// so the framework's default targets apply.
    /// </summary>
    [TUnitName("Elrevia.Delphi.System")]
    public class TPackageAttribute : System.Attribute {
        private TPackageFlags FFlags;
        
        private string FDcpFileName;
        
        /// <summary>
        /// The int flags are cast to uint, so in the default unchecked context a negative value
        /// keeps its bit pattern. The conversion result from BitsToSet is then narrowed to byte,
        /// keeping only its low eight bits, before the cast to TPackageFlags.
        /// </summary>
        public TPackageAttribute(int flags, [System.Runtime.InteropServices.In()] string dcpFileName) {
            this.FFlags = ((TPackageFlags)((byte)(Elrevia.Delphi.Units.System.BitsToSet(((uint)(flags)), 1, 0, 4, 0))));
            this.FDcpFileName = dcpFileName;
        }
 
        public global::Elrevia.Delphi.TPackageFlags Flags {
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                global::Elrevia.Delphi.TPackageFlags result = this.FFlags;
                return result;
            }
        }
        
        public string DcpFileName {
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                string result = this.FDcpFileName;
                return result;
            }
        }

        [System.CLSCompliant(false)]
        [ComVisible(false)]
        public class __ClassTypeInfo : TClass
        {
            public __ClassTypeInfo()
            {
                FInstanceTypeHandle = typeof(Elrevia.Delphi.TPackageAttribute).TypeHandle;
            }
            public static Elrevia.Delphi.TPackageAttribute.__ClassTypeInfo __ClassTypeInfoInstance = new Elrevia.Delphi.TPackageAttribute.__ClassTypeInfo();
            virtual public System.Object Create(int flags, [System.Runtime.InteropServices.In()] string dcpFileName)
            {
                System.Object result = new TPackageAttribute(flags,dcpFileName);
                return result;
            }
        }
    }

    /// <summary>
    /// Its constructor keeps no state, so the unit name given in [TUnitName(...)] can be read only
    /// from the attribute's metadata arguments through CustomAttributeData, not from a constructed
    /// instance.
    /// </summary>
    [TUnitName("Elrevia.Delphi.System")]
    public class TUnitNameAttribute : System.Attribute {
        public TUnitNameAttribute(string AUnitName) {
        }
    }

    /// <summary>
    /// Like the attributes that follow, the constructor discards its argument and the class has no
    /// class object. Only its presence on a type and its metadata arguments carry information.
    /// </summary>
    [TUnitName("Elrevia.Delphi.System")]
    public class TClassHelperAttribute : System.Attribute {
        public TClassHelperAttribute(System.Type AType) {
        }
    }

    [TUnitName("Elrevia.Delphi.System")]
    public class TMethodAttribute : System.Attribute {
        public TMethodAttribute(uint AFlags) {
        }
    }

    [TUnitName("Elrevia.Delphi.System")]
    public class TAliasTypeAttribute : System.Attribute {
        public TAliasTypeAttribute(System.Type AType) {
        }
    }

    /// <summary>
    /// Takes a minimum, a maximum and a type but stores none of them. No ordering between the two
    /// bounds is checked.
    /// </summary>
    [TUnitName("Elrevia.Delphi.System")]
    public class TInt32SubrangeAttribute : System.Attribute {
        public TInt32SubrangeAttribute(int AMinValue, int AMaxValue, System.Type AType) {
        }
    }

    [TUnitName("Elrevia.Delphi.System")]
    public class TSubrangeAttribute : System.Attribute {
        public TSubrangeAttribute() {
        }
    }

    /// <summary>
    /// Marker type aliased to System.Double. GetImplType returns typeof(double), matching the
    /// attribute argument, and the two must change together.
    /// </summary>
    [Elrevia.Delphi.TAliasAttribute(typeof(System.Double))]
    public class Extended : Elrevia.Delphi.TUniqueTypeModifier {
        public static System.Type GetImplType() {
            System.Type result = typeof(double);
            return result;
        }
    }
}
