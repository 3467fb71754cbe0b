namespace Alrolix.Installer.Helper.PhoneHomeService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLicenseStatus2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLicenseStatus2", Namespace="https://license.vendor.example/PhoneHome2/", Order=0)]
        public Alrolix.Installer.Helper.PhoneHomeService.GetLicenseStatus2RequestBody Body;
        
        public GetLicenseStatus2Request() {
        }
        
        public GetLicenseStatus2Request(Alrolix.Installer.Helper.PhoneHomeService.GetLicenseStatus2RequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLicenseStatus2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLicenseStatus2Response", Namespace="https://license.vendor.example/PhoneHome2/", Order=0)]
        public Alrolix.Installer.Helper.PhoneHomeService.GetLicenseStatus2ResponseBody Body;
        
        public GetLicenseStatus2Response() {
        }
        
        public GetLicenseStatus2Response(Alrolix.Installer.Helper.PhoneHomeService.GetLicenseStatus2ResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RegisterInstallation2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RegisterInstallation2", Namespace="https://license.vendor.example/PhoneHome2/", Order=0)]
        public Alrolix.Installer.Helper.PhoneHomeService.RegisterInstallation2RequestBody Body;
        
        public RegisterInstallation2Request() {
        }
        
        public RegisterInstallation2Request(Alrolix.Installer.Helper.PhoneHomeService.RegisterInstallation2RequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RegisterInstallation2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RegisterInstallation2Response", Namespace="https://license.vendor.example/PhoneHome2/", Order=0)]
        public Alrolix.Installer.Helper.PhoneHomeService.RegisterInstallation2ResponseBody Body;
        
        public RegisterInstallation2Response() {
        }
        
        public RegisterInstallation2Response(Alrolix.Installer.Helper.PhoneHomeService.RegisterInstallation2ResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RegisterUpgrade2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RegisterUpgrade2", Namespace="https://license.vendor.example/PhoneHome2/", Order=0)]
        public Alrolix.Installer.Helper.PhoneHomeService.RegisterUpgrade2RequestBody Body;
        
        public RegisterUpgrade2Request() {
        }
        
        public RegisterUpgrade2Request(Alrolix.Installer.Helper.PhoneHomeService.RegisterUpgrade2RequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RegisterUpgrade2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RegisterUpgrade2Response", Namespace="https://license.vendor.example/PhoneHome2/", Order=0)]
        public Alrolix.Installer.Helper.PhoneHomeService.RegisterUpgrade2ResponseBody Body;
        
        public RegisterUpgrade2Response() {
        }
        
        public RegisterUpgrade2Response(Alrolix.Installer.Helper.PhoneHomeService.RegisterUpgrade2ResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ControlCenterReport2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ControlCenterReport2", Namespace="https://license.vendor.example/PhoneHome2/", Order=0)]
        public Alrolix.Installer.Helper.PhoneHomeService.ControlCenterReport2RequestBody Body;
        
        public ControlCenterReport2Request() {
        }
        
        public ControlCenterReport2Request(Alrolix.Installer.Helper.PhoneHomeService.ControlCenterReport2RequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ControlCenterReport2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ControlCenterReport2Response", Namespace="https://license.vendor.example/PhoneHome2/", Order=0)]
        public Alrolix.Installer.Helper.PhoneHomeService.ControlCenterReport2ResponseBody Body;
        
        public ControlCenterReport2Response() {
        }
        
        public ControlCenterReport2Response(Alrolix.Installer.Helper.PhoneHomeService.ControlCenterReport2ResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Unregister2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Unregister2", Namespace="https://license.vendor.example/PhoneHome2/", Order=0)]
        public Alrolix.Installer.Helper.PhoneHomeService.Unregister2RequestBody Body;
        
        public Unregister2Request() {
        }
        
        public Unregister2Request(Alrolix.Installer.Helper.PhoneHomeService.Unregister2RequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Unregister2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Unregister2Response", Namespace="https://license.vendor.example/PhoneHome2/", Order=0)]
        public Alrolix.Installer.Helper.PhoneHomeService.Unregister2ResponseBody Body;
        
        public Unregister2Response() {
        }
        
        public Unregister2Response(Alrolix.Installer.Helper.PhoneHomeService.Unregister2ResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UninstallUnregister2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UninstallUnregister2", Namespace="https://license.vendor.example/PhoneHome2/", Order=0)]
        public Alrolix.Installer.Helper.PhoneHomeService.UninstallUnregister2RequestBody Body;
        
        public UninstallUnregister2Request() {
        }
        
        public UninstallUnregister2Request(Alrolix.Installer.Helper.PhoneHomeService.UninstallUnregister2RequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UninstallUnregister2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UninstallUnregister2Response", Namespace="https://license.vendor.example/PhoneHome2/", Order=0)]
        public Alrolix.Installer.Helper.PhoneHomeService.UninstallUnregister2ResponseBody Body;
        
        public UninstallUnregister2Response() {
        }
        
        public UninstallUnregister2Response(Alrolix.Installer.Helper.PhoneHomeService.UninstallUnregister2ResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class IsUpdateAvailableRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IsUpdateAvailable", Namespace="https://license.vendor.example/PhoneHome2/", Order=0)]
        public Alrolix.Installer.Helper.PhoneHomeService.IsUpdateAvailableRequestBody Body;
        
        public IsUpdateAvailableRequest() {
        }
        
        public IsUpdateAvailableRequest(Alrolix.Installer.Helper.PhoneHomeService.IsUpdateAvailableRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class IsUpdateAvailableResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IsUpdateAvailableResponse", Namespace="https://license.vendor.example/PhoneHome2/", Order=0)]
        public Alrolix.Installer.Helper.PhoneHomeService.IsUpdateAvailableResponseBody Body;
        
        public IsUpdateAvailableResponse() {
        }
        
        public IsUpdateAvailableResponse(Alrolix.Installer.Helper.PhoneHomeService.IsUpdateAvailableResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUpdateInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUpdateInfo", Namespace="https://license.vendor.example/PhoneHome2/", Order=0)]
        public Alrolix.Installer.Helper.PhoneHomeService.GetUpdateInfoRequestBody Body;
        
        public GetUpdateInfoRequest() {
        }
        
        public GetUpdateInfoRequest(Alrolix.Installer.Helper.PhoneHomeService.GetUpdateInfoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUpdateInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUpdateInfoResponse", Namespace="https://license.vendor.example/PhoneHome2/", Order=0)]
        public Alrolix.Installer.Helper.PhoneHomeService.GetUpdateInfoResponseBody Body;
        
        public GetUpdateInfoResponse() {
        }
        
        public GetUpdateInfoResponse(Alrolix.Installer.Helper.PhoneHomeService.GetUpdateInfoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DownloadChunkRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadChunk", Namespace="https://license.vendor.example/PhoneHome2/", Order=0)]
        public Alrolix.Installer.Helper.PhoneHomeService.DownloadChunkRequestBody Body;
        
        public DownloadChunkRequest() {
        }
        
        public DownloadChunkRequest(Alrolix.Installer.Helper.PhoneHomeService.DownloadChunkRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DownloadChunkResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadChunkResponse", Namespace="https://license.vendor.example/PhoneHome2/", Order=0)]
        public Alrolix.Installer.Helper.PhoneHomeService.DownloadChunkResponseBody Body;
        
        public DownloadChunkResponse() {
        }
        
        public DownloadChunkResponse(Alrolix.Installer.Helper.PhoneHomeService.DownloadChunkResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://license.vendor.example/PhoneHome2/")]
    public partial class GetNewNotifications2ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetNewNotifications2Result;
        
        public GetNewNotifications2ResponseBody() {
        }
        
        public GetNewNotifications2ResponseBody(string GetNewNotifications2Result) {
            this.GetNewNotifications2Result = GetNewNotifications2Result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://license.vendor.example/PhoneHome2/")]
    public partial class GetLicenseStatus2ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetLicenseStatus2Result;
        
        public GetLicenseStatus2ResponseBody() {
        }
        
        public GetLicenseStatus2ResponseBody(string GetLicenseStatus2Result) {
            this.GetLicenseStatus2Result = GetLicenseStatus2Result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://license.vendor.example/PhoneHome2/")]
    public partial class ControlCenterReport2ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ControlCenterReport2Result;
        
        public ControlCenterReport2ResponseBody() {
        }
        
        public ControlCenterReport2ResponseBody(string ControlCenterReport2Result) {
            this.ControlCenterReport2Result = ControlCenterReport2Result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://license.vendor.example/PhoneHome2/")]
    public partial class Unregister2ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Unregister2Result;
        
        public Unregister2ResponseBody() {
        }
        
        public Unregister2ResponseBody(string Unregister2Result) {
            this.Unregister2Result = Unregister2Result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://license.vendor.example/PhoneHome2/")]
    public partial class UninstallUnregister2ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string UninstallUnregister2Result;
        
        public UninstallUnregister2ResponseBody() {
        }
        
        public UninstallUnregister2ResponseBody(string UninstallUnregister2Result) {
            this.UninstallUnregister2Result = UninstallUnregister2Result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://license.vendor.example/PhoneHome2/")]
    public partial class IsUpdateAvailableResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool IsUpdateAvailableResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string message;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string newVersion;
        
        public IsUpdateAvailableResponseBody() {
        }
        
        public IsUpdateAvailableResponseBody(bool IsUpdateAvailableResult, string message, string newVersion) {
            this.IsUpdateAvailableResult = IsUpdateAvailableResult;
            this.message = message;
            this.newVersion = newVersion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://license.vendor.example/PhoneHome2/")]
    public partial class GetUpdateInfoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int GetUpdateInfoResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string message;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime expirationDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string fileName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string fileHash;
        
        public GetUpdateInfoResponseBody() {
        }
        
        public GetUpdateInfoResponseBody(int GetUpdateInfoResult, string message, System.DateTime expirationDate, string fileName, string fileHash) {
            this.GetUpdateInfoResult = GetUpdateInfoResult;
            this.message = message;
            this.expirationDate = expirationDate;
            this.fileName = fileName;
            this.fileHash = fileHash;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://license.vendor.example/PhoneHome2/")]
    public partial class DownloadChunkRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string fileName;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public long offset;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int bufferSize;
        
        public DownloadChunkRequestBody() {
        }
        
        public DownloadChunkRequestBody(string fileName, long offset, int bufferSize) {
            this.fileName = fileName;
            this.offset = offset;
            this.bufferSize = bufferSize;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://license.vendor.example/PhoneHome2/")]
    public partial class DownloadChunkResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] DownloadChunkResult;
        
        public DownloadChunkResponseBody() {
        }
        
        public DownloadChunkResponseBody(byte[] DownloadChunkResult) {
            this.DownloadChunkResult = DownloadChunkResult;
        }
    }
}
