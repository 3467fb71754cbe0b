namespace Alrolix.Installer.Helper.PhoneHomeService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://license.vendor.example/PhoneHome2/")]
    public partial class GetLicenseStatus2RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string licenseNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string macList;
        
        public GetLicenseStatus2RequestBody() {
        }
        
        public GetLicenseStatus2RequestBody(string licenseNumber, string macList) {
            this.licenseNumber = licenseNumber;
            this.macList = macList;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://license.vendor.example/PhoneHome2/")]
    public partial class RegisterInstallation2RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string serialNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string emailAddress;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string hardwareInformation;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string macString;
        
        public RegisterInstallation2RequestBody() {
        }
        
        public RegisterInstallation2RequestBody(string serialNumber, string emailAddress, string hardwareInformation, string macString) {
            this.serialNumber = serialNumber;
            this.emailAddress = emailAddress;
            this.hardwareInformation = hardwareInformation;
            this.macString = macString;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://license.vendor.example/PhoneHome2/")]
    public partial class RegisterInstallation2ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string RegisterInstallation2Result;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string permissionMask;
        
        public RegisterInstallation2ResponseBody() {
        }
        
        public RegisterInstallation2ResponseBody(string RegisterInstallation2Result, string permissionMask) {
            this.RegisterInstallation2Result = RegisterInstallation2Result;
            this.permissionMask = permissionMask;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://license.vendor.example/PhoneHome2/")]
    public partial class RegisterUpgrade2RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string oldSerialNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string newSerialNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool upgradeLicense;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string hardwareInformation;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string macString;

        public RegisterUpgrade2RequestBody() {
        }
        
        public RegisterUpgrade2RequestBody(string oldSerialNumber, string newSerialNumber, bool upgradeLicense, string hardwareInformation, string macString) {
            this.oldSerialNumber = oldSerialNumber;
            this.newSerialNumber = newSerialNumber;
            this.upgradeLicense = upgradeLicense;
            this.hardwareInformation = hardwareInformation;
            this.macString = macString;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://license.vendor.example/PhoneHome2/")]
    public partial class RegisterUpgrade2ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string RegisterUpgrade2Result;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string permissionMask;
        
        public RegisterUpgrade2ResponseBody() {
        }
        
        public RegisterUpgrade2ResponseBody(string RegisterUpgrade2Result, string permissionMask) {
            this.RegisterUpgrade2Result = RegisterUpgrade2Result;
            this.permissionMask = permissionMask;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://license.vendor.example/PhoneHome2/")]
    public partial class ControlCenterReport2RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xmlReport;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string macList;
        
        public ControlCenterReport2RequestBody() {
        }
        
        public ControlCenterReport2RequestBody(string xmlReport, string macList) {
            this.xmlReport = xmlReport;
            this.macList = macList;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://license.vendor.example/PhoneHome2/")]
    public partial class Unregister2RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string serialNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int resetNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int vendorID;
        
        public Unregister2RequestBody() {
        }
        
        public Unregister2RequestBody(string serialNumber, int resetNumber, int vendorID) {
            this.serialNumber = serialNumber;
            this.resetNumber = resetNumber;
            this.vendorID = vendorID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://license.vendor.example/PhoneHome2/")]
    public partial class UninstallUnregister2RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string serialNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string macString;
        
        public UninstallUnregister2RequestBody() {
        }
        
        public UninstallUnregister2RequestBody(string serialNumber, string macString) {
            this.serialNumber = serialNumber;
            this.macString = macString;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://license.vendor.example/PhoneHome2/")]
    public partial class IsUpdateAvailableRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string os;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string architecture;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string version;
        
        public IsUpdateAvailableRequestBody() {
        }
        
        public IsUpdateAvailableRequestBody(string os, string architecture, string version) {
            this.os = os;
            this.architecture = architecture;
            this.version = version;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://license.vendor.example/PhoneHome2/")]
    public partial class GetUpdateInfoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.DateTime installDate;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string serialNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string hardwareInformation;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string mac;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string os;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string architecture;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string version;

        public GetUpdateInfoRequestBody() {
        }
        
        public GetUpdateInfoRequestBody(System.DateTime installDate, string serialNumber, string hardwareInformation, string mac, string os, string architecture, string version) {
            this.installDate = installDate;
            this.serialNumber = serialNumber;
            this.hardwareInformation = hardwareInformation;
            this.mac = mac;
            this.os = os;
            this.architecture = architecture;
            this.version = version;
        }
    }
}
