namespace Alrolix.Installer.Helper.PhoneHomeService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PhoneHomeDetails2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PhoneHomeDetails2", Namespace="https://license.phonehome.example/PhoneHome2/", Order=0)]
        public Alrolix.Installer.Helper.PhoneHomeService.PhoneHomeDetails2RequestBody Body;
        
        public PhoneHomeDetails2Request() {
        }
        
        public PhoneHomeDetails2Request(Alrolix.Installer.Helper.PhoneHomeService.PhoneHomeDetails2RequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://license.phonehome.example/PhoneHome2/")]
    public class PhoneHomeDetails2RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.DateTime dateOfInstall;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string licenseNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string hardwareInformation;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string macString;
        
        public PhoneHomeDetails2RequestBody() {
        }
        
        public PhoneHomeDetails2RequestBody(System.DateTime dateOfInstall, string licenseNumber, string hardwareInformation, string macString) {
            this.dateOfInstall = dateOfInstall;
            this.licenseNumber = licenseNumber;
            this.hardwareInformation = hardwareInformation;
            this.macString = macString;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PhoneHomeDetails2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PhoneHomeDetails2Response", Namespace="https://license.phonehome.example/PhoneHome2/", Order=0)]
        public Alrolix.Installer.Helper.PhoneHomeService.PhoneHomeDetails2ResponseBody Body;
        
        public PhoneHomeDetails2Response() {
        }
        
        public PhoneHomeDetails2Response(Alrolix.Installer.Helper.PhoneHomeService.PhoneHomeDetails2ResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://license.phonehome.example/PhoneHome2/")]
    public class PhoneHomeDetails2ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string PhoneHomeDetails2Result;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string permissionMask;
        
        public PhoneHomeDetails2ResponseBody() {
        }
        
        public PhoneHomeDetails2ResponseBody(string PhoneHomeDetails2Result, string permissionMask) {
            this.PhoneHomeDetails2Result = PhoneHomeDetails2Result;
            this.permissionMask = permissionMask;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetNewNotifications2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNewNotifications2", Namespace="https://license.phonehome.example/PhoneHome2/", Order=0)]
        public Alrolix.Installer.Helper.PhoneHomeService.GetNewNotifications2RequestBody Body;
        
        public GetNewNotifications2Request() {
        }
        
        public GetNewNotifications2Request(Alrolix.Installer.Helper.PhoneHomeService.GetNewNotifications2RequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://license.phonehome.example/PhoneHome2/")]
    public class GetNewNotifications2RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int lastSeenLoPriorityNotificationID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int lastSeenHiPriorityNotificationID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sVersion;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sCulture;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sPlatform;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string macList;
        
        public GetNewNotifications2RequestBody() {
        }
        
        public GetNewNotifications2RequestBody(int lastSeenLoPriorityNotificationID, int lastSeenHiPriorityNotificationID, string sVersion, string sCulture, string sPlatform, string macList) {
            this.lastSeenLoPriorityNotificationID = lastSeenLoPriorityNotificationID;
            this.lastSeenHiPriorityNotificationID = lastSeenHiPriorityNotificationID;
            this.sVersion = sVersion;
            this.sCulture = sCulture;
            this.sPlatform = sPlatform;
            this.macList = macList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetNewNotifications2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNewNotifications2Response", Namespace="https://license.phonehome.example/PhoneHome2/", Order=0)]
        public Alrolix.Installer.Helper.PhoneHomeService.GetNewNotifications2ResponseBody Body;
        
        public GetNewNotifications2Response() {
        }
        
        public GetNewNotifications2Response(Alrolix.Installer.Helper.PhoneHomeService.GetNewNotifications2ResponseBody Body) {
            this.Body = Body;
        }
    }
}
